/*
 * Lets the user set the project's thread count and hands the value to mainWindow.changeThreads
 * when OK is pressed.
 */
using System;
using System.Windows.Forms;

namespace Scraper_csharp
{
    public partial class ProjectThreadChangeWindow : Form
    {
        private MainWindow mainWindow;

        public ProjectThreadChangeWindow(MainWindow mainWindow)
        {
            InitializeComponent();
            this.mainWindow = mainWindow;
            // NumericUpDown throws on a value outside its 1 to 64 range, so a stored 0 shows as 1
            // and 100 as 64.
            threadsNumeric.Value = Math.Max(1, Math.Min(64, mainWindow.getProject().getThreads()));
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            mainWindow.changeThreads((int)threadsNumeric.Value);
            Close();
        }
    }
}
