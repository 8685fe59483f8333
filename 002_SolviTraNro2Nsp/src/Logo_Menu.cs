/*
 * Lets the user pick a PNG logo and a GIF animation, shows them as previews on two buttons, and
 * keeps the choices either for the current run or as saved defaults. Choices for the current run
 * live in static fields that outlast each form instance, while defaults are read from the shared
 * settings into the static global paths once, when the type is first used. The constructor
 * snapshots the run's values so Cancel can restore them, then PopulateLogo draws the previews,
 * preferring the run's path over the saved one and falling back to the built-in resources. Save
 * either records defaults in settings or copies the chosen files into Dirc.logoPath at once, and
 * the static SaveLogos writes both output files using the same order of preference.
 */
using System;
using System.Windows.Forms;
using SolviTra.Control;
using System.Configuration;
using System.IO;
using SolviTra.Nro2Nsp.Properties;
using System.Drawing;

namespace SolviTra.Nro2Nsp
{
    public partial class Logo_Menu : Form
    {
        /// <summary>
        /// Choices for the current run, static so they carry from one opening of the menu to the
        /// next. An empty string means nothing is chosen, and every check in this class compares
        /// against "" rather than null.
        /// </summary>
        public static string importedLogoPath = "";
        public static string importedAnimationPath = "";
        /// <summary>
        /// Per-instance snapshot taken in the constructor and written back by Cancel, so each
        /// opening of the menu restores its own starting point.
        /// </summary>
        public string cancelLogoPath = "";
        public string cancelAnimationPath = "";
        public bool cancelNoLogo;

        /// <summary>
        /// Read from settings only once, when the type is first initialized. Writes to settings in
        /// Save do not reach these fields; only direct assignments in PopulateLogo, ResetAll and
        /// SaveLogos change them.
        /// </summary>
        public static string globalLogoPath = SolviTra.Control.Properties.Settings.Default["importedLogoPath"].ToString();
        public static string globalAnimationPath = SolviTra.Control.Properties.Settings.Default["importedAnimationPath"].ToString();

        /// <summary>
        /// Unlike the static paths, this is an instance field, so the noLogo setting is read again
        /// each time the menu is constructed.
        /// </summary>
        public bool globalNoLogo = Convert.ToBoolean(SolviTra.Control.Properties.Settings.Default["noLogo"]);
        /// <summary>
        /// Save sets this true only when the defaults box is clear and No Logos is checked; every
        /// other path through Save sets it false.
        /// </summary>
        public static bool isNoLogo;
        public Logo_Menu()
        {
            // Must run before PopulateLogo, which writes to the buttons and check boxes created
            // here.
            InitializeComponent();

            // Save values in case of cancel

            cancelLogoPath = importedLogoPath;
            cancelAnimationPath = importedAnimationPath;
            cancelNoLogo = isNoLogo;

            // Drawing the previews may also check the No Logos box, which fires its handler and
            // blanks both previews.
            PopulateLogo();
        }

        void LogoImportButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Title = "Logo Icon",
                Filter = "(*.png, *.PNG|*.PNG;*.png;)"
            };

