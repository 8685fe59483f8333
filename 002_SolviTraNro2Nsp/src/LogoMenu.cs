using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolviTra.Control;
using SolviTra.Nro2Nsp.Properties;
using Settings = SolviTra.Control.Properties.Settings;

namespace SolviTra.Nro2Nsp
{
    /// <summary>
    /// Dialog for picking the boot logo PNG and startup GIF. The choices live in static fields, so
    /// they outlive one instance of the dialog and SaveLogos can read them without a form.
    /// </summary>
    public class LogoMenu : Form
    {
        #region start up
        /// <summary>
        /// Session choices. An empty string means nothing was imported, and that is the check used
        /// everywhere instead of null.
        /// </summary>
        public static string importedLogoPath = "";
        public static string importedAnimationPath = "";
        /// <summary>
        /// Saved defaults, read once when the class is first used. A session path always takes
        /// precedence over these.
        /// </summary>
        public static string globalLogoPath = Settings.Default.importedLogoPath;
        public static string globalAnimationPath = Settings.Default.importedAnimationPath;

        /// <summary>
        /// Snapshot of the static paths and the session no-logo flag taken in the constructor, so
        /// Cancel can restore them after an import or the no-logo box changed them.
        /// </summary>
        public string cancelLogoPath = "";
        public string cancelAnimationPath = "";
        public bool cancelNoLogo;
        /// <summary>
        /// Read from settings at each construction, unlike the static fields above.
        /// </summary>
        public bool globalNoLogo = Settings.Default.noLogo;
        
        /// <summary>
        /// Session-only no-logo flag. isNoLogoBypass lets one session ignore a saved noLogo setting
        /// without clearing it.
        /// </summary>
        public static bool isNoLogo;
        public static bool isNoLogoBypass = false;

        /// <summary>
        /// start up class that turns on the components of the logo menu form
        /// <para>checks for images and other settings</para>
        /// <para>Populates the logo menu form</para>
        /// </summary>
        public LogoMenu()
        {
            InitializeComponent();
            ThemeSet();
            // Must be taken before any import handler runs, since those write the static paths
            // directly.
            cancelLogoPath = importedLogoPath;
            cancelAnimationPath = importedAnimationPath;
            cancelNoLogo = isNoLogo;
            // Passing false lets a saved or session no-logo state check the box. That fires
            // NoLogoCheckBoxChecked, which blanks the previews just loaded above it.
            PopulateLogo(false);
        }
        #endregion
        #region button methods
        /// <summary>
        /// open file dialog to import a png that sets to nintendo logo button
        /// <para>import logo button</para>
        /// </summary>
        private void LogoImportButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog logoPathFileDialog = new OpenFileDialog { Title = @"Logo Icon", Filter = @"(*.png, *.PNG|*.PNG;*.png;)" };

