using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolviTra.Control;
using SolviTra.Control.Properties;
using SolviTra.Nro2Nsp;
using Xunit;

// WinForms on Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nro2Nsp.Tests
{
    /// <summary>
    /// Puts the settings, the dialogs' static fields and the logo folder back to a fresh start
    /// before each test, and reaches the dialogs' private controls.
    /// </summary>
    public abstract class DialogTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "Nro2Nsp.Tests." + Guid.NewGuid().ToString("N"));

        protected DialogTest()
        {
            // Settings.Reset does not bring back the defaults under Mono, so each is set by hand.
            foreach (SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            }
            Settings.Default.Save();
            LogoMenu.importedLogoPath = LogoMenu.importedAnimationPath = "";
            LogoMenu.globalLogoPath = LogoMenu.globalAnimationPath = "";
            LogoMenu.isNoLogo = LogoMenu.isNoLogoBypass = false;
            Logo_Menu.importedLogoPath = Logo_Menu.importedAnimationPath = "";
            Logo_Menu.globalLogoPath = Logo_Menu.globalAnimationPath = "";
            Logo_Menu.isNoLogo = false;
            UpdateDialog.downloadUpdateRequested = false;
            Update.MessageOutput = Update.currentUpdateVersion = Update.WhatsNewOutput = "";
            if (Directory.Exists(Dirc.logoPath))
            {
                Directory.Delete(Dirc.logoPath, true);
            }
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(dir, true);
        }

        /// <summary>A picture of the given size, saved in the test's own folder.</summary>
        protected string Picture(string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(dir, name);
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, format);
            }
            return path;
        }

        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs the action while a timer closes every modal box it opens, and returns each box's
        /// type, caption and texts.
        /// </summary>
        protected static List<string> ClosingModals(Action action)
        {
            var seen = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Add(box.GetType().Name + ": " + box.Text + " " + string.Join(" ", box.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text)));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }
    }
}
