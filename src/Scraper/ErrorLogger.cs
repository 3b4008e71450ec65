namespace Scraper_csharp.Scraper
{
    class ErrorLogger
    {
        /// <summary>
        /// Writes to the same errorlog.txt beside the exe as errorloger.
        /// </summary>
        public static void LogError(string message)
        {
            errorloger.LogError(System.Windows.Forms.Application.StartupPath, message);
        }
    }
}
