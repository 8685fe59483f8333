using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Globalization;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        string line = null;
        string root = "C:/Nro_Loader";
        string buildpath = @"C:/Nro_Loader/temp/";
        string sourcepath = @"source/";
        string exefspath = @"exefs/";
        string romfspath = @"romfs/";
        string controlpath = @"control/";
        string logopath = @"logo/";
        string iconpath = null;
        string app_name = null;
        string title_id = null;
        public MainWindow()
        {
            InitializeComponent();
            // Only an existing romfs folder triggers the wipe, and the wipe removes everything
            // under root, not just temp, so anything else placed under root is lost at startup.
            if (Directory.Exists(buildpath + romfspath) == true)
            {
                DirectoryInfo dir = new DirectoryInfo(root);
                dir.Delete(true);
            }
        }
        private void Compile_button_Click(object sender, RoutedEventArgs e)
        {
            bool setup_check_return = false;
            // Directories and build files must exist before Setup_Check runs, because the keys
            // check looks for the keys.dat copied into buildpath here, not the one in Resources.
            Make_Dirc_Meta();
            if (Setup_Check(setup_check_return))
            {
                Patch_Build_source();
                Make_Npdm_Nsp();
                Copy_Clean();
                // Relaunches a fresh copy and shuts this one down, because Copy_Clean has deleted
                // the whole root folder (after a failure the fresh copy wipes it), including the
                // icon and romfs files that the form state refers to.
                System.Diagnostics.Process.Start(Application.ResourceAssembly.Location);
                Application.Current.Shutdown();
            }
            else
            {
                MessageBox.Show("System Error..." + Environment.NewLine + "Necessary build components missing..." + Environment.NewLine + "Please refer to the readme for system requirments...");
            }
        }


        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (sdmc_select.IsChecked == true)
            {
                sdmc_path.IsEnabled = true;
                romfs_path.IsEnabled = false;
                romfs_path.Clear();
                romfs_path.AppendText("/application.nro");
                sdmc_path.Clear();

                line = "sdmc:";
                Compile_checks();
                if (Directory.Exists(buildpath + romfspath) == true)
                {
                    // In sdmc mode the launcher loads from the SD card, but a file is still placed
                    // in romfs so that the packer has a non-empty romfs directory. The makefile
                    // template is reused as that filler.
                    File.Copy(@"Resources\mkf.asc", buildpath + romfspath + "fill.nro", true);
                }
                else
                {
                    Directory.CreateDirectory(buildpath + romfspath);
                    File.Copy(@"Resources\mkf.asc", buildpath + romfspath + "fill.nro", true);
                }
                


            }
            else if (romfs_select.IsChecked == true)
            {
                sdmc_path.IsEnabled = false;
                sdmc_path.Clear();
                sdmc_path.AppendText("/switch/application/application.nro");
                romfs_path.Clear();

                line = "romfs:";

                OpenFileDialog dlg2 = new OpenFileDialog();
                dlg2.DefaultExt = ".nro";
                dlg2.Filter = "Hombrew App (*.nro)|*.nro";
                Nullable<bool> result2 = dlg2.ShowDialog();
                if (result2 == true)
                {
                    string filename2 = dlg2.FileName;
                    string shortname2 = dlg2.SafeFileName;
                    // If the dialog is cancelled, romfs_path stays empty, and Compile_checks keeps
                    // the compile button off until an NRO is chosen.
                    romfs_path.AppendText("/" + shortname2);
                   
                    if (Directory.Exists(buildpath + romfspath) == true)
                    {
                        File.Copy(filename2, buildpath + romfspath + shortname2, true);
                    }
                    else
                    {
                        Directory.CreateDirectory(buildpath + romfspath);
                        File.Copy(filename2, buildpath + romfspath + shortname2, true);
                    }

                    
                }
                Compile_checks();

            }
        }

        private void Import_Pictures(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ".jpg";
            dlg.Filter = "Jpeg (*.jpg)|*.jpg";
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                string filename = dlg.FileName;
                Image imagepx = new Bitmap(filename);
                int height = imagepx.Height;
                int width = imagepx.Width;
                imagepx.Dispose();
                iconpath = dlg.FileName;

                Image image2 = Image.FromFile(iconpath);
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                MemoryStream memoryStream = new MemoryStream();
                image2.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                image2.Dispose();
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);

                bitmapImage.StreamSource = memoryStream;
                bitmapImage.EndInit();

                // The image is decoded before the size check, but only a 256x256 JPEG is shown and
                // copied. Any other size leaves the previous icon in place.
                if (height == 256 && width == 256)
                {
                    
                    image_box.Source = bitmapImage;
                    if (Directory.Exists(buildpath + controlpath) == true)
                    {
                        // The JPEG bytes are copied as-is, since the packer expects the icon file
                        // under this language-specific name in the control directory.
                        File.Copy(iconpath, buildpath + controlpath + "icon_AmericanEnglish.dat", true);
                    }
                    else
                    {
                        Directory.CreateDirectory(buildpath + controlpath);
                        File.Copy(iconpath, buildpath + controlpath + "icon_AmericanEnglish.dat", true);
                    }
                    
                    Compile_checks();
                }
                else
                {
                    MessageBox.Show("Invaild file size: Required size 256x256");
                }
            }
        }

        private void Id_box_TextChanged(object sender, TextCompositionEventArgs e)
        {
            int maxLength = 16;
            id_box.MaxLength = maxLength;
            // Every typed character must parse as hex. Pasted text bypasses PreviewTextInput, so
            // the length test in Compile_checks is the only other guard.
            e.Handled = !int.TryParse(e.Text, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out _);
        }
        private void Compile_checks()
        {
            bool name_check = name_box.Text.Length > 0 && name_box.Text != "App Name";
            bool author_check = author_box.Text.Length > 0 && author_box.Text != "Author";
            // The default id shown in the box counts as unset, so the user must enter a different
            // 16-character id.
            bool id_check = id_box.Text.Length == 16 && id_box.Text != "01000A0000000000";
            bool version_check = version_box.Text.Length > 0;
            bool sdmc_romfs_check = line != null && (line != "romfs:" || romfs_path.Text.Length > 0);
            bool icon_check = false;
            string icon_check_path = buildpath + controlpath + "icon_AmericanEnglish.dat";
            icon_check = System.IO.File.Exists(icon_check_path);

            // The compile button is enabled only after a launch source is chosen and the icon has
            // been copied into control. Edits to the text boxes do not re-run this check.
            if (name_check && author_check && id_check && version_check && sdmc_romfs_check && icon_check != false)
            {
                compile_button.IsEnabled = true;
            }
            else
            {
                compile_button.IsEnabled = false;
            }
        }
        private void Make_Dirc_Meta()
        {
            //make temp directories
            
            try
            {
                
                Directory.CreateDirectory(buildpath);
                Directory.CreateDirectory(buildpath + sourcepath);
                Directory.CreateDirectory(buildpath + exefspath);
                Directory.CreateDirectory(buildpath + logopath);

                if (Directory.Exists(buildpath + romfspath) == false)
                {
                    Directory.CreateDirectory(buildpath + romfspath);
                }
                if (Directory.Exists(buildpath + controlpath) == false)
                {
                    Directory.CreateDirectory(buildpath + controlpath);
                }

                
                //Copy necessary build components
                File.Copy(@"Resources\lind.asc", buildpath + sourcepath + "trampoline.s", true);
                File.Copy(@"Resources\hacbrewpack.exe", buildpath + "hacbrewpack.exe", true);
                File.Copy(@"Resources\linkle.exe", buildpath + "linkle.exe", true);
                File.Copy(@"Resources\logo\NintendoLogo.png", buildpath + logopath + "NintendoLogo.png", true);
                File.Copy(@"Resources\logo\StartupMovie.gif", buildpath + logopath + "StartupMovie.gif", true);
                File.Copy(@"Resources\keys.dat", buildpath + "keys.dat", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " -- File copying failed, make sure the file missing is int the " + '"' + "Resources" + '"' + " next to the Application");
            }
            
            app_name = name_box.Text;
            title_id = id_box.Text;
            string author_name = author_box.Text;
            string version = version_box.Text;

            //Create app.json/makefile
            string mctasc = File.ReadAllText(@"Resources\mct.asc");
            // The placeholder tokens are replaced everywhere they appear in the template. User
            // text is inserted unescaped, so quotes in a name reach app.json verbatim.
            mctasc = mctasc.Replace("Title_ID", title_id);
            mctasc = mctasc.Replace("App_Name", app_name);
            mctasc = mctasc.Replace("Created_By", author_name);
            mctasc = mctasc.Replace("Version_Number", version);
            File.WriteAllText(buildpath + "app.json", mctasc);

            string mkfasc = File.ReadAllText(@"Resources\mkf.asc");
            mkfasc = mkfasc.Replace("Title_ID", title_id);
            mkfasc = mkfasc.Replace("App_Name", app_name);
            mkfasc = mkfasc.Replace("Created_By", author_name);
            mkfasc = mkfasc.Replace("Version_Number", version);
            File.WriteAllText(buildpath + "makefile", mkfasc);
        }

        private void Patch_Build_source()
        {
            string romfs_string = romfs_path.Text;
            string sdmc_string = sdmc_path.Text;
            

            if (line == "romfs:")
            {
                var txtlines2 = File.ReadAllLines(@"Resources\insc.asc");
                // Lines 216 and 217 of the template are overwritten by index, so the template must
                // keep its launch-path strcpy calls at exactly those positions; a shorter template
                // throws IndexOutOfRangeException. The path is written into a C string literal
                // unescaped, so a quote or backslash in it ends up in main.c verbatim.
                txtlines2[216] = "         strcpy(g_nextNroPath, " + '"' + line + romfs_path.Text + '"' + ");";
                txtlines2[217] = "         strcpy(g_nextArgv,    " + '"' + line + romfs_path.Text + '"' + ");";
                File.WriteAllLines(buildpath + sourcepath + "main.c", txtlines2);
            }
            else if (line == "sdmc:")
            {
                var txtlines2 = File.ReadAllLines(@"Resources\insc.asc");
                // The sdmc branch uses the user-typed sdmc_path text after the "sdmc:" prefix,
                // e.g. "sdmc:" + "/switch/x.nro" gives "sdmc:/switch/x.nro".
                txtlines2[216] = "         strcpy(g_nextNroPath, " + '"' + line + sdmc_path.Text + '"' + ");";
                txtlines2[217] = "         strcpy(g_nextArgv,    " + '"' + line + sdmc_path.Text + '"' + ");";
                File.WriteAllLines(buildpath + sourcepath + "main.c", txtlines2);
            }


            ProcessStartInfo startInfo;
            startInfo = new ProcessStartInfo();
            try
            {
                startInfo.FileName = @"C:\windows\system32\cmd.exe";
                // Runs make over the generated makefile and waits, so build/exefs exists before
                // Make_Npdm_Nsp copies from it. A failed build is not detected here and only
                // surfaces as a missing-file exception later.
                startInfo.Arguments = "/c make -C  " + buildpath;


                Process process = Process.Start(startInfo);
                process.WaitForExit();
                process.Dispose();
            }
            catch (Exception dmp)
            {
                MessageBox.Show(dmp.Message);
            }
            
        }


        private void Make_Npdm_Nsp()
        {
            //Copy main and main.npdm
            try
            {
                ProcessStartInfo startInfo;
                startInfo = new ProcessStartInfo();
                startInfo.FileName = @"C:\windows\system32\cmd.exe";
                // linkle turns app.json into control.nacp. This must finish before hacbrewpack
                // reads the control directory.
                startInfo.Arguments = "/c " + buildpath + "linkle" + " nacp " + buildpath + "app.json" + " " + buildpath + controlpath + "control.nacp";


                Process process = Process.Start(startInfo);

                process.WaitForExit();
                process.Dispose();

                File.Copy(buildpath + @"build/exefs/main", buildpath + exefspath + "main", true);
                File.Copy(buildpath + @"build/exefs/main.npdm", buildpath + exefspath + "main.npdm", true);
            }
            catch (Exception dmp)
            {
                MessageBox.Show(dmp.Message + Environment.NewLine +
                    "Source failed to build, reinstall devkitpro and try again");
                return;
            }



            ProcessStartInfo startInfo2;
            startInfo2 = new ProcessStartInfo();
            try
            {
                startInfo2.FileName = @"C:\windows\system32\cmd.exe";
                // The packer writes the package into buildpath, named by the title id, which
                // Copy_Clean expects as "<title_id>.nsp". The literal "+ " is passed through as an
                // argument.
                startInfo2.Arguments = "/c " + buildpath + "hacbrewpack.exe -k " + buildpath + "keys.dat --tempdir " + buildpath + @"raw/ " + "--ncadir " + buildpath + @"nca/ " + 
                    "+ --nspdir " + buildpath + " " + "--exefsdir " + buildpath + exefspath +
                    " --romfsdir " + buildpath + romfspath + " --logodir " + buildpath + logopath
                + " --controldir " + buildpath + "control";


                Process process = Process.Start(startInfo2);

                process.WaitForExit();
                process.Dispose();
            }
            catch (Exception dmp)
            {
                MessageBox.Show(dmp.Message);
            }

        }
        private void Copy_Clean()
        {
            
            //Move nsp to exe location
            string current_dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string pathString = buildpath;
            string titleid = title_id + ".nsp";
            string combined_string = System.IO.Path.Combine(pathString, titleid);
            // Removes everything except ASCII letters, digits, '.', '_' and '-', e.g. "My App!"
            // with id 0100ABCD00000000 becomes "MyApp_0100ABCD00000000.nsp".
            string appname = RemoveSpecialCharacters(app_name + "_" + title_id + ".nsp");
            string combined_string2 = System.IO.Path.Combine(current_dir, appname);

            
            try
            {
                File.Copy(combined_string, combined_string2, true);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine +
                    "It appears building the nsp failed, please verify the proper keys are in keys.dat file -- refer to Keys.dat template.txt");
                return;
            }

            //Delete temp files
            DirectoryInfo dir = new DirectoryInfo(root);
            // Reached only when the copy succeeded. After a failure root is left as it is, and the
            // relaunched program wipes it at startup, since romfs exists.
            dir.Delete(true);
            compile_button.Content = "Compiled";
            MessageBox.Show("Your " + app_name + ".nsp has been created!");
            
        }

        /// <summary>
        /// The parameter is not read. The result is true only when both keys.dat and the libnx
        /// header exist, and only a missing devkitPro installation shows a message.
        /// </summary>
        private bool Setup_Check(bool setup_check_return)
        {
            string keys_match = buildpath + "keys.dat";
            string devkit_match = @"C:\devkitPro\libnx\include\switch.h";
            bool keys_found = false;
            bool devkitpro_found = false;

            if (File.Exists(keys_match))
            {
                keys_found = true;
                
            }
            else
            {
                keys_found = false;

            }

            if (File.Exists(devkit_match))
            {
                devkitpro_found = true;

            }
            else
            {
                devkitpro_found = false;
                MessageBox.Show("Devkitpro missing, Make sure its installed and restart the program");

            }


            return keys_found && devkitpro_found;

        }

        /// <summary>
        /// Keeps ASCII alphanumerics and ".", "_" and "-" only. Input that is empty or fully
        /// filtered gives an empty string.
        /// </summary>
        private string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == '-')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

    }
}
