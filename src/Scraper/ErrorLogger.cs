namespace Scraper_csharp.Scraper
{
    class ErrorLogger
    {
        /// <summary>
        /// The body is empty, so calling this records nothing.
        /// </summary>
        public static void LogError(string message)
        {
        }
    }
}
