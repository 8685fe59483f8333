using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using SolviTra.Control;
using SolviTra.Control.Properties;
using SolviTra.Nro2Nsp;
using Xunit;

namespace Nro2Nsp.Tests
{
    public class LogoMenuTests : DialogTest
    {
        // Sizes of the built-in placeholder images.
        private static readonly Size BuiltInLogo = new Size(160, 40);
        private static readonly Size BuiltInAnimation = new Size(256, 80);

        /// <summary>
        /// The logo preview is the import button's BackgroundImage, and the animation preview is
        /// its Image.
        /// </summary>
        private static Size LogoPreview(Form menu) => Field<Button>(menu, "logoImportButton").BackgroundImage.Size;
        private static Size AnimationPreview(Form menu) => Field<Button>(menu, "animationImportButton").Image.Size;

        private static Size SizeOf(string path)
        {
            // Disposing releases the file, which Image.FromFile keeps locked, so the folder can be
            // deleted afterwards.
            using (var image = Image.FromFile(path))
            {
                return image.Size;
            }
        }

        [Fact]
        public void Opening_ShowsSavedDefaultPaths_AndASessionPathWinsOverThem()
        {
            // Set before construction, since the constructor reads the paths.
            LogoMenu.globalLogoPath = Picture("saved.png", 30, 10, ImageFormat.Png);
            LogoMenu.globalAnimationPath = Picture("saved.gif", 40, 10, ImageFormat.Gif);
            var menu = new LogoMenu();
            Assert.Equal(new Size(30, 10), LogoPreview(menu));
            Assert.Equal(new Size(40, 10), AnimationPreview(menu));

            LogoMenu.importedLogoPath = Picture("session.png", 20, 10, ImageFormat.Png);
            // A session path set after the saved one is what a new menu shows.
            Assert.Equal(new Size(20, 10), LogoPreview(new LogoMenu()));
        }

        [Fact]
        public void Opening_WithASavedPathThatNoLongerLoads_ShowsTheBuiltInImageAndWipesTheSetting()
        {
            // This file is never created.
            string gone = Path.Combine(dir, "gone.png");
            Settings.Default.importedLogoPath = LogoMenu.globalLogoPath = gone;
            Settings.Default.Save();
            LogoMenu menu = null;

            // The constructor reports the missing file in a modal box, which would block without
            // ClosingModals.
            var boxes = ClosingModals(() => menu = new LogoMenu());
            // Reload reads what the menu stored, not just the in-memory value.
            Settings.Default.Reload();

            Assert.Single(boxes);
            Assert.Equal(BuiltInLogo, LogoPreview(menu));
            Assert.Equal("", LogoMenu.globalLogoPath);
            Assert.Equal("", Settings.Default.importedLogoPath);
        }

        [Fact]
        public void Save_WithoutDefault_CopiesTheChosenFiles_AndKeepsNoLogoToTheSession()
        {
            string logo = Picture("logo.png", 20, 10, ImageFormat.Png);
            string animation = Picture("animation.gif", 30, 10, ImageFormat.Gif);
            Settings.Default.noLogo = true;
            Settings.Default.Save();
            var menu = new LogoMenu();
            // Shown so that PerformClick on its buttons takes effect.
            menu.Show();
            // What the import buttons set after their file dialogs.
            LogoMenu.importedLogoPath = logo;
            LogoMenu.importedAnimationPath = animation;
            // The check box starts from the stored noLogo.
            Assert.True(Field<CheckBox>(menu, "noLogoCheckBox").Checked);

            Click(menu, "logoSaveButton");
            Settings.Default.Reload();

            Assert.Equal(File.ReadAllBytes(logo), File.ReadAllBytes(Dirc.logoPath + "NintendoLogo.png"));
            Assert.Equal(File.ReadAllBytes(animation), File.ReadAllBytes(Dirc.logoPath + "StartupMovie.gif"));
            // Without "set default", no-logo goes only to the static field, and the stored value
            // ends up false.
            Assert.True(LogoMenu.isNoLogo);
            Assert.False(Settings.Default.noLogo);
        }

