/*
 * Reorders the project's columns in a list box with Up and Down and hands the new order to the
 * main window on OK. The constructor builds a new list of the non-null scripts, dropping the null
 * that the grid's new row adds. Each move swaps two entries in that list and redraws it with the
 * moved entry still selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// Reorders a copy of the columns, so nothing changes until OK.
    /// </summary>
    public partial class changeOrderWindow : Form
    {
        private List<Script> scripts;
        private MainWindow mainWindow;

        public changeOrderWindow(List<Script> scripts, MainWindow mainWindow)
        {
            InitializeComponent();
            this.scripts = scripts.Where(s => s != null).ToList();
            this.mainWindow = mainWindow;
            showScripts(0);
        }

        private void showScripts(int selected)
        {
            scriptsList.Items.Clear();
            foreach (Script s in scripts)
            {
                scriptsList.Items.Add(s.ColumnName ?? "");
            }
            // Guards the empty list, where setting SelectedIndex to 0 would throw.
            if (selected < scripts.Count)
            {
                scriptsList.SelectedIndex = selected;
            }
        }

        /// <summary>
        /// Swaps the selected column with its neighbour at selected + step, when there is one.
        /// </summary>
        private void move(int step)
        {
            int i = scriptsList.SelectedIndex;
            // With no selection i is -1; the other tests stop the first entry moving up and the
            // last moving down, e.g. with 3 entries, i = 2 and step 1 gives 3, so nothing happens.
            if (i < 0 || i + step < 0 || i + step >= scripts.Count)
            {
                return;
            }
            Script s = scripts[i];
            scripts[i] = scripts[i + step];
            scripts[i + step] = s;
            // Selecting i + step keeps the moved column selected, so repeated clicks keep moving
            // it.
            showScripts(i + step);
        }

        private void UpBtn_Click(object sender, EventArgs e)
        {
            move(-1);
        }

        private void DownBtn_Click(object sender, EventArgs e)
        {
            move(1);
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // The main window gets the reordered list and rebinds its grid before the window
            // closes.
            mainWindow.setScript(scripts);
            mainWindow.refreshBind();
            mainWindow.setProjectSavedFalse();
            Close();
        }
    }
}
