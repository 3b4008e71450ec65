using Newtonsoft.Json;
using Scraper_csharp.GUI;
using System.Collections.Generic;

namespace Scraper_csharp
{
    /// <summary>
    /// What one background worker hands back: per URL, the results of every script, and the
    /// errors.
    /// </summary>
    public class backgroundWorkerReturn
    {
        public List<List<ResultObject>> ResultObjects { get; set; }
        public List<ErrorObject> ErrorObjects { get; set; }
        public int ThreadNumber { get; set; }
        /// <summary>
        /// The window is left out of JSON, so after Load Raw DV stays null.
        /// </summary>
        [JsonIgnore]
        public DataViewWindow DV { get; set; }

        public backgroundWorkerReturn(List<List<ResultObject>> results, List<ErrorObject> errors, int threadNumber, DataViewWindow DV)
        {
            ResultObjects = results;
            ErrorObjects = errors;
            ThreadNumber = threadNumber;
            this.DV = DV;
        }
    }
}
