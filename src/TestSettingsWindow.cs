/*
 * Downloads the page at the typed URL and writes it to test.html in the startup folder, reporting
 * success in the status label or a failure in a message box and the error log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// Downloads one page into test.html beside the exe, which Test script and the Xpath Tester
    /// read.
    /// </summary>
    public partial class TestSettingsWindow : Form
    {
        public TestSettingsWindow(string url)
        {
            InitializeComponent();
            urlText.Text = url;
        }

        private void DownloadBtn_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleWebScraper scraper = new SimpleWebScraper(new Dictionary<string, List<string>>());
                // GetResult blocks the UI thread until the download ends and rethrows its
                // exception unwrapped, so the catch shows the original message.
                string page = scraper.DownloadPage(urlText.Text, new List<WebHeaders>(), true).GetAwaiter().GetResult();
                // WriteAllText replaces any earlier test.html.
                File.WriteAllText(Application.StartupPath + "\\test.html", page);
                statusLabel.Text = "Saved to test.html";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Couldn't download the page: " + ex.Message);
                errorloger.LogError(Application.StartupPath, ex.Message);
            }
        }
    }
}
