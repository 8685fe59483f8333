/*
 * Applies the saved theme colours from Settings.Default to this dialog's background and to its
 * labels, buttons, text boxes and link labels. ThemeSet reads the settings on every call, so
 * calling it again after Theme_Menu saves picks up the new values; it reaches only controls added
 * directly to the form, not ones nested inside containers.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolviTra.Control.Properties;

namespace SolviTra.Nro2Nsp
{
    public partial class UpdateDialog : Form
    {
        //Theme Crap
        public void ThemeSet()
        {
            Color clrBackground = Settings.Default.backgroundColour;
            Color clrLabelText = Settings.Default.labelTextColour;
            Color clrButtonBackground = Settings.Default.buttonBackColour;
            Color clrButtonText = Settings.Default.buttonTextColour;
            Color clrTextboxBackground = Settings.Default.textboxBackColour;
            Color clrTextboxText = Settings.Default.textboxTextColour;
            Color clrLinkLabel = Settings.Default.linkLabelColour;


            BackColor = clrBackground;

            foreach (var lbl in Controls.OfType<Label>())
            {
                lbl.ForeColor = clrLabelText;
            }
            foreach (var btn in Controls.OfType<Button>())
            {
                btn.BackColor = clrButtonBackground;
                btn.ForeColor = clrButtonText;
            }
            foreach (var txtbox in Controls.OfType<TextBox>())
            {
                txtbox.BackColor= clrTextboxBackground;
                txtbox.ForeColor = clrTextboxText;
            }
            // Link labels already got the label text colour as ForeColor from the Label loop,
            // since LinkLabel derives from Label; this sets the colour their link text is drawn
            // in.
            foreach (var lnklbl in Controls.OfType<LinkLabel>())
            {
                lnklbl.LinkColor = clrLinkLabel;
            }
        }
    }
}
