using System;
using System.Windows.Forms;

namespace Scraper_csharp
{
    public partial class AddNewColumnWindow : Form
    {
        private MainWindow mainWindow;

        public AddNewColumnWindow(Project project, MainWindow mainWindow)
        {
            InitializeComponent();
            this.mainWindow = mainWindow;
        }

        private void AddBtn_Click(object sender, EventArgs e)
        {
            mainWindow.addRow(new Script(columnNameText.Text, xpathText.Text, attributeText.Text, commandsText.Text, repeatValuesCheck.Checked, visibleCheck.Checked));
            mainWindow.setProjectSavedFalse();
            Close();
        }
    }
}
