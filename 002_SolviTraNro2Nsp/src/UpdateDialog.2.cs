using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolviTra.Control.Properties;

namespace SolviTra.Nro2Nsp
{
    public class UpdateDialog : Form
    {

        /// <summary>
        /// Static so the caller can read it after the dialog closes. This class only ever sets it
        /// to true and never resets it.
        /// </summary>
        public static bool downloadUpdateRequested;

        private IContainer components;
        private FontDialog fontDialog1;
        private Button updateBoxNoButton;
        private CheckBox skipVersionCheckBox;
        private Button updateBoxYesButton;
        public Label updateMessage;
        private LinkLabel whatsNewLink;

        public UpdateDialog()
        {
            InitializeComponent();
            // ThemeSet and PopulateBox both need the controls that InitializeComponent creates.
            ThemeSet();
            PopulateBox();

        }
        public void PopulateBox()
        {
            // Read once at construction, so a later change to MessageOutput does not update an
            // open dialog.
            updateMessage.Text = SolviTra.Control.Update.MessageOutput;
        }

        #region Button stuff
        private void UpdateBoxNoButton_Click(object sender,
            EventArgs e)
        {
            if (skipVersionCheckBox.Checked == true)
            {
                // String keys are not checked by the compiler and must match the setting names
                // exactly. When the box is unticked nothing is saved, so an earlier skip stays as
                // it was.
                Settings.Default["skipCurrentVersion"] = true;
                Settings.Default["skippedVersion"] = Control.Update.currentUpdateVersion;
                Settings.Default.Save();
            }

            Close();
        }
        private void UpdateBoxYesButton_Click(object sender,
            EventArgs e)
        {
            if (skipVersionCheckBox.Checked == true)
            {
                // Returns without closing so the user can untick the box or choose Not Now.
                Control.CustomMessageBox.Show("Seems silly to \"Skip this version\" and then to download it?",
                    "Error", true);
                return;
            }

            downloadUpdateRequested = true;

            Close();
        }

        private void WhatsNEwLinkClicked(object Sender,
            LinkLabelLinkClickedEventArgs e)
        {
            Control.Tools.Logger("Update Available!");
            new WhatsNew().ShowDialog(); 
        }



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

            // Also matches whatsNewLink, since LinkLabel derives from Label.
            foreach (var lbl in Controls.OfType<Label>())
            {
                lbl.ForeColor = clrLabelText;
            }
            // The skip checkbox derives from ButtonBase but not Button, so it keeps its own
            // colours.
            foreach (var btn in Controls.OfType<Button>())
            {
                btn.BackColor = clrButtonBackground;
                btn.ForeColor = clrButtonText;
            }
            // This form has no text boxes, so the loop only takes effect if one is added.
            foreach (var txtbox in Controls.OfType<TextBox>())
            {
                txtbox.BackColor= clrTextboxBackground;
                txtbox.ForeColor = clrTextboxText;
            }
            foreach (var lnklbl in Controls.OfType<LinkLabel>())
            {
                lnklbl.LinkColor = clrLinkLabel;
            }
        }



        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.updateMessage = new Label();
            this.fontDialog1 = new FontDialog();
            this.updateBoxNoButton = new Button();
            this.skipVersionCheckBox = new CheckBox();
            this.updateBoxYesButton = new Button();
            this.whatsNewLink = new LinkLabel();
            this.SuspendLayout();
            // 
            // updateMessage
            // 
            this.updateMessage.AutoSize = true;
            this.updateMessage.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.updateMessage.Location = new Point(19, 19);
            this.updateMessage.Name = "updateMessage";
            this.updateMessage.Size = new Size(0, 17);
            this.updateMessage.TabIndex = 0;
            this.updateMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // updateBoxNoButton
            // 
            this.updateBoxNoButton.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.updateBoxNoButton.Location = new Point(37, 133);
            this.updateBoxNoButton.Name = "updateBoxNoButton";
            this.updateBoxNoButton.Size = new Size(103, 34);
            this.updateBoxNoButton.TabIndex = 2;
            this.updateBoxNoButton.Text = "Not Now";
            this.updateBoxNoButton.UseVisualStyleBackColor = true;
            this.updateBoxNoButton.Click += new EventHandler(this.UpdateBoxNoButton_Click);
            // 
            // skipVersionCheckBox
            // 
            this.skipVersionCheckBox.AutoSize = true;
            this.skipVersionCheckBox.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.skipVersionCheckBox.Location = new Point(107, 101);
            this.skipVersionCheckBox.Name = "skipVersionCheckBox";
            this.skipVersionCheckBox.Size = new Size(125, 21);
            this.skipVersionCheckBox.TabIndex = 3;
            this.skipVersionCheckBox.Text = "Skip This Version";
            this.skipVersionCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateBoxYesButton
            // 
            this.updateBoxYesButton.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.updateBoxYesButton.Location = new Point(204, 133);
            this.updateBoxYesButton.Name = "updateBoxYesButton";
            this.updateBoxYesButton.Size = new Size(103, 34);
            this.updateBoxYesButton.TabIndex = 4;
            this.updateBoxYesButton.Text = "Yes";
            this.updateBoxYesButton.UseVisualStyleBackColor = true;
            this.updateBoxYesButton.Click += new EventHandler(this.UpdateBoxYesButton_Click);
            // 
            // whatsNewLink
            // 
            this.whatsNewLink.AutoSize = true;
            this.whatsNewLink.Font = new Font("Nirmala UI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.whatsNewLink.Location = new Point(131, 68);
            this.whatsNewLink.Margin = new Padding(2, 0, 2, 0);
            this.whatsNewLink.Name = "whatsNewLink";
            this.whatsNewLink.Size = new Size(79, 19);
            this.whatsNewLink.TabIndex = 5;
            this.whatsNewLink.TabStop = true;
            this.whatsNewLink.Text = "Whats New";
            this.whatsNewLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WhatsNEwLinkClicked);
            // 
            // UpdateDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(349, 180);
            this.Controls.Add(this.whatsNewLink);
            this.Controls.Add(this.updateBoxYesButton);
            this.Controls.Add(this.skipVersionCheckBox);
            this.Controls.Add(this.updateBoxNoButton);
            this.Controls.Add(this.updateMessage);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "UpdateDialog";
            this.Text = "UpdateDialogBox";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