        [Fact]
        public void Save_AsDefault_StoresTheChosenPaths_KeepsTheSavedOneForAnEmptySessionPath_AndStoresNoLogo()
        {
            // The session animation path stays empty throughout this test.
            Settings.Default.importedAnimationPath = "saved.gif";
            Settings.Default.Save();
            var menu = new LogoMenu();
            menu.Show();
            LogoMenu.importedLogoPath = "chosen.png";
            Field<CheckBox>(menu, "setDefaultCheckBox").Checked = true;
            Field<CheckBox>(menu, "noLogoCheckBox").Checked = true;

            Click(menu, "logoSaveButton");
            Settings.Default.Reload();

            Assert.True(Settings.Default.setLogoDefaults);
            Assert.Equal("chosen.png", Settings.Default.importedLogoPath);
            // An empty session path leaves the stored path as it was.
            Assert.Equal("saved.gif", Settings.Default.importedAnimationPath);
            Assert.True(Settings.Default.noLogo);
            // Saving as default sets no session no-logo and writes no files to the logo folder.
            Assert.False(LogoMenu.isNoLogo);
            Assert.False(Directory.Exists(Dirc.logoPath));
        }

        [Fact]
        public void Save_AsDefault_WithNoLogoUntickedWhileItIsSaved_BypassesItForTheSession_UntilItIsTickedAgain()
        {
            // Set in memory only; the constructor reads these values.
            Settings.Default.noLogo = true;
            Settings.Default.setLogoDefaults = true;
            var menu = new LogoMenu();
            menu.Show();
            var noLogo = Field<CheckBox>(menu, "noLogoCheckBox");
            Assert.True(noLogo.Checked);
            Assert.True(Field<CheckBox>(menu, "setDefaultCheckBox").Checked);

            noLogo.Checked = false;
            Click(menu, "logoSaveButton");

            // Unticking a stored no-logo sets the bypass for the session and leaves the stored
            // value true.
            Assert.True(LogoMenu.isNoLogoBypass);
            Assert.True(Settings.Default.noLogo);

            menu = new LogoMenu();
            menu.Show();
            noLogo = Field<CheckBox>(menu, "noLogoCheckBox");
            // The bypass makes the next menu show no-logo unticked.
            Assert.False(noLogo.Checked);
            noLogo.Checked = true;
            Click(menu, "logoSaveButton");

            // Ticking it again clears the bypass, and a fresh menu again shows the stored value.
            Assert.False(LogoMenu.isNoLogoBypass);
            Assert.True(Field<CheckBox>(new LogoMenu(), "noLogoCheckBox").Checked);
        }

        [Fact]
        public void Cancel_PutsBackTheSessionPathsThatAnImportChanged_AndTheSessionNoLogo()
        {
            string before = Picture("before.png", 20, 10, ImageFormat.Png);
            LogoMenu.importedLogoPath = before;
            LogoMenu.isNoLogo = true;
            var menu = new LogoMenu();
            menu.Show();
            Field<CheckBox>(menu, "noLogoCheckBox").Checked = false;
            // Stands in for imports made after the menu opened.
            LogoMenu.importedLogoPath = "imported.png";
            LogoMenu.importedAnimationPath = "imported.gif";

            Click(menu, "logoCancelButton");

            // Cancel restores the values the menu opened with: before.png for the logo, empty for
            // the animation, and no-logo set.
            Assert.Equal(before, LogoMenu.importedLogoPath);
            Assert.Equal("", LogoMenu.importedAnimationPath);
            Assert.True(LogoMenu.isNoLogo);
        }

