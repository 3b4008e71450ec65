/*
 * Shows the seven user settings in six check boxes and one text box and writes them back. The
 * constructor copies each value from Settings.Default into its control, and SaveBtn_Click copies
 * them the other way, stores them and closes the window; closing the window any other way leaves
 * the stored settings as they were.
 */
using Scraper_csharp.Properties;
using System;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// The user settings that the other windows read and that no other window sets.
    /// </summary>
    public partial class SettingsWindow : Form
    {
        public SettingsWindow(MainWindow mainWindow)
        {
            // InitializeComponent has to run before the assignments below, since the controls are
            // null until it creates them.
            InitializeComponent();
            showMessageBoxWhenDoneCheck.Checked = Settings.Default.showMessageBoxWhenDone;
            loadPreviousProjectCheck.Checked = Settings.Default.loadPreviousProject;
            showResultWhileScrapingCheck.Checked = Settings.Default.ShowResultWhileScraping;
            arrowOrderCheck.Checked = Settings.Default.arrowOrder;
            projectsFolderCheck.Checked = Settings.Default.openDialogDefaultLocationToProjectsFolder;
            autoSaveCheck.Checked = Settings.Default.autoSave;
            libreOfficeText.Text = Settings.Default.LibreOffice;
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            Settings.Default.showMessageBoxWhenDone = showMessageBoxWhenDoneCheck.Checked;
            Settings.Default.loadPreviousProject = loadPreviousProjectCheck.Checked;
            Settings.Default.ShowResultWhileScraping = showResultWhileScrapingCheck.Checked;
            Settings.Default.arrowOrder = arrowOrderCheck.Checked;
            Settings.Default.openDialogDefaultLocationToProjectsFolder = projectsFolderCheck.Checked;
            Settings.Default.autoSave = autoSaveCheck.Checked;
            Settings.Default.LibreOffice = libreOfficeText.Text;
            // The assignments above change only the in-memory values; Save writes them to the user
            // settings file so they survive a restart.
            Settings.Default.Save();
            Close();
        }
    }
}