            // Cancelling the file dialog leaves the previous path and preview untouched.
            if (logoPathFileDialog.ShowDialog() != DialogResult.OK || !(logoPathFileDialog.OpenFile() is Stream logoStream)) return;
            logoStream.Dispose();
            try
            {
                // The path is stored before the image loads; a file that fails to decode is cleared
                // again below, so Save never copies it.
                importedLogoPath = logoPathFileDialog.FileName;
                // Showing the bundled logo first means a failed load leaves the default preview
                // rather than the previous image. The replaced image is disposed, which releases
                // its file.
                Image replacedLogo = logoImportButton.BackgroundImage;
                logoImportButton.BackgroundImage = Resources.NintendoLogo;
                replacedLogo?.Dispose();
                logoImportButton.BackgroundImage = Image.FromFile(importedLogoPath);
            }
            catch (Exception ex)
            {
                importedLogoPath = "";
                Tools.Logger(@"Logo Import Error: " + ex.Message);
                CustomMessageBox.Show(ex.Message, @"Error", true);
            }
        }
        /// <summary>
        /// open file dialog to import a gif that sets to animation button
        /// <para>import animation button</para>
        /// </summary>
        private void AnimationImportButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog animationPathFileDialog = new OpenFileDialog { Title = @"Animation Logo", Filter = @"(*.gif|*.gif;)" };
            if (animationPathFileDialog.ShowDialog() != DialogResult.OK || !(animationPathFileDialog.OpenFile() is Stream animationStream)) return;
            animationStream.Dispose();
            try
            {
                importedAnimationPath = animationPathFileDialog.FileName;
                // Same order as the logo import: default first, so a bad GIF leaves the bundled
                // animation shown.
                Image replacedAnimation = animationImportButton.Image;
                animationImportButton.Image = Resources.StartupMovie;
                replacedAnimation?.Dispose();
                animationImportButton.Image = Image.FromFile(importedAnimationPath);
            }
            catch (Exception ex)
            {
                importedAnimationPath = "";
                Tools.Logger(@"Animation Import Error: " + ex.Message);
                CustomMessageBox.Show(ex.Message, @"Error", true);
            }
        }
        #endregion
        #region window buttons
        /// <summary>
        /// on click sets imported logo and animation to cancel path
        /// <para>this keeps it consistent across if it was previously set open then closed then open again</para>
        /// <para>cancel button</para>
        /// </summary>
        private void CloseButtonClick(object sender, EventArgs e)
        {
            // Restores the values from when the dialog opened, discarding imports and no-logo
            // changes made during this visit.
            importedAnimationPath = cancelAnimationPath;
            importedLogoPath = cancelLogoPath;
            isNoLogo = cancelNoLogo;
            Close();
        }
        /// <summary>
        /// on button click either.
        /// <para>if logo set on or off checkbox is clicked, sets logo as default nintendo logo and animation</para>
        /// <para>else sets boot logo to be imported logo or nintendo as default</para>
        /// <para>then separate logic for bypassing the no logo is set rather than keep logic in util method</para>
        /// <para>save button</para>
        /// </summary>
        private void SaveButtonClick(object sender, EventArgs e)
        {
            // temp set on and off
            if (setDefaultCheckBox.Checked)
            {
                //set default is on
                // sets that on
                Settings.Default.setLogoDefaults = true;
                // Each change is saved straight away, so an exception later in this method leaves
                // earlier choices stored.
                Settings.Default.Save();
                // save as picture paths so theme is more consistant and good for changing themes on the fly
                if (importedLogoPath != "")
                {
                    // Only non-empty paths overwrite the saved default, so saving with nothing
                    // imported keeps the earlier default.
                    Settings.Default.importedLogoPath = importedLogoPath;
                    Settings.Default.Save();
                }
                // animation path isnt as consistant to change on the fly but saves as path anyway
                if (importedAnimationPath != "")
                {
                    Settings.Default.importedAnimationPath = importedAnimationPath;
                    Settings.Default.Save();
                }
                //logic to set
                if (noLogoCheckBox.Checked)
                {
                    //its checked on the form
                    Settings.Default.noLogo = true;
                    // With defaults on, no-logo is carried by the setting alone, and the session
                    // flag and any earlier bypass are cleared.
                    isNoLogo = false; //_isNologo should only be set if it loads it no bypass is required
                    isNoLogoBypass = false;
                    Settings.Default.Save();
                }
                else if (Settings.Default.noLogo)
                {
                    // its not checked on the form but is set true in settings
                    // bypass allows an override to no logo. Which gets used to bypass when clicking on the file ignoring the settings for an instance.
                    isNoLogoBypass = true;
                    // The setting stays true on disk. Only this session uses logos, through the
                    // bypass flag.
                    isNoLogo = false;
                    Settings.Default.Save();
                }
                else
                {
                    // not set anywhere
                    Settings.Default.noLogo = false;
                    isNoLogo = false;
                    Settings.Default.Save();
                }
            }
            else
            {
                //set default is off also clears the checkbox value if it is still checked for some reason
                try
                {
                    // Without defaults, the files are copied into the working folder now, and
                    // no-logo applies to this session only.
                    if (importedLogoPath != "")
                    {
                        // nulls the image to prevent a file error NKit created in use
                        logoImportButton.BackgroundImage = Resources.NintendoLogo;
                        // Swapping in the bundled image drops the last reference to the Image from
                        // Image.FromFile, which keeps its file open. Collecting and waiting for
                        // finalizers releases that handle before the copy touches the file.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        if (!Directory.Exists(Dirc.logoPath))
                        {
                            Directory.CreateDirectory(Dirc.logoPath);
                        }
                        // Overwrite is true so an earlier copy in the working folder is replaced.
                        File.Copy(importedLogoPath, Dirc.logoPath + @"NintendoLogo.png", true);
                    }
                    if (importedAnimationPath != "")
                    {
                        // nulls the image to prevent a file error NKit created in use
                        animationImportButton.Image = Resources.StartupMovie;
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        if (!Directory.Exists(Dirc.logoPath))
                        {
                            Directory.CreateDirectory(Dirc.logoPath);
                        }
                        File.Copy(importedAnimationPath, Dirc.logoPath + @"StartupMovie.gif", true);
                    }
                    //logic to set
                    if (noLogoCheckBox.Checked)
                    {
                        // no need to check for settings has nothing to do with bypass
                        Settings.Default.noLogo = false;
                        // This is a session flag only, and it ends any earlier bypass. The setting
                        // is forced false so a later run starts with logos.
                        isNoLogo = true;
                        isNoLogoBypass = false;
                        Settings.Default.Save();
                    }
                    else
                    {
                        Settings.Default.noLogo = false;
                        isNoLogo = false;
                        Settings.Default.Save();
                    }
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Saving Logo Error: " + ex.Message);
                    CustomMessageBox.Show(ex.Message, @"Error", true);
                }
            }
            // Also reached after a caught error, so the dialog closes either way once the error is
            // shown.
            Close();
        }
        #endregion
        #region methods
        /// <summary>
        /// main method to set images to the buttons that displays them as a clickable preview
        /// <para>sets all images logic</para>
        /// <para>really only matters if they havent been set, they get set to last opened</para>
        /// </summary>
        public void PopulateLogo(bool isLogoReset)
        {
            // logo image maintenance
            //quick refresher logic in order
            /* 
             * if not empty
             * try to set to imported path from file
             * if it errors then it is not a valid image 
             * inform set it to default picture and clear path
             * do again with saved path
             * then if everything is blank set defaults
             */
            if (importedLogoPath != "")
            {
                // For each image the order is session path, then saved default, then the bundled
                // resource.
                try
                {
                    logoImportButton.BackgroundImage = Resources.NintendoLogo;
                    logoImportButton.BackgroundImage = Image.FromFile(importedLogoPath);
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Unable to load Logo, Setting Default. " + ex.Message);
                    CustomMessageBox.Show(@"Unable to load Logo, Setting Default. " + ex.Message, @"Error", true);
                    logoImportButton.BackgroundImage = Resources.NintendoLogo;
                    // Clearing the path stops the same failure repeating and makes SaveLogos fall
                    // back to the saved default.
                    importedLogoPath = "";
                }
            }
            else if (globalLogoPath != "")
            {
                try
                {
                    logoImportButton.BackgroundImage = Resources.NintendoLogo;
                    logoImportButton.BackgroundImage = Image.FromFile(globalLogoPath);
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Unable to load Logo, Setting Default. " + ex.Message);
                    CustomMessageBox.Show(@"Unable to load Logo, Setting Default. " + ex.Message, @"Error", true);
                    logoImportButton.BackgroundImage = Resources.NintendoLogo;
                    globalLogoPath = "";
                    // The saved default is wiped as well, so later opens and SaveLogos no longer
                    // try the unreadable file.
                    Settings.Default["importedLogoPath"] = @"";
                    Settings.Default.Save();
                }
            }
            else if (globalLogoPath == "" && importedLogoPath == "")
            {
                // Only reached when both paths are empty, since the branches above take every
                // other case.
                logoImportButton.BackgroundImage = Resources.NintendoLogo;
            }

            if (importedAnimationPath != "")
            {
                try
                {
                    animationImportButton.Image = Resources.StartupMovie;
                    animationImportButton.Image = Image.FromFile(importedAnimationPath);
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Unable to load Animation, Seting Default. " + ex.Message);
                    CustomMessageBox.Show(@"Unable to load Animation, Setting Default. " + ex.Message, @"Error", true);
                    animationImportButton.Image = Resources.StartupMovie;
                    importedAnimationPath = "";
                }
            }
            else if (globalAnimationPath != "")
            {
                try
                {
                    animationImportButton.Image = Resources.StartupMovie;
                    animationImportButton.Image = Image.FromFile(globalAnimationPath);
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Unable to load Animation, Setting Default. " + ex.Message);
                    CustomMessageBox.Show(@"Unable to load Animation, Setting Default. " + ex.Message, @"Error", true);
                    animationImportButton.Image = Resources.StartupMovie;
                    globalAnimationPath = "";
                    Settings.Default["importedAnimationPath"] = @"";
                    Settings.Default.Save();
                }
            }
            else if (globalAnimationPath == "" && importedAnimationPath == "")
            {
                animationImportButton.Image = Resources.StartupMovie;
            }

            //check box set logic is in order
            if (globalNoLogo || isNoLogo)
            {
                // True only when called from the uncheck handler. Rechecking here would fire that
                // handler again and blank the previews.
                if (isLogoReset)
                {
                    // we check the box then go empty checked to false and its false
                    noLogoCheckBox.Checked = false;
                }
                else if (isNoLogoBypass)
                {
                    // if it has no logo but its a bypass we dont want to check the box
                    noLogoCheckBox.Checked = false;
                }
                else
                {
                    // Setting Checked fires NoLogoCheckBoxChecked whenever the value changes,
                    // which blanks both previews.
                    noLogoCheckBox.Checked = true;
                }
            }
            else
            {
                noLogoCheckBox.Checked = false;
            }

            // Mirrors the saved flag. Only the save and reset handlers change it.
            if (Settings.Default.setLogoDefaults)
            {
                //clicked on last time
                setDefaultCheckBox.Checked = true;
            }
            else
            {
                setDefaultCheckBox.Checked = false;
            }
        }
        /// <summary>
        /// null stores all global path and setting to default and repopulates the previews
        /// </summary>
        private void ResetAllButton_Click(object sender, EventArgs e)
        {
            // Clears session, saved and instance state together, then reloads from the empty
            // state. This shows the bundled images and leaves the no-logo box unchecked.
            importedAnimationPath = "";
            importedLogoPath = "";
            isNoLogo = false;
            isNoLogoBypass = false;
            globalLogoPath = "";
            globalNoLogo = false;
            globalAnimationPath = "";
            Settings.Default.noLogo = false;
            Settings.Default.importedLogoPath = "";
            Settings.Default.importedAnimationPath = "";
            Settings.Default.setLogoDefaults = false;
            Settings.Default.Save();
            PopulateLogo(false);
        }
        /// <summary>
        /// method to save the logo to the disk, puts animation and logo in place
        /// <para>if set to default, sets default image</para>
        /// <para>else it looks for the imported path to see if there is anything else</para>
        /// <para>if all empty it sets the default</para>
        /// <para>cmtoolkit logo resource files set the bootlogo</para>
        /// </summary>
        public static void SaveLogos()
        {
            // Static so it can run without the dialog open. Afterwards both files always exist in
            // the working folder, either a copied image or the bundled one.
            string logoPath = Dirc.logoPath;
            if (!Directory.Exists(logoPath))
            {
                Directory.CreateDirectory(logoPath);
            }
            // File.Copy below is called without overwrite and would throw if the target were still
            // there.
            if (File.Exists(logoPath + @"NintendoLogo.png"))
            {
                File.Delete(logoPath + @"NintendoLogo.png");
            }
            if (File.Exists(logoPath + @"StartupMovie.gif"))
            {
                File.Delete(logoPath + @"StartupMovie.gif");
            }
            if (importedLogoPath != "")
            {
                try
                {
                    // A failure here, such as a moved source file, is reported and replaced by the
                    // bundled logo. The session path is cleared so it is not retried.
                    File.Copy(importedLogoPath, logoPath + @"NintendoLogo.png");
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Logo Missing from path " + ex.Message + @", using default Logo.");
                    CustomMessageBox.Show(@"Logo Missing from path " + ex.Message + @", using default Logo.", @"Error", true);
                    Resources.NintendoLogo.Save(logoPath + @"NintendoLogo.png");
                    importedLogoPath = "";
                }
            }
            else if (globalLogoPath != "")
            {
                try
                {
                    File.Copy(globalLogoPath, logoPath + @"NintendoLogo.png");
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Logo Missing from path " + ex.Message + @", using default Logo.");
                    CustomMessageBox.Show(@"Logo Missing from path " + ex.Message + @", using default Logo.", @"Error", true);
                    // Unlike the session case, the saved default setting is cleared too.
                    globalLogoPath = "";
                    Settings.Default["importedLogoPath"] = @"";
                    Settings.Default.Save();
                    Resources.NintendoLogo.Save(logoPath + @"NintendoLogo.png");
                }
            }
            else if (globalLogoPath == "" && importedLogoPath == "")
            {
                Resources.NintendoLogo.Save(logoPath + @"NintendoLogo.png");
            }

            if (importedAnimationPath != "")
            {
                try
                {
                    File.Copy(importedAnimationPath, logoPath + @"StartupMovie.gif");
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Animation Missing from path " + ex.Message + @", using default Animation.");
                    CustomMessageBox.Show(@"Animation Missing from path " + ex.Message + @", using default Animation.", @"Error", true);
                    importedAnimationPath = "";
                    Resources.StartupMovie.Save(logoPath + @"StartupMovie.gif");
                }
            }
            else if (globalAnimationPath != "")
            {
                try
                {
                    File.Copy(globalAnimationPath, logoPath + @"StartupMovie.gif");
                }
                catch (Exception ex)
                {
                    Tools.Logger(@"Animation Missing from path " + ex.Message + @", using default Animation.");
                    CustomMessageBox.Show(@"Animation Missing from path " + ex.Message + @", using default Animation.", @"Error", true);
                    globalAnimationPath = "";
                    Settings.Default.importedAnimationPath = "";
                    Settings.Default.Save();
                    Resources.StartupMovie.Save(logoPath + @"StartupMovie.gif");
                }
            }
            else if (globalAnimationPath == "" && importedAnimationPath == "")
            {
                Resources.StartupMovie.Save(logoPath + @"StartupMovie.gif");
            }
        }
        /// <summary>
        /// no logo checkbox sets logo and animation to null and changes there background to black.
        /// <para>else repopulate without no logo checked</para>
        /// </summary>
        private void NoLogoCheckBoxChecked(object sender, EventArgs e)
        {
            if (noLogoCheckBox.Checked)
            {
                // Only the previews are blanked. The paths are kept, so unchecking restores the
                // chosen images through PopulateLogo.
                animationImportButton.Image = null;
                logoImportButton.BackgroundImage = null;
                logoImportButton.BackColor = Color.Black;
                animationImportButton.BackColor = Color.Black;
            }
            else
            {
                // Cleared so the session no longer counts as no-logo; Cancel restores it. The
                // previews get the theme's button colour back, and PopulateLogo(true) then keeps
                // the box unchecked even if the saved setting is still on.
                isNoLogo = false;
                logoImportButton.BackColor = animationImportButton.BackColor = Settings.Default.buttonBackColour;
                PopulateLogo(true);
            }
        }
        /// <summary>
        /// method to modify all controls in the panel. colour and fonts
        /// </summary>
        public void ThemeSet()
        {
            // main settings
            Color formBackColour = Settings.Default.backgroundColour;
            Color fontColour = Settings.Default.labelTextColour;
            // button settings
            Color buttonBackColour = Settings.Default.buttonBackColour;
            Color buttonFontColour = Settings.Default.buttonTextColour;
            // text box settings
            Color backColour = Settings.Default.textboxBackColour;
            Color fontForeColour = Settings.Default.textboxTextColour;

            BackColor = formBackColour;

            // Controls lists only direct children of the form. Every control here is added
            // directly, so all of them are themed.
            foreach (var control in Controls.OfType<Label>())
            {
                control.ForeColor = fontColour;
            }

            foreach (var control in Controls.OfType<CheckBox>())
            {
                control.ForeColor = fontColour;
            }

            foreach (var control in Controls.OfType<Button>())
            {
                control.BackColor = buttonBackColour;
                control.ForeColor = buttonFontColour;
            }

            foreach (var control in Controls.OfType<TextBox>())
            {
                control.BackColor = backColour;
                control.ForeColor = fontForeColour;
            }
        }
        #endregion
        #region leftover components
        private IContainer components;
        private Button logoSaveButton;
        private Button logoCancelButton;
        private Label label1;
        private Button logoImportButton;
        private Button animationImportButton;
        private CheckBox noLogoCheckBox;
        private Label label2;
        private Button resetAllButton;
        private CheckBox setDefaultCheckBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogoMenu));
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
            this.logoSaveButton.Click += new System.EventHandler(this.SaveButtonClick);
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
            this.logoCancelButton.Click += new System.EventHandler(this.CloseButtonClick);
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
            this.logoImportButton.Click += new System.EventHandler(this.LogoImportButtonClick);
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
            this.animationImportButton.Click += new System.EventHandler(this.AnimationImportButtonClick);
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
            this.noLogoCheckBox.CheckedChanged += new System.EventHandler(this.NoLogoCheckBoxChecked);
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
            // LogoMenu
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
        #endregion
    }
}
