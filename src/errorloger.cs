/*
 * Appends a timestamped message to errorlog.txt in the given folder, creating the file if needed;
 * each entry starts with a newline.
 */
using System;

namespace Scraper_csharp
{
    public class errorloger
    {
        public static void LogError(string StartUpPath, string message)
        {
            System.IO.File.AppendAllText(StartUpPath + @"\errorlog.txt", Environment.NewLine + DateTime.Now.ToString()  + " - " + message);
        }
    }
}
