using System;
using System.Windows.Forms;
using SolviTra.Control;

namespace SolviTra.Nro2Nsp.Example
{
    /// <summary>
    /// Does the calling program's part for the dialogs of the library:
    /// Example.exe [logo | theme | update VERSION NOTES]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // With no argument the logo menu runs, so a bare start behaves like "logo".
            string job = args.Length > 0 ? args[0] : "logo";
            switch (job)
            {
                case "logo":
                    Application.Run(new LogoMenu());
                    // Application.Run returns only when the menu closes, so SaveLogos writes what
                    // was chosen in it. The caller reads the folder and the no-logo flag from the
                    // two output lines.
                    LogoMenu.SaveLogos();
                    Console.WriteLine(Dirc.logoPath);
                    Console.WriteLine(LogoMenu.isNoLogo);
                    break;
                case "theme":
                    Application.Run(new Theme_Menu());
                    break;
                case "update":
                    // A missing version leaves an empty string, and the message then reads
                    // "Version  is available".
                    string version = args.Length > 1 ? args[1] : "";
                    Update.currentUpdateVersion = version;
                    Update.MessageOutput = "Version " + version + " is available. Download it now?";
                    Update.WhatsNewOutput = args.Length > 2 ? args[2] : "";
                    Application.Run(new UpdateDialog());
                    // Prints True or False for the caller to read.
                    Console.WriteLine(UpdateDialog.downloadUpdateRequested);
                    break;
                default:
                    Console.Error.WriteLine("Example.exe [logo | theme | update VERSION NOTES]");
                    // Exit code 2 marks an unknown job.
                    Environment.Exit(2);
                    break;
            }
        }
    }
}
