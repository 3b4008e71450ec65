/*
 * Bundles what one background worker needs for a run: the URLs to visit, the scripts to apply, its
 * thread number and a DataViewWindow reference.
 */
using Scraper_csharp.GUI;
using System.Collections.Generic;

namespace Scraper_csharp
{
    public class backgroundWorkerArugment
    {
        private List<string> urls;
        private List<Script> scripts;
        private int threadNumber;
        public DataViewWindow DV;
        /// <summary>
        /// The constructor does not set staticData or delay, so they stay null and 0 unless
        /// assigned afterwards.
        /// </summary>
        public List<List<string>> staticData;
        public int delay;
        public List<string> Urls
        {
            get { return urls; }
            set { urls = value; }
        }
        public int ThreadNumber
        {
            get { return threadNumber; }
            set { threadNumber = value; }
        }
        public List<Script> Scripts
        {
            get { return scripts; }
            set { scripts = value; }
        }
        public backgroundWorkerArugment(List<string> urls, List<Script> scripts, int threadNumber, DataViewWindow DV)
        {
            this.urls = urls;
            this.scripts = scripts;
            this.threadNumber = threadNumber;
            this.DV = DV;
        }
    }
}
