using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolviTra.Nro2Nsp
{
    /// <summary>
    /// Opened by UpdateDialog's Whats New link: the notes of the update on offer, read-only.
    /// </summary>
    public class WhatsNew : Form
    {
        private IContainer components;
        private TextBox whatsNewTextBox;

        public WhatsNew()
        {
            InitializeComponent();
            // WhatsNewOutput is read once here, so it must be set before the form is built. Later
            // changes do not show.
            whatsNewTextBox.Text = SolviTra.Control.Update.WhatsNewOutput;
        }

        /// <summary>
        /// components is null when no designer components were added, hence the check.
        /// </summary>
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
            this.whatsNewTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // whatsNewTextBox
            // 
            this.whatsNewTextBox.Dock = DockStyle.Fill;
            this.whatsNewTextBox.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.whatsNewTextBox.Multiline = true;
            this.whatsNewTextBox.Name = "whatsNewTextBox";
            this.whatsNewTextBox.ReadOnly = true;
            this.whatsNewTextBox.ScrollBars = ScrollBars.Vertical;
            this.whatsNewTextBox.TabIndex = 0;
            // 
            // WhatsNew
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(349, 260);
            this.Controls.Add(this.whatsNewTextBox);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "WhatsNew";
            this.Text = "Whats New";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
