/*
 * Reads a CSV file that has no header row into a list of rows, where each row is a list of its
 * field strings.
 */
using CsvHelper;
using System.Collections.Generic;
using System.IO;

namespace Scraper_csharp.Scraper
{
    class CsvHelperWrapper
    {
        public static List<List<string>> readCsvIntoList(string path)
        {
            List<List<string>> output = new List<List<string>>();

            using (var reader = new StreamReader(path))
            using (var csv = new CsvReader(reader))
            {
                csv.Configuration.HasHeaderRecord = false;
                while (csv.Read())
                {
                    List<string> row = new List<string>();
                    string value;
                    // Fields are read by index until TryGetField fails, so each row keeps its own
                    // length and a ragged file stays ragged.
                    for (var i = 0; csv.TryGetField<string>(i, out value); i++)
                    {
                        row.Add(value);
                    }

                    output.Add(row);
                }
            }
            return output;
        }
    }
}
