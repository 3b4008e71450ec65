using System.Collections.Generic;

namespace Scraper_csharp.Scraper
{
    public class WorkDivider
    {
        /// <summary>
        /// Splits the URLs into exactly n lists, list i for worker i. Each list is a contiguous
        /// run of the URLs in order, and every URL lands in one list. For 10 URLs and 4 workers,
        /// divideByNMinus1 gives 2, 2, 2, 4 and divideByN gives 3, 3, 2, 2.
        /// </summary>
        public static List<List<string>> performDivision(WorkDividerType type, List<string> urls, int n)
        {
            List<List<string>> lists = new List<List<string>>();
            int start = 0;
            for (int i = 0; i < n; i++)
            {
                int count = urls.Count / n;
                if (type == WorkDividerType.divideByNMinus1 && i == n - 1)
                {
                    count = urls.Count - start;
                }
                if (type == WorkDividerType.divideByN && i < urls.Count % n)
                {
                    count++;
                }
                lists.Add(urls.GetRange(start, count));
                start += count;
            }
            return lists;
        }
    }
}
