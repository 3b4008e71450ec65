using System.Collections.Generic;
using System.Windows.Forms;

namespace Scraper_csharp.GUI
{
    /// <summary>
    /// Shows a run's rows while it scrapes. It can't be closed until the run's end sets
    /// Closeable.
    /// </summary>
    public partial class DataViewWindow : Form
    {
        public bool Closeable = false;

        public DataViewWindow()
        {
            InitializeComponent();
        }

        public DataViewWindow(List<string> columnHeaders)
        {
            InitializeComponent();
            foreach (string header in columnHeaders)
            {
                dataGridView1.Columns.Add(header, header);
            }
        }

        public void SetTitle(string title)
        {
            this.Text = title;
        }

        /// <summary>
        /// The values are copied into the grid, since the caller clears and refills the same list
        /// for the next row.
        /// </summary>
        public void addRow(List<string> row)
        {
            dataGridView1.Rows.Add(row.ToArray());
        }

        private void DataViewWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !Closeable;
        }
    }
}
