/*
 * Shows a list of ErrorObject entries, one line each, made of the exception message, the column
 * and the URL. Two menu items switch between all entries and only download failures. Two flags
 * track the current view, so clicking the view already shown does nothing. The save item writes
 * whatever lines are currently shown to a text file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Scraper_csharp
{
    public partial class ExceptionsWindow : Form
    {
        bool showing_url_errors = false;
        bool showing_all = true;
        /// <summary>
        /// Set only by the list constructor; the parameterless constructor leaves it null.
        /// </summary>
        List<ErrorObject> ErrorList;
        public ExceptionsWindow()
        {
            InitializeComponent();
        }
        public ExceptionsWindow(List<ErrorObject> ErrorList)
        {
           
            InitializeComponent();
            this.ErrorList = ErrorList;
            foreach (ErrorObject e in ErrorList)
            {
                listBox1.Items.Add(e.ExceptionObject.Message + " at column[" + e.ColumnName + "] , url=[" + e.UrlString + "]");
            }
        }

        public void show_all()
        {
            listBox1.Items.Clear();
            foreach (ErrorObject e in ErrorList)
            {
                listBox1.Items.Add(e.ExceptionObject.Message + " at column[" + e.ColumnName + "] , url=[" + e.UrlString + "]");
            }
        }

        public void show_url_errors()
        {
            listBox1.Items.Clear();
            foreach (ErrorObject e in ErrorList)
            {
                // The filter is a case-sensitive substring match on the message text, so only
                // messages containing exactly that phrase count as URL errors.
                if( e.ExceptionObject.Message.Contains("couldn't download") )
                    listBox1.Items.Add(e.ExceptionObject.Message + " at column[" + e.ColumnName + "] , url=[" + e.UrlString + "]");
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list for a filter also changes the selection, with nothing selected.
            if (listBox1.SelectedIndex != -1)
                MessageBox.Show(listBox1.Text);    
        }

        private void ExceptionsWindow_Load(object sender, EventArgs e)
        {

        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Text File | *.txt";
                dialog.ShowDialog();
                // A cancelled dialog leaves FileName empty, so nothing is written.
                if (dialog.FileName != null && dialog.FileName != "")
                {
                    // Saves the list box contents rather than ErrorList, so a filtered view saves
                    // only the filtered lines.
                    string[] s = new string[listBox1.Items.Count];
                    for (int i = 0; i < listBox1.Items.Count;i++)
                    {
                        s[i] = listBox1.Items[i].ToString();
                    }
                    System.IO.File.WriteAllLines(dialog.FileName, s);
                    MessageBox.Show("Saved!");
                }
            } catch (Exception ex)
            {
                MessageBox.Show("Couldn't save the file");
                errorloger.LogError(Application.StartupPath, ex.Message);
            }
        }

        private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two flags are only changed here and in the URL handler, and are always set to
            // opposite values.
            if( !showing_all )
            {
                showing_url_errors = false;
                showing_all = true;
                show_all();
            }
        }

        private void showOnlyUrlErrorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showing_url_errors == false)
            {
                show_url_errors();
                showing_url_errors = true;
                showing_all = false;
            }
        }
    }
}
