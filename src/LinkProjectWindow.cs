using System;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// Runs several projects, each in a main window of its own.
    /// </summary>
    public partial class LinkProjectWindow : Form
    {
        public LinkProjectWindow()
        {
            InitializeComponent();
        }

        private void AddBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Simple Web Scraper Project | *.sws";
            dialog.Multiselect = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                projectsList.Items.AddRange(dialog.FileNames);
            }
        }

        private void RemoveBtn_Click(object sender, EventArgs e)
        {
            if (projectsList.SelectedIndex >= 0)
            {
                projectsList.Items.RemoveAt(projectsList.SelectedIndex);
            }
        }

        /// <summary>
        /// Each window is shown, so its Load runs as at start. Once it has loaded its project,
        /// saving it with run-after-save set opens that project's scraper window.
        /// </summary>
        private void RunBtn_Click(object sender, EventArgs e)
        {
            foreach (string path in projectsList.Items)
            {
                MainWindow window = new MainWindow();
                window.Show();
                window.OpenProject(path);
                while (window.isProjectWorkerBusy())
                {
                    Application.DoEvents();
                }
                window.setRunProjectAfterSave();
                window.SaveProject(path);
            }
        }
    }
}
