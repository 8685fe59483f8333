namespace SolviTra.Nro2Nsp
{
    partial class UpdateDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.updateMessage = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.updateBoxNoButton = new System.Windows.Forms.Button();
            this.skipVersionCheckBox = new System.Windows.Forms.CheckBox();
            this.updateBoxYesButton = new System.Windows.Forms.Button();
            this.whatsNewLink = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // updateMessage
            // 
            this.updateMessage.AutoSize = true;
            this.updateMessage.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateMessage.Location = new System.Drawing.Point(19, 19);
            this.updateMessage.Name = "updateMessage";
            this.updateMessage.Size = new System.Drawing.Size(0, 17);
            this.updateMessage.TabIndex = 0;
            this.updateMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updateBoxNoButton
            // 
            this.updateBoxNoButton.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateBoxNoButton.Location = new System.Drawing.Point(37, 133);
            this.updateBoxNoButton.Name = "updateBoxNoButton";
            this.updateBoxNoButton.Size = new System.Drawing.Size(103, 34);
            this.updateBoxNoButton.TabIndex = 2;
            this.updateBoxNoButton.Text = "Not Now";
            this.updateBoxNoButton.UseVisualStyleBackColor = true;
            this.updateBoxNoButton.Click += new System.EventHandler(this.UpdateBoxNoButton_Click);
            // 
            // skipVersionCheckBox
            // 
            this.skipVersionCheckBox.AutoSize = true;
            this.skipVersionCheckBox.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.skipVersionCheckBox.Location = new System.Drawing.Point(107, 101);
            this.skipVersionCheckBox.Name = "skipVersionCheckBox";
            this.skipVersionCheckBox.Size = new System.Drawing.Size(125, 21);
            this.skipVersionCheckBox.TabIndex = 3;
            this.skipVersionCheckBox.Text = "Skip This Version";
            this.skipVersionCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateBoxYesButton
            // 
            this.updateBoxYesButton.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateBoxYesButton.Location = new System.Drawing.Point(204, 133);
            this.updateBoxYesButton.Name = "updateBoxYesButton";
            this.updateBoxYesButton.Size = new System.Drawing.Size(103, 34);
            this.updateBoxYesButton.TabIndex = 4;
            this.updateBoxYesButton.Text = "Yes";
            this.updateBoxYesButton.UseVisualStyleBackColor = true;
            this.updateBoxYesButton.Click += new System.EventHandler(this.UpdateBoxYesButton_Click);
            // 
            // whatsNewLink
            // 
            this.whatsNewLink.AutoSize = true;
            this.whatsNewLink.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.whatsNewLink.Location = new System.Drawing.Point(131, 68);
            this.whatsNewLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.whatsNewLink.Name = "whatsNewLink";
            this.whatsNewLink.Size = new System.Drawing.Size(79, 19);
            this.whatsNewLink.TabIndex = 5;
            this.whatsNewLink.TabStop = true;
            this.whatsNewLink.Text = "Whats New";
            this.whatsNewLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WhatsNEwLinkClicked);
            // 
            // UpdateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 180);
            this.Controls.Add(this.whatsNewLink);
            this.Controls.Add(this.updateBoxYesButton);
            this.Controls.Add(this.skipVersionCheckBox);
            this.Controls.Add(this.updateBoxNoButton);
            this.Controls.Add(this.updateMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UpdateDialog";
            this.Text = "UpdateDialogBox";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button updateBoxNoButton;
        private System.Windows.Forms.CheckBox skipVersionCheckBox;
        private System.Windows.Forms.Button updateBoxYesButton;
        public System.Windows.Forms.Label updateMessage;
        private System.Windows.Forms.LinkLabel whatsNewLink;
    }
}
