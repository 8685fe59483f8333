/*
 * Shows an update prompt whose text comes from Update.MessageOutput. Not Now closes the form, and
 * if Skip This Version is ticked it first saves the current update version to the settings. Yes
 * sets the static downloadUpdateRequested flag and closes. The Whats New link opens a WhatsNew
 * form modally.
 */
using System;
using System.Windows.Forms;
using SolviTra.Control;
using SolviTra.Control.Properties;

namespace SolviTra.Nro2Nsp
{
    public partial class UpdateDialog : Form
    {
        /// <summary>
        /// Static, so its value stays after the dialog closes; this class only ever sets it to
        /// true.
        /// </summary>
        public static bool downloadUpdateRequested;

        // constructor
        public UpdateDialog()
        {
            InitializeComponent();
            ThemeSet();
            // Must follow InitializeComponent, because updateMessage is created there.
            PopulateBox();
        }

        // populate the dialog box with message
        public void PopulateBox()
        {
            updateMessage.Text = SolviTra.Control.Update.MessageOutput;
        }

        // rescind the update
        private void UpdateBoxNoButton_Click(object sender, EventArgs e)
        {
            if (skipVersionCheckBox.Checked)
            {
                Settings.Default["skipCurrentVersion"] = true;
                // Stores whatever Update.currentUpdateVersion holds at the moment of the click.
                Settings.Default["skippedVersion"] = SolviTra.Control.Update.currentUpdateVersion;
                Settings.Default.Save();
            }

            Close();
        }
        // request the download
        private void UpdateBoxYesButton_Click(object sender, EventArgs e)
        {
            if (skipVersionCheckBox.Checked)
            {
                MessageBox.Show("Seems silly to \"Skip this version\" and then to download it?");
                // Returning leaves the dialog open, so the user can untick the box or choose Not
                // Now.
                return;
            }
            downloadUpdateRequested = true;
            Close();
        }

        private void WhatsNEwLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Tools.Logger("Update Available!");
            var whatsNewForm = new WhatsNew();
            whatsNewForm.ShowDialog();
            // A closed modal form is only hidden, so it is disposed here.
            whatsNewForm.Dispose();
        }

    }
}
