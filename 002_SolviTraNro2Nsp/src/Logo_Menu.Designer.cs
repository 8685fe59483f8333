namespace SolviTra.Nro2Nsp
{
    partial class Logo_Menu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Logo_Menu));
            this.logoSaveButton = new System.Windows.Forms.Button();
            this.logoCancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.logoImportButton = new System.Windows.Forms.Button();
            this.animationImportButton = new System.Windows.Forms.Button();
            this.noLogoCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.resetAllButton = new System.Windows.Forms.Button();
            this.setDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // logoSaveButton
            // 
            this.logoSaveButton.Font = new System.Drawing.Font("Nirmala UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logoSaveButton.Location = new System.Drawing.Point(197, 336);
            this.logoSaveButton.Name = "logoSaveButton";
            this.logoSaveButton.Size = new System.Drawing.Size(107, 39);
            this.logoSaveButton.TabIndex = 4;
            this.logoSaveButton.Text = "Save";
            this.logoSaveButton.UseVisualStyleBackColor = true;
            this.logoSaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // logoCancelButton
            // 
            this.logoCancelButton.Font = new System.Drawing.Font("Nirmala UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logoCancelButton.Location = new System.Drawing.Point(41, 336);
            this.logoCancelButton.Name = "logoCancelButton";
            this.logoCancelButton.Size = new System.Drawing.Size(107, 39);
            this.logoCancelButton.TabIndex = 5;
            this.logoCancelButton.Text = "Cancel";
            this.logoCancelButton.UseVisualStyleBackColor = true;
            this.logoCancelButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Nirmala UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(121, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "Import Logo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // logoImportButton
            // 
            this.logoImportButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logoImportButton.BackgroundImage")));
            this.logoImportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.logoImportButton.Font = new System.Drawing.Font("Nirmala UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logoImportButton.Location = new System.Drawing.Point(41, 50);
            this.logoImportButton.Name = "logoImportButton";
            this.logoImportButton.Size = new System.Drawing.Size(263, 81);
            this.logoImportButton.TabIndex = 8;
            this.logoImportButton.UseVisualStyleBackColor = true;
            this.logoImportButton.Click += new System.EventHandler(this.LogoImportButton_Click);
            // 
            // animationImportButton
            // 
            this.animationImportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.animationImportButton.Font = new System.Drawing.Font("Nirmala UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.animationImportButton.Image = ((System.Drawing.Image)(resources.GetObject("animationImportButton.Image")));
            this.animationImportButton.Location = new System.Drawing.Point(41, 172);
            this.animationImportButton.Name = "animationImportButton";
            this.animationImportButton.Size = new System.Drawing.Size(263, 87);
            this.animationImportButton.TabIndex = 7;
            this.animationImportButton.UseVisualStyleBackColor = true;
            this.animationImportButton.Click += new System.EventHandler(this.AnimationImportButton_Click);
            // 
            // noLogoCheckBox
            // 
            this.noLogoCheckBox.AutoSize = true;
            this.noLogoCheckBox.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noLogoCheckBox.Location = new System.Drawing.Point(200, 281);
            this.noLogoCheckBox.Name = "noLogoCheckBox";
            this.noLogoCheckBox.Size = new System.Drawing.Size(86, 21);
            this.noLogoCheckBox.TabIndex = 9;
            this.noLogoCheckBox.Text = "No Logos";
            this.noLogoCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.noLogoCheckBox.UseVisualStyleBackColor = true;
            this.noLogoCheckBox.CheckedChanged += new System.EventHandler(this.noLogoCheckBox_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Nirmala UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(103, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 21);
            this.label2.TabIndex = 10;
            this.label2.Text = "Import Animation";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // resetAllButton
            // 
            this.resetAllButton.Location = new System.Drawing.Point(54, 290);
            this.resetAllButton.Name = "resetAllButton";
            this.resetAllButton.Size = new System.Drawing.Size(86, 24);
            this.resetAllButton.TabIndex = 11;
            this.resetAllButton.Text = "Reset All";
            this.resetAllButton.UseVisualStyleBackColor = true;
            this.resetAllButton.Click += new System.EventHandler(this.ResetAllButton_Click);
            // 
            // setDefaultCheckBox
            // 
            this.setDefaultCheckBox.AutoSize = true;
            this.setDefaultCheckBox.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setDefaultCheckBox.Location = new System.Drawing.Point(200, 300);
            this.setDefaultCheckBox.Name = "setDefaultCheckBox";
            this.setDefaultCheckBox.Size = new System.Drawing.Size(111, 21);
            this.setDefaultCheckBox.TabIndex = 12;
            this.setDefaultCheckBox.Text = "Set as default";
            this.setDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // Logo_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 389);
            this.Controls.Add(this.setDefaultCheckBox);
            this.Controls.Add(this.resetAllButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.noLogoCheckBox);
            this.Controls.Add(this.logoImportButton);
            this.Controls.Add(this.animationImportButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.logoCancelButton);
            this.Controls.Add(this.logoSaveButton);
            this.Name = "Logo_Menu";
            this.Text = "Logo Menu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button logoSaveButton;
        private System.Windows.Forms.Button logoCancelButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button logoImportButton;
        private System.Windows.Forms.Button animationImportButton;
        private System.Windows.Forms.CheckBox noLogoCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button resetAllButton;
        private System.Windows.Forms.CheckBox setDefaultCheckBox;
    }
}