            // OpenFile only proves the chosen file can be opened; its stream is released at once
            // so it does not hold the file. It sits outside the try, so an exception it throws is
            // not caught by this handler.
            if (ofd.ShowDialog() == DialogResult.OK && ofd.OpenFile() is Stream logoStream)
            {
                logoStream.Dispose();
                try
                {
                    // Set before loading so the catch below can clear it again.
                    importedLogoPath = ofd.FileName;

                    // The built-in picture is assigned before the load so that, if loading throws,
                    // the button shows it instead of the previous preview. The replaced image is
                    // disposed, which releases its file.
                    Image replacedLogo = logoImportButton.BackgroundImage;
                    logoImportButton.BackgroundImage = Properties.Resources.NintendoLogo;
                    replacedLogo?.Dispose();

                    // Image.FromFile keeps the file open for as long as the image lives, which is
                    // why Save swaps the preview out before copying.
                    logoImportButton.BackgroundImage = Image.FromFile(importedLogoPath);
                }
                catch (Exception ex)
                {
                    // A file that does not load is not kept, so Save never copies it.
                    importedLogoPath = "";
                    Tools.Logger("Logo Import Error: " + ex.Message);
                    MessageBox.Show(ex.Message);
                }
            }

        }
        void AnimationImportButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Title = "Animation Logo",
                Filter = "(*.gif|*.gif;)"
            };

            if (ofd.ShowDialog() == DialogResult.OK && ofd.OpenFile() is Stream animationStream)
            {
                animationStream.Dispose();
                try
                {
                    // Same sequence as the logo import, but using the button's Image instead of
                    // BackgroundImage.
                    importedAnimationPath = ofd.FileName;

                    Image replacedAnimation = animationImportButton.Image;
                    animationImportButton.Image = Properties.Resources.StartupMovie;
                    replacedAnimation?.Dispose();

                    animationImportButton.Image = Image.FromFile(importedAnimationPath);
                }
                catch (Exception ex)
                {
                    // Cleared so that neither Save nor SaveLogos tries to copy a file that failed
                    // to load.
                    importedAnimationPath = "";
                    Tools.Logger("Animation Import Error: " + ex.Message);
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// The two session paths and the session no-logo flag are restored; settings already
        /// written by PopulateLogo or ResetAll stay as they are.
        /// </summary>
        void CloseButton_Click(object sender, EventArgs e)
        {
            // Restore Values on exit
            importedAnimationPath = cancelAnimationPath;
            importedLogoPath = cancelLogoPath;
            isNoLogo = cancelNoLogo;
            Close();
        }
        void SaveButton_Click(object sender, EventArgs e)
        {
            // Two separate outcomes: with the box checked, the choices go only to settings and no
            // file is copied; without it, the files are copied into Dirc.logoPath now and no path
            // is stored in settings.
            if (setDefaultCheckBox.Checked)
            {
                SolviTra.Control.Properties.Settings.Default["setLogoDefaults"] = true;
                SolviTra.Control.Properties.Settings.Default.Save();

                // An empty path from this run leaves any earlier default untouched, so saving
                // defaults without picking a new file keeps the old one.
                if (importedLogoPath != "")
                {
                    SolviTra.Control.Properties.Settings.Default["importedLogoPath"] = importedLogoPath;
                    SolviTra.Control.Properties.Settings.Default.Save();
                }
                if (importedAnimationPath != "")
                {
                    SolviTra.Control.Properties.Settings.Default["importedAnimationPath"] = importedAnimationPath;
                    SolviTra.Control.Properties.Settings.Default.Save();
                }

                // The No Logos choice becomes the saved default. isNoLogo is set false in both
                // cases, so from here on the no-logo state comes only from the setting, which is
                // read as globalNoLogo when the menu is next constructed.
                if (noLogoCheckBox.Checked)
                {
                    SolviTra.Control.Properties.Settings.Default["noLogo"] = true;
                    isNoLogo = false;
                    SolviTra.Control.Properties.Settings.Default.Save();
                }
                else
                {
                    SolviTra.Control.Properties.Settings.Default["noLogo"] = false;
                    isNoLogo = false;
                    SolviTra.Control.Properties.Settings.Default.Save();
                }

            }
            else
            {
                try
                {
                    // Only files picked in this run are copied. The overwrite flag replaces a copy
                    // left by an earlier save.
                    if (importedLogoPath != "")
                    {
                        // Removes preview and releases file handle

                        logoImportButton.BackgroundImage = Properties.Resources.NintendoLogo;

                        // Replacing the preview does not dispose the old image; forcing a
                        // collection and waiting for finalizers lets its file handle be released
                        // before the copy reads the source.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        // The file name is joined to Dirc.logoPath by plain concatenation, so
                        // that path ends with a path separator.
                        if (!Directory.Exists(Dirc.logoPath))
                        {
                            Directory.CreateDirectory(Dirc.logoPath);
                        }
                        // With Dirc.logoPath ending in a separator, the copy lands in that folder
                        // as NintendoLogo.png, the same name SaveLogos writes.
                        File.Copy(importedLogoPath, Dirc.logoPath + "NintendoLogo.png", true);
                    }

                    if (importedAnimationPath != "")
                    {
                        animationImportButton.Image = Properties.Resources.StartupMovie;

                        GC.Collect();
                        GC.WaitForPendingFinalizers();

                        if (!Directory.Exists(Dirc.logoPath))
                        {
                            Directory.CreateDirectory(Dirc.logoPath);
                        }
                        File.Copy(importedAnimationPath, Dirc.logoPath + "StartupMovie.gif", true);
                    }

                    // Without defaults the choice lasts only for the current run: the saved
                    // setting is forced to false and isNoLogo carries the choice, so the next
                    // PopulateLogo in this run checks the box again.
                    if (noLogoCheckBox.Checked)
                    {
                        SolviTra.Control.Properties.Settings.Default["noLogo"] = false;
                        isNoLogo = true;
                        SolviTra.Control.Properties.Settings.Default.Save();
                    }
                    else
                    {
                        SolviTra.Control.Properties.Settings.Default["noLogo"] = false;
                        isNoLogo = false;
                        SolviTra.Control.Properties.Settings.Default.Save();
                    }
                }

                catch (Exception ex)
                {
                    // Any failure is logged and shown, the rest of this branch is skipped, and the
                    // form still closes below.
                    Tools.Logger("Saving Logo Error: " + ex.Message);
                    MessageBox.Show(ex.Message);
                }
            }
            Close();
        }

        /// <summary>
        /// Rebuilds both previews and both check boxes from the current fields. It is called by the
        /// constructor, ResetAll and the unchecked No Logos handler.
        /// </summary>
        public void PopulateLogo(){

            // Logo startup
            if (importedLogoPath != "")
            {
                try
                {
                    // The built-in logo goes in first so the button still shows it if the load
                    // below throws.
                    logoImportButton.BackgroundImage = Properties.Resources.NintendoLogo;

                    logoImportButton.BackgroundImage = Image.FromFile(importedLogoPath);
                }


                catch (Exception ex)
                {

                    Tools.Logger("Unable to load Logo, Setting Default. " + ex.Message);
                    MessageBox.Show("Unable to load Logo, Setting Default. " + ex.Message);

                    // Only the field for the current run is cleared; the saved setting is left as
                    // it is.
                    logoImportButton.BackgroundImage = Properties.Resources.NintendoLogo;
                    importedLogoPath = "";
                }
            }
            else if (globalLogoPath != "")
            {
                // Example: with no logo picked in this run and a saved path whose file has since
                // been deleted, this branch runs and FromFile throws. The built-in logo is then
                // shown, and both globalLogoPath and the setting are cleared, so the next call
                // takes the last branch.
                try
                {
                    logoImportButton.BackgroundImage = Properties.Resources.NintendoLogo;

                    logoImportButton.BackgroundImage = Image.FromFile(globalLogoPath);
                }
                catch (Exception ex)
                {

                    Tools.Logger("Unable to load Logo, Setting Default. " + ex.Message);
                    MessageBox.Show("Unable to load Logo, Setting Default. " + ex.Message);

                    logoImportButton.BackgroundImage = Properties.Resources.NintendoLogo;
                    globalLogoPath = "";
                    SolviTra.Control.Properties.Settings.Default["importedLogoPath"] = "";
                    SolviTra.Control.Properties.Settings.Default.Save();

                }
            }
            else if (globalLogoPath == "" && importedLogoPath == "")
            {
                // Reached only when both paths are empty, so it acts as a plain else.
                logoImportButton.BackgroundImage = Properties.Resources.NintendoLogo;
            }

            // Animation startup
            if (importedAnimationPath != "")
            {
                // Same order and fallback as the logo: path from this run, then saved path, then
                // the built-in StartupMovie.
                try
                {
                    animationImportButton.Image = Properties.Resources.StartupMovie;

                    animationImportButton.Image = Image.FromFile(importedAnimationPath);
                }
                catch (Exception ex)
                {

                    Tools.Logger("Unable to load Animation, Seting Default. " + ex.Message);
                    MessageBox.Show("Unable to load Animation, Setting Default. " + ex.Message);

                    animationImportButton.Image = Properties.Resources.StartupMovie;
                    importedAnimationPath = "";
                }
            }
            else if (globalAnimationPath != "")
            {
                try

                {
                    animationImportButton.Image = Properties.Resources.StartupMovie;

                    animationImportButton.Image = Image.FromFile(globalAnimationPath);
                }
                catch (Exception ex)
                {

                    Tools.Logger("Unable to load Animation, Setting Default. " + ex.Message);
                    MessageBox.Show("Unable to load Animation, Setting Default. " + ex.Message);

                    animationImportButton.Image = Properties.Resources.StartupMovie;
                    // As with the logo, a saved path that fails is removed from settings as well,
                    // so later openings stop trying it.
                    globalAnimationPath = "";
                    SolviTra.Control.Properties.Settings.Default["importedAnimationPath"] = "";
                    SolviTra.Control.Properties.Settings.Default.Save();
                }
            }
            else if (globalAnimationPath == "" && importedAnimationPath == "")
            {
                animationImportButton.Image = Properties.Resources.StartupMovie;
            }


            // Either the saved flag or the flag for this run checks the box. If the box was clear,
            // checking it fires noLogoCheckBox_CheckedChanged, which blanks the previews just
            // drawn, so this step must stay after them.
            if (globalNoLogo || isNoLogo)
            {
                noLogoCheckBox.Checked = true;
            }

            // The defaults box mirrors setLogoDefaults, which is set true only by Save with the
            // box checked and set false only by ResetAll.
            if (Convert.ToBoolean(SolviTra.Control.Properties.Settings.Default["setLogoDefaults"]))
            {
                setDefaultCheckBox.Checked = true;
            }
            else
            {
                setDefaultCheckBox.Checked = false;
            }
        }

        void ResetAllButton_Click(object sender, EventArgs e)
        {
            // clear vars
            importedAnimationPath = "";
            importedLogoPath = "";
            isNoLogo = false;
            // The static globals must be cleared too; otherwise PopulateLogo would reload the old
            // saved paths from memory even after the settings are emptied.
            globalLogoPath = "";
            globalNoLogo = false;
            globalAnimationPath = "";

            // Clear saved settings
            SolviTra.Control.Properties.Settings.Default["noLogo"] = false;
            SolviTra.Control.Properties.Settings.Default["importedLogoPath"] = "";
            SolviTra.Control.Properties.Settings.Default["importedAnimationPath"] = "";
            SolviTra.Control.Properties.Settings.Default["setLogoDefaults"] = false;


            // One Save writes all four cleared values to disk.
            SolviTra.Control.Properties.Settings.Default.Save();

            PopulateLogo();
        }


        /// <summary>
        /// Static, so it runs without an instance of the form. It writes the final NintendoLogo.png
        /// and StartupMovie.gif into Dirc.logoPath, preferring the path from this run, then the
        /// saved path, then the built-in resource.
        /// </summary>
        public static void SaveLogos()
        {

            // Set paths to save directory
            string output = null;
            output = Dirc.logoPath;

            // Create the directories
            if (!Directory.Exists(output))
            {
                Directory.CreateDirectory(output);
            }

            // Delete old copies
            if (File.Exists(output + "NintendoLogo.png"))
            {
                // Old copies are deleted first because the File.Copy calls below do not overwrite
                // and would throw if the target already existed.
                File.Delete(output + "NintendoLogo.png");
            }


            if (File.Exists(output + "StartupMovie.gif"))
            {
                File.Delete(output + "StartupMovie.gif");
            }

            // Logo startup
            if (importedLogoPath != "")
            {
                try
                {

                    // If the copy throws, for example because the source was moved, the catch
                    // writes the built-in logo in its place so the target file is still produced.
                    File.Copy(importedLogoPath, output + "NintendoLogo.png");


                }

                catch (Exception ex)
                {

                    // Set default boot logo
                    Tools.Logger("Logo Missing from path " + ex.Message + ", using default Logo.");
                    MessageBox.Show("Logo Missing from path " + ex.Message + ", using default Logo.");
                    Properties.Resources.NintendoLogo.Save(output + "NintendoLogo.png");
                    importedLogoPath = "";
                }
            }
            else if (globalLogoPath != "")
            {

                try
                {

                    File.Copy(globalLogoPath, output + "NintendoLogo.png");

                }
                catch (Exception ex)
                {

                    // Set default boot logo
                    Tools.Logger("Logo Missing from path " + ex.Message + ", using default Logo.");
                    MessageBox.Show("Logo Missing from path " + ex.Message + ", using default Logo.");
                    // Unlike a failed path from this run, a failed saved path is also removed from
                    // settings, so later runs stop trying it.
                    globalLogoPath = "";
                    SolviTra.Control.Properties.Settings.Default["importedLogoPath"] = "";
                    SolviTra.Control.Properties.Settings.Default.Save();
                    Properties.Resources.NintendoLogo.Save(output + "NintendoLogo.png");
                }
            }
            else if (globalLogoPath == "" && importedLogoPath == "")
            {
                // Reached only when both paths are empty, so the built-in logo is written.
                Properties.Resources.NintendoLogo.Save(output + "NintendoLogo.png");
            }

            // Animation startup
            if (importedAnimationPath != "")
            {
                try
                {

                    File.Copy(importedAnimationPath, output + "StartupMovie.gif");
                }
                catch (Exception ex)
                {
                    Tools.Logger("Animation Missing from path " + ex.Message + ", using default Animation.");
                    MessageBox.Show("Animation Missing from path " + ex.Message + ", using default Animation.");

                    // Set default boot animation
                    importedAnimationPath = "";
                    // The built-in animation is written so the target file is still produced after
                    // a failed copy.
                    Properties.Resources.StartupMovie.Save(output + "StartupMovie.gif");

                }
            }
            else if (globalAnimationPath != "")
            {
                try
                {

                    File.Copy(globalAnimationPath, output + "StartupMovie.gif");

                }
                catch (Exception ex)
                {
                    Tools.Logger("Animation Missing from path " + ex.Message + ", using default Animation.");
                    MessageBox.Show("Animation Missing from path " + ex.Message + ", using default Animation.");

                    // Set default boot animation
                    globalAnimationPath = "";
                    // The saved setting is cleared as well as the field, matching the logo branch
                    // above.
                    SolviTra.Control.Properties.Settings.Default["importedAnimationPath"] = "";
                    SolviTra.Control.Properties.Settings.Default.Save();
                    Properties.Resources.StartupMovie.Save(output + "StartupMovie.gif");
                }
            }
            else if (globalAnimationPath == "" && importedAnimationPath == "")
            {
                // Reached only when both animation paths are empty.
                Properties.Resources.StartupMovie.Save(output + "StartupMovie.gif");
            }
        }

        /// <summary>
        /// PopulateLogo only ever sets this box to true. The unchecked branch clears the no-logo
        /// flags first, so PopulateLogo leaves the box unchecked and does not fire this handler
        /// again; Cancel restores the session flag.
        /// </summary>
        void noLogoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, both previews are removed and the buttons are painted black; nothing
            // is written to settings until Save.
            if (noLogoCheckBox.Checked)
            {
                animationImportButton.Image = null;
                logoImportButton.BackgroundImage = null;
                logoImportButton.BackColor = Color.Black;
                animationImportButton.BackColor = Color.Black;
            }
            else
            {
                globalNoLogo = false;
                isNoLogo = false;
                // ResetBackColor undoes the black from the checked branch before PopulateLogo puts
                // the images back.
                logoImportButton.ResetBackColor();
                animationImportButton.ResetBackColor();
                PopulateLogo();
            }
        }
    }
}
