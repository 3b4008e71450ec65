namespace Scraper_csharp.GUI.ScriptBox_settings
{
    public static class ScriptHelperFunctions
    {
        /// <summary>
        /// Joins the values into one cell: "a", "b" with ", " gives "a, b".
        /// </summary>
        public static string toSingleRow(string[] values, string separator)
        {
            return string.Join(separator, values);
        }
    }
}
