/*
 * Records one failure during a run: the URL, the thread number, the column being filled and the
 * exception that was raised.
 */
using Newtonsoft.Json;
using System;

namespace Scraper_csharp
{
    public class ErrorObject
    {
        private string urlString;
        private int threadNumber;
        private Exception exceptionObject;
        private string columnName;
        public string UrlString
        {
            get { return urlString; }
            set { urlString = value; }
        }
        public int ThreadNumber
        {
            get { return threadNumber; }
            set { threadNumber = value; }
        }
        /// <summary>
        /// Newtonsoft.Json skips the exception when serializing, so saved errors carry only the
        /// URL, thread number and column name.
        /// </summary>
        [JsonIgnore]
        public Exception ExceptionObject
        {
            get { return exceptionObject; }
            set { exceptionObject = value; }
        }

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        /// <summary>
        /// Leaves every field at its default: null strings and exception, and thread number 0.
        /// </summary>
        public ErrorObject()
        {

        }

        public ErrorObject(string urlString, int threadNumber, Exception exceptionObject, string columnName)
        {
            this.urlString = urlString;
            this.threadNumber = threadNumber;
            this.exceptionObject = exceptionObject;
            this.columnName = columnName;
        }
    }
}