        [Fact]
        public void ResetAll_ClearsSessionAndSavedValues_AndShowsTheBuiltInImages()
        {
            LogoMenu.importedLogoPath = Picture("session.png", 20, 10, ImageFormat.Png);
            // Sets the static and the stored path to the same file.
            LogoMenu.globalAnimationPath = Settings.Default.importedAnimationPath = Picture("saved.gif", 30, 10, ImageFormat.Gif);
            Settings.Default.importedLogoPath = "saved.png";
            Settings.Default.setLogoDefaults = true;
            Settings.Default.Save();
            var menu = new LogoMenu();
            menu.Show();

            Click(menu, "resetAllButton");
            Settings.Default.Reload();

            // Reset All clears the session path, the stored paths and the default flag, and shows
            // the built-in images.
            Assert.Equal("", LogoMenu.importedLogoPath);
            Assert.Equal("", LogoMenu.globalAnimationPath);
            Assert.Equal("", Settings.Default.importedLogoPath);
            Assert.Equal("", Settings.Default.importedAnimationPath);
            Assert.False(Settings.Default.setLogoDefaults);
            Assert.False(Field<CheckBox>(menu, "setDefaultCheckBox").Checked);
            Assert.Equal(BuiltInLogo, LogoPreview(menu));
            Assert.Equal(BuiltInAnimation, AnimationPreview(menu));
        }

        [Fact]
        public void SaveLogos_WithNothingChosen_WritesBothBuiltInImages()
        {
            // With all paths empty, both built-in images are written.
            LogoMenu.SaveLogos();

            Assert.Equal(BuiltInLogo, SizeOf(Dirc.logoPath + "NintendoLogo.png"));
            Assert.Equal(BuiltInAnimation, SizeOf(Dirc.logoPath + "StartupMovie.gif"));
        }

        [Fact]
        public void SaveLogos_CopiesASessionPath_AndGivesTheBuiltInImageForASessionFileThatIsGone()
        {
            string logo = Picture("logo.png", 20, 10, ImageFormat.Png);
            LogoMenu.importedLogoPath = logo;
            // This file is never created.
            LogoMenu.importedAnimationPath = Path.Combine(dir, "gone.gif");
            string log = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "log.txt");
            // File.Delete does not throw for a missing file. Clearing the log means the later
            // check sees only this run.
            File.Delete(log);

            var boxes = ClosingModals(LogoMenu.SaveLogos);

            Assert.Equal(File.ReadAllBytes(logo), File.ReadAllBytes(Dirc.logoPath + "NintendoLogo.png"));
            Assert.Equal(BuiltInAnimation, SizeOf(Dirc.logoPath + "StartupMovie.gif"));
            // The missing path is cleared, so the next save does not report it again.
            Assert.Equal("", LogoMenu.importedAnimationPath);
            // One box for the missing animation; the logo copies without one.
            Assert.Single(boxes);
            Assert.Contains("Animation Missing from path", File.ReadAllText(log));
        }

        [Fact]
        public void OlderLogoMenu_SaveWithoutDefault_CopiesTheChosenFilesIntoTheLogoFolder_AndASavedNoLogoCanBeUnticked()
        {
            string logo = Picture("logo.png", 20, 10, ImageFormat.Png);
            string animation = Picture("animation.gif", 30, 10, ImageFormat.Gif);
            Settings.Default.noLogo = true;
            // Logo_Menu keeps its own static fields, separate from LogoMenu.
            var menu = new Logo_Menu();
            menu.Show();
            Logo_Menu.importedLogoPath = logo;
            Logo_Menu.importedAnimationPath = animation;
            var noLogo = Field<CheckBox>(menu, "noLogoCheckBox");
            Assert.True(noLogo.Checked);
            noLogo.Checked = false;
            Assert.False(noLogo.Checked);

            Click(menu, "logoSaveButton");

            Assert.Equal(File.ReadAllBytes(logo), File.ReadAllBytes(Dirc.logoPath + "NintendoLogo.png"));
            Assert.Equal(File.ReadAllBytes(animation), File.ReadAllBytes(Dirc.logoPath + "StartupMovie.gif"));
            Assert.False(Logo_Menu.isNoLogo);
        }
    }
}
