using Scraper_csharp.GUI.Operations;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// One column of a project. The grid makes one column per public property in declaration
    /// order, and MainWindow's right-click menus go by that index (2 = Attribute, 3 = Commands).
    /// </summary>
    public class Script
    {
        /// <summary>
        /// A field, so the grid shows no column for it while Json.NET still saves it.
        /// </summary>
        public List<Operation> operations = new List<Operation>();

        /// <summary>
        /// Used by the grid's new row, CsvHelper and Json.NET. A new row is visible, as the
        /// grid's Visibility column shows by default.
        /// </summary>
        public Script()
        {
            Visbility = true;
        }

        public Script(string columnName, string expression, string attribute, string commands, bool repeatValues, bool visbility)
        {
            ColumnName = columnName;
            Expression = expression;
            Attribute = attribute;
            Commands = commands;
            RepeatValues = repeatValues;
            Visbility = visbility;
        }

        public string ColumnName { get; set; }
        public string Expression { get; set; }
        public string Attribute { get; set; }
        public string Commands { get; set; }
        public bool RepeatValues { get; set; }
        public bool Visbility { get; set; }
        public string ScriptCode { get; set; }

        /// <summary>
        /// Casts each row's DataBoundItem, as WebHeaders.getHeaders does. The grid's new row adds
        /// null.
        /// </summary>
        public static List<Script> getList(DataGridView dg)
        {
            List<Script> scripts = new List<Script>();

            foreach (DataGridViewRow dr in dg.Rows)
            {
                scripts.Add((Script)dr.DataBoundItem);
            }

            return scripts;
        }
    }
}
