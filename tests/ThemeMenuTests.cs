using System.Drawing;
using System.Windows.Forms;
using SolviTra.Control.Properties;
using SolviTra.Nro2Nsp;
using Xunit;

namespace Nro2Nsp.Tests
{
    public class ThemeMenuTests : DialogTest
    {
        [Fact]
        public void Opening_ShowsTheStoredColours_AndResetAllShowsTheDefaultsWithoutStoringThem()
        {
            Settings.Default.backgroundColour = Color.Red;
            Settings.Default.labelTextColour = Color.Yellow;
            Settings.Default.buttonBackColour = Color.Green;
            Settings.Default.buttonTextColour = Color.White;
            Settings.Default.textboxBackColour = Color.Black;
            Settings.Default.textboxTextColour = Color.Orange;
            Settings.Default.linkLabelColour = Color.Purple;
            // Saved because the Reload below would otherwise drop these values before the last
            // checks.
            Settings.Default.Save();
            var menu = new Theme_Menu();

            // Each colour shows both on the form's own control and on its swatch button.
            Assert.Equal(Color.Red, menu.BackColor);
            Assert.Equal(Color.Red, Field<Button>(menu, "pickedBackgroundColour").BackColor);
            Assert.Equal(Color.Yellow, Field<Label>(menu, "labelTextColour").ForeColor);
            Assert.Equal(Color.Yellow, Field<Button>(menu, "pickedLabelTextColor").BackColor);
            // buttonSave shows the button back colour, and buttonRevert the button text colour.
            Assert.Equal(Color.Green, Field<Button>(menu, "buttonSave").BackColor);
            Assert.Equal(Color.Green, Field<Button>(menu, "pickedButtonBackColor").BackColor);
            Assert.Equal(Color.White, Field<Button>(menu, "buttonRevert").ForeColor);
            Assert.Equal(Color.White, Field<Button>(menu, "pickedButtonTextColour").BackColor);
            Assert.Equal(Color.Black, Field<TextBox>(menu, "textBoxBackColour").BackColor);
            Assert.Equal(Color.Black, Field<Button>(menu, "pickedTextboxBackColour").BackColor);
            Assert.Equal(Color.Orange, Field<TextBox>(menu, "textBoxTextColour").ForeColor);
            Assert.Equal(Color.Orange, Field<Button>(menu, "pickedTextboxTextColour").BackColor);
            Assert.Equal(Color.Purple, Field<LinkLabel>(menu, "linkLabelColourLabel").LinkColor);
            Assert.Equal(Color.Purple, Field<Button>(menu, "pickedLinkLabelColour").BackColor);

            // Shown so that PerformClick takes effect.
            menu.Show();
            // buttonRevert resets every swatch.
            Click(menu, "buttonRevert");
            Settings.Default.Reload();

            // The defaults come from the settings attributes: LightGray, Black, White and Blue.
            Assert.Equal(Color.LightGray, menu.BackColor);
            Assert.Equal(Color.LightGray, Field<Button>(menu, "pickedBackgroundColour").BackColor);
            Assert.Equal(Color.Black, Field<Button>(menu, "pickedLabelTextColor").BackColor);
            Assert.Equal(Color.White, Field<Button>(menu, "pickedTextboxBackColour").BackColor);
            Assert.Equal(Color.Blue, Field<Button>(menu, "pickedLinkLabelColour").BackColor);
            // Reset changes only what the form shows; the stored colours stay.
            Assert.Equal(Color.Red, Settings.Default.backgroundColour);
            Assert.Equal(Color.Yellow, Settings.Default.labelTextColour);
        }

        [Fact]
        public void Save_StoresTheSwatchColours_ForTheNextThemeLogoAndUpdateDialogs()
        {
            var menu = new Theme_Menu();
            menu.Show();
            // What the colour pickers set after their colour dialogs.
            Field<Button>(menu, "pickedBackgroundColour").BackColor = Color.Red;
            Field<Button>(menu, "pickedLabelTextColor").BackColor = Color.Yellow;
            Field<Button>(menu, "pickedButtonBackColor").BackColor = Color.Green;
            Field<Button>(menu, "pickedButtonTextColour").BackColor = Color.White;
            Field<Button>(menu, "pickedTextboxBackColour").BackColor = Color.Black;
            Field<Button>(menu, "pickedTextboxTextColour").BackColor = Color.Orange;
            Field<Button>(menu, "pickedLinkLabelColour").BackColor = Color.Purple;

            // buttonSave stores the swatches' back colours, not the form's current colours.
            Click(menu, "buttonSave");
            // Reload proves the colours were saved, not only set in memory.
            Settings.Default.Reload();

            Assert.Equal(Color.Red, Settings.Default.backgroundColour);
            Assert.Equal(Color.Yellow, Settings.Default.labelTextColour);
            Assert.Equal(Color.Green, Settings.Default.buttonBackColour);
            Assert.Equal(Color.White, Settings.Default.buttonTextColour);
            Assert.Equal(Color.Black, Settings.Default.textboxBackColour);
            Assert.Equal(Color.Orange, Settings.Default.textboxTextColour);
            Assert.Equal(Color.Purple, Settings.Default.linkLabelColour);

            // Each new form reads the stored colours in its constructor.
            var next = new Theme_Menu();
            Assert.Equal(Color.Red, next.BackColor);
            Assert.Equal(Color.Green, Field<Button>(next, "buttonSave").BackColor);

            var logoMenu = new LogoMenu();
            Assert.Equal(Color.Red, logoMenu.BackColor);
            // label1 takes the label text colour.
            Assert.Equal(Color.Yellow, Field<Label>(logoMenu, "label1").ForeColor);
            Assert.Equal(Color.Green, Field<Button>(logoMenu, "logoSaveButton").BackColor);

            var updateDialog = new UpdateDialog();
            Assert.Equal(Color.Red, updateDialog.BackColor);
            // The yes button takes the button text colour, and the Whats New link the link colour.
            Assert.Equal(Color.White, Field<Button>(updateDialog, "updateBoxYesButton").ForeColor);
            Assert.Equal(Color.Purple, Field<LinkLabel>(updateDialog, "whatsNewLink").LinkColor);
        }
    }
}
