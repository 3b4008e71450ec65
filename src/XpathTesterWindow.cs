/*
 * Runs the typed xpath and attribute against test.html in the startup folder and lists the
 * matches, or adds them to the main window's project as a new column.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// Tries an xpath and attribute on test.html and can add them as a column.
    /// </summary>
    public partial class XpathTesterWindow : Form
    {
        private MainWindow mainWindow;

        public XpathTesterWindow(MainWindow mainWindow)
        {
            InitializeComponent();
            this.mainWindow = mainWindow;
        }

        private void TestBtn_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed test shows only its error message.
            resultsList.Items.Clear();
            try
            {
                string page = File.ReadAllText(Application.StartupPath + "\\test.html");
                resultsList.Items.AddRange(ScrapFunctions.XpathScrap(page, xpathText.Text, attributeText.Text, new XpathScrapArgs()));
            }
            catch (XpathException ex)
            {
                resultsList.Items.Add(ex.Message);
            }
        }

        private void AddColumnBtn_Click(object sender, EventArgs e)
        {
            // The name counts the project's current scripts: with 3 scripts it is "Column 4".
            string name = "Column " + (mainWindow.getProject().Scripts.Count + 1);
            mainWindow.addRow(new Script(name, xpathText.Text, attributeText.Text, "", false, true));
            mainWindow.setProjectSavedFalse();
        }
    }
}
