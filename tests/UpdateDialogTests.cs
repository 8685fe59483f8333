using System.Windows.Forms;
using SolviTra.Control;
using SolviTra.Control.Properties;
using SolviTra.Nro2Nsp;
using Xunit;

namespace Nro2Nsp.Tests
{
    public class UpdateDialogTests : DialogTest
    {
        /// <summary>
        /// The dialog reads these static values when it is constructed, so they must be set before
        /// new UpdateDialog(); "2.0" is the version expected later in skippedVersion.
        /// </summary>
        private static UpdateDialog Open()
        {
            Update.MessageOutput = "Version 2.0 is available.";
            Update.currentUpdateVersion = "2.0";
            var dialog = new UpdateDialog();
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void ShowsTheMessage_AndNotNowStoresTheSkipOnlyWhenSkipThisVersionIsTicked()
        {
            var dialog = Open();
            Assert.Equal("Version 2.0 is available.", dialog.updateMessage.Text);
            Click(dialog, "updateBoxNoButton");
            // Reload discards in-memory settings, so the asserts below only pass if the dialog
            // saved them.
            Settings.Default.Reload();
            Assert.True(dialog.IsDisposed);
            Assert.False(Settings.Default.skipCurrentVersion);
            Assert.Equal("", Settings.Default.skippedVersion);

            dialog = Open();
            Field<CheckBox>(dialog, "skipVersionCheckBox").Checked = true;
            Click(dialog, "updateBoxNoButton");
            Settings.Default.Reload();

            Assert.True(Settings.Default.skipCurrentVersion);
            Assert.Equal("2.0", Settings.Default.skippedVersion);
            Assert.False(UpdateDialog.downloadUpdateRequested);
        }

        [Fact]
        public void Yes_IsRefusedWhileSkipThisVersionIsTicked_AndOtherwiseRequestsTheDownloadAndCloses()
        {
            var dialog = Open();
            var skip = Field<CheckBox>(dialog, "skipVersionCheckBox");
            skip.Checked = true;

            // Refusing Yes shows exactly one modal box, which ClosingModals closes so the click
            // returns.
            var boxes = ClosingModals(() => Click(dialog, "updateBoxYesButton"));

            Assert.Single(boxes);
            Assert.False(UpdateDialog.downloadUpdateRequested);
            Assert.True(dialog.Visible);

            skip.Checked = false;
            Click(dialog, "updateBoxYesButton");

            Assert.True(UpdateDialog.downloadUpdateRequested);
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void WhatsNew_OpensShowingTheNotes()
        {
            Update.WhatsNewOutput = "Logos are copied on save.";
            var dialog = Open();
            // The handler is private and reached by its exact name, which includes the odd capital
            // E.
            var handler = typeof(UpdateDialog).GetMethod("WhatsNEwLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            var boxes = ClosingModals(() => handler.Invoke(dialog, new object[] { null, new LinkLabelLinkClickedEventArgs(null) }));

            Assert.Equal("WhatsNew: Whats New Logos are copied on save.", Assert.Single(boxes));
        }
    }
}
