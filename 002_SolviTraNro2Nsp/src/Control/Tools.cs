using System;
using System.IO;

namespace SolviTra.Control
{
    public static class Tools
    {
        /// <summary>
        /// Appends the message, with the date and time, as one line to log.txt in the program's
        /// folder.
        /// </summary>
        public static void Logger(string message)
        {
            string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
            File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
