using System.Collections.Generic;

namespace Scraper_csharp
{
    /// <summary>
    /// What one column script gave for one URL: its cells, its errors, and the time taken.
    /// </summary>
    public class ResultObject
    {
        public string[] Result { get; set; }
        public List<ErrorObject> ErrorObject { get; set; }
        public int ThreadNumber { get; set; }
        public Script CurrentScript { get; set; }
        public double downloadTime;
        public double xpathTime;

        public ResultObject(string[] result, List<ErrorObject> errors, int threadNumber)
        {
            Result = result;
            ErrorObject = errors;
            ThreadNumber = threadNumber;
        }
    }
}
