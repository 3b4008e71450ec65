using System;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// Asked on File > Exit while the project has unsaved changes. The main window stays disabled
    /// until the prompt is answered.
    /// </summary>
    public partial class ExitPromptWindow : Form
    {
        private MainWindow mainWindow;

        public ExitPromptWindow(MainWindow mainWindow)
        {
            InitializeComponent();
            this.mainWindow = mainWindow;
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            mainWindow.ExitPrompt(true);
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Cancel and closing the prompt both give the main window back.
        /// </summary>
        private void ExitPromptWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainWindow.ExitPrompt(false);
        }
    }
}
