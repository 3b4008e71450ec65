/*
 * Holds a table of column names and rows of cell strings in memory and writes it out as quoted CSV
 * text. Rows are checked against the column list when they are set or added, so the column list
 * must be in place first. A row may have fewer cells than there are columns, but never more. All
 * three output paths use the same format: one built string, a built string with progress reports
 * to a BackgroundWorker, or fields streamed straight to a StreamWriter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CsvRemix
{
    public class CsvFile
    {
        /// <summary>
        /// Kept by reference: SetColumnList stores the caller's list, so later changes to that list
        /// show up here.
        /// </summary>
        private List<string> ColumnList = new List<string>();
        private List<List<string>> RowsList = new List<List<string>>();
        private string FileName;
        
        public string GetFileName()
        {
            return FileName;
        }

        public void SetFileName(string FileName)
        {
            this.FileName = FileName;
        }

        public void SetColumnList(List<string> HeaderList)
        {
            ColumnList = HeaderList;
        }

        public void AddColumn(string column)
        {
            ColumnList.Add(column);
        }
        public List<string> GetColumnList()
        {
            return ColumnList;
        }

        public void SetRowsList(List<List<string>> RowsList)
        {
            // Every row is checked before the field is replaced, so if one row throws, the
            // previous rows stay in place.
            foreach (List<string> row in RowsList)
            {
                ValidateRow(row);
            }
            this.RowsList = RowsList;
        }

        public void AddRow(List<string> Row)
        {
            if (ValidateRow(Row))
            {
                RowsList.Add(Row);
            }
        }
        
        /// <summary>
        /// Problems are thrown rather than returned as false, so true is the only value that comes
        /// back. A row with 3 cells passes against 3 or more columns and throws against 2.
        /// </summary>
        private bool ValidateRow(List<string> Row)
        {
            if (ColumnList == null)
            {
                throw new ColumnListNullException();
            } else if (Row.Count > ColumnList.Count)
            {
                throw new RowCellCountMismatchException();
            }
            return true;
        }

        /// <summary>
        /// Each field is wrapped in quotes, with inner quotes doubled, and followed by a comma.
        /// Columns a and b"c give "a","b""c", with the trailing comma kept. Each row starts on a
        /// new line, and no newline follows the last row. A null name or cell throws on Replace.
        /// </summary>
        public override string ToString()
        {
            string file = "";
            foreach (string column in ColumnList)
            {
                file = file + "\"" + column.Replace("\"", "\"\"") + "\",";
            }
            foreach (List<string> Row in RowsList)
            {
                file += Environment.NewLine; 
                foreach (string cell in Row)
                {
                    file = file + "\"" + cell.Replace("\"","\"\"") + "\",";
                }
            }
            return file;
        }

        public string ToString(System.ComponentModel.BackgroundWorker bg)
        {
            string file = "";
            foreach (string column in ColumnList)
            {
                file = file + "\"" + column.Replace("\"", "\"\"") + "\",";
            }
            for (int index = 0; index < RowsList.Count; index++)
            {
                file += Environment.NewLine;
                foreach (string cell in RowsList[index])
                {
                    file = file + "\"" + cell.Replace("\"", "\"\"") + "\",";
                }
                // Progress is the integer percent of rows done, so 3 rows report 33, 66 and then
                // 100. The worker must have WorkerReportsProgress enabled, or ReportProgress
                // throws.
                bg.ReportProgress((index + 1) * 100 / RowsList.Count);
            }
            return file;
        }

        public void SaveToFile(string location)
        {
            System.IO.File.WriteAllText(location, ToString());
        }

        /// <summary>
        /// Uses the same format as ToString, but writes each field straight to the file instead of
        /// building the whole text in memory. Any existing file is overwritten, and the using block
        /// closes the file even when a write throws.
        /// </summary>
        public void SaveToFileAsync(string location, System.ComponentModel.BackgroundWorker bg )
        {
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(location, false))
            {
                foreach (string column in ColumnList)
                {
                    sw.Write("\"" + column.Replace("\"", "\"\"") + "\",");
                }
                for (int index = 0; index < RowsList.Count; index++)
                {
                    sw.Write(Environment.NewLine);
                    foreach (string cell in RowsList[index])
                    {
                        sw.Write("\"" + cell.Replace("\"", "\"\"") + "\",");
                    }
                    bg.ReportProgress((index + 1) * 100 / RowsList.Count);
                }
            }
        }

        public void SaveToFile(string location,System.ComponentModel.BackgroundWorker bg)
        {
            System.IO.File.WriteAllText(location, ToString(bg));
        }
    }
    public class RowCellCountMismatchException : Exception
    {
        /// <summary>
        /// Appends the type name to whatever HelpLink was set; with none set, the link is just the
        /// name.
        /// </summary>
        public override string HelpLink { get => base.HelpLink + "RowCellCountMismatchException"; set => base.HelpLink = value; }
        public override string Message => "Cells in row cannot be more than columns in column list";
    }

    public class ColumnListNullException : Exception
    {
        public override string HelpLink { get => base.HelpLink + "ColumnListNullException" ; set => base.HelpLink = value; }
        public override string Message => "Column List should be set before adding rows";
    }
}
