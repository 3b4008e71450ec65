using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Scraper_csharp
{
    public partial class ProjectPropertiesWindow : Form
    {
        private Project project;
        private MainWindow mainWindow;
        private BindingSource headers;

        public ProjectPropertiesWindow(Project project, MainWindow mainWindow)
        {
            InitializeComponent();
            this.project = project;
            this.mainWindow = mainWindow;
            delayNumeric.Value = project.delay;
            localScrapCheck.Checked = project.LocalScrap;
            convertGetToPostCheck.Checked = project.ConvertGetToPost;
            headers = new BindingSource() { DataSource = project.webHeaders.Where(h => h != null).ToList() };
            headersGrid.DataSource = headers;
            // The choices are "none" and the key row of the static data, so item i + 1 is column i.
            urlColumnCombo.Items.Add("none");
            if (project.staticData != null && project.staticData.Count > 0)
            {
                urlColumnCombo.Items.AddRange(project.staticData[0].ToArray());
            }
            urlColumnCombo.SelectedIndex = project.urlColumnInStaticData + 1;
        }

        /// <summary>
        /// Headers are added with this button rather than the grid's new row, since Mono's grid
        /// throws when the first row of an empty bound list is typed in.
        /// </summary>
        private void AddHeaderBtn_Click(object sender, EventArgs e)
        {
            headers.Add(new WebHeaders());
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            headersGrid.EndEdit();
            project.delay = (int)delayNumeric.Value;
            project.LocalScrap = localScrapCheck.Checked;
            project.ConvertGetToPost = convertGetToPostCheck.Checked;
            project.webHeaders = WebHeaders.getHeaders(headersGrid);
            int urlColumn = urlColumnCombo.SelectedIndex - 1;
            if (urlColumn != project.urlColumnInStaticData)
            {
                // A run reads Urls, so the chosen column's values (below the key row) become the
                // project's URLs.
                project.urlColumnInStaticData = urlColumn;
                if (urlColumn != -1)
                {
                    project.Urls = project.staticData.Skip(1).Select(row => row[urlColumn]).ToArray();
                }
                mainWindow.updateUrlsFromStaticData();
            }
            mainWindow.setProjectSavedFalse();
            Close();
        }
    }
}
