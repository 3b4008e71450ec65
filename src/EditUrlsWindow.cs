using System;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// Created once when the main window loads and shown again later, so it reads the project's
    /// URLs each time it opens.
    /// </summary>
    public partial class EditUrlsWindow : Form
    {
        private MainWindow mainWindow;

        public EditUrlsWindow(MainWindow mainWindow)
        {
            InitializeComponent();
            this.mainWindow = mainWindow;
        }

        private void EditUrlsWindow_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                urlsText.Lines = mainWindow.getUrls();
            }
        }

        /// <summary>
        /// setUrls starts the main window's load worker, which throws while it is busy, so this
        /// waits for the worker first.
        /// </summary>
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            while (mainWindow.isProjectWorkerBusy())
            {
                Application.DoEvents();
            }
            mainWindow.setUrls(urlsText.Lines);
            Hide();
        }
    }
}
