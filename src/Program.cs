using Scraper_csharp.Properties;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Scraper_csharp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono's settings provider saves a setting that still holds its default as empty, so
            // each one is set to its own value before anything saves.
            foreach (SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default[property.Name] = Settings.Default[property.Name];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
