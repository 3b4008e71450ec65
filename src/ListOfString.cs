/*
 * Finds the largest item count among a list of string arrays or of ResultObject results, returning
 * 0 for an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scraper_csharp
{
    public static class ListOfString
    {
        public static int getMaxNumber(List<string[]> s)
        {
            int number = 0;
            for ( int i =0; i < s.Count();i++)
            {
                if (s[i].Count() > number)
                    number = s[i].Count();
            }
            return number;
        }
        /// <summary>
        /// Entries with a null Result are skipped, so counts of 2, null and 5 give 5.
        /// </summary>
        public static int getMaxNumber(this List<ResultObject> s)
        {
            int number = 0;
            for (int i = 0; i < s.Count(); i++)
            {
                if (s[i].Result != null && s[i].Result.Count() > number)
                    number = s[i].Result.Count();
            }
            return number;
        }
    }
}
