/*
 * Runs one column's extraction script against a page's source and fetches pages by GET or POST.
 * The instance wraps a variables dictionary that the caller passes in, and setStaticData writes
 * into it under keys cleaned by parseKey. processScript answers directly from the URL, the static
 * data or the clock, or else runs XpathScrap and post-processes the cells. It records most
 * failures as ErrorObject entries in the returned ResultObject. DownloadPage hands the fetch to
 * HttpDownloader, while DownloadPagePost uses one HttpClient shared by all instances.
 */
using Scraper_csharp.GUI;
using Scraper_csharp.GUI.Operations;
using Scraper_csharp.GUI.Operations.OperationClasses;
using Scraper_csharp.GUI.ScriptBox_settings;
using Scraper_csharp.Properties;
using Scraper_csharp.Scraper;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace Scraper_csharp
{
    public class SimpleWebScraper
    {
        Dictionary<string, List<string>> variables;

        public SimpleWebScraper(Dictionary<string, List<string>> variables)
        {
            this.variables = variables;
        }

        /// <summary>
        /// Each static entry replaces any list under its cleaned key with a one-element list. When
        /// two raw keys clean to the same name, the one later in enumeration order wins.
        /// </summary>
        public void setStaticData(Dictionary<string, string> staticData) {
            foreach (var item in staticData)
            {
                if (variables.ContainsKey(parseKey(item.Key)))
                {
                    variables[parseKey(item.Key)] = new List<string> { item.Value };
                }
                else {
                    variables.Add(parseKey(item.Key), new List<string> { item.Value });
                }
            }
        }
        public static float version()
        {
            return 51.0f;
        }

        /// <summary>
        /// Example: "my key-1!" becomes "my_key-1!" after the space replacement, then "my_key1"
        /// once every character outside ASCII letters, digits and underscore is dropped. Spaces are
        /// replaced first because the second step would otherwise remove them.
        /// </summary>
        public static string parseKey(string key) {
            key = key.Replace(" ", "_");
            key = Regex.Replace(key, "[^A-Za-z0-9_]", "");
            return key;
        }

        /// <summary>
        /// Dispatches on script.Commands. "save_url", "+key", "#n" and "timestamp" return at once.
        /// Otherwise the xpath result goes through regex, then get-between operations, then
        /// trimming, in that fixed order whatever order the keywords are written in. Keywords are
        /// found by substring match, so a keyword inside a longer word still triggers it.
        /// </summary>
        public ResultObject processScript(string sourceCode, Script script, string url, int threadNumber, List<ResultObject> results, Dictionary<string,string> staticData)
        {
            List<ErrorObject> errors = new List<ErrorObject>();
            string[] outputs = null;
            // A null script is replaced by one built from empty arguments, so the member reads
            // below do not dereference null.
            if (script == null)
            {
                script = new Script("", "", "", "", false, false);
            }
            try
            {
                if (script.Commands == null)
                {
                    script.Commands = "";
                }

                if (script.Commands == "save_url")
                {
                    return new ResultObject(new string[] { url },errors, threadNumber);
                }
                if (script.Commands.StartsWith("+"))
                {
                    //get from static data
                    try
                    {
                        // The text after '+' is looked up exactly as written in staticData, not
                        // cleaned by parseKey and not in variables. A missing key lands in the
                        // catch and yields one empty cell plus an error.
                        string key = script.Commands.Substring(1);
                        return new ResultObject(new string[] { staticData[key] }, errors, threadNumber);
                    }
                    catch (Exception e) {
                        errors.Add(new ErrorObject(url, threadNumber, new Exception("Could not load static data" , e), script.ColumnName));
                        return new ResultObject(new string[] {""}, errors, threadNumber);
                    }
                }
                if (script.Commands.StartsWith("#"))
                {
                    //get from static data
                    try
                    {
                        // '#n' takes the nth entry of staticData in its enumeration order. A
                        // non-number or an index past the end gives one empty cell plus an error.
                        int staticIndex= int.Parse(script.Commands.Substring(1));
                        return new ResultObject(new string[] {staticData.ElementAt(staticIndex).Value}, errors, threadNumber);
                    }
                    catch (Exception e)
                    {
                        errors.Add(new ErrorObject(url, threadNumber, new Exception("Could not load static data", e), script.ColumnName));
                        return new ResultObject(new string[] { "" }, errors, threadNumber);
                    }
                }
                if(script.Commands == "timestamp")
                {
                    // The escapes make '/' and ':' literal whatever the culture's separators are,
                    // but the AM/PM designator still follows the current culture.
                    return new ResultObject(new string[] { DateTime.Now.ToString(@"MM\/dd\/yyyy h\:mm tt") }, errors, threadNumber);
                }

                XpathScrapArgs a = new XpathScrapArgs();
                if (script.Commands.Contains("single_row"))
                {
                    a.single_row = true;
                }
                else
                {
                    a.single_row = false;
                }

                try
                {
                    outputs = ScrapFunctions.XpathScrap(sourceCode, script.Expression, script.Attribute, a);
                }
                catch (Exception e)
                {
                    // When the xpath step fails, the error is recorded and outputs stays null.
                    // Every post-processing step is then skipped, and the result carries null
                    // outputs along with the error.
                    errors.Add(new ErrorObject(url, threadNumber, new Exception(e.Message, e), script.ColumnName));
                }


                if (outputs != null)
                {
                    if (script.Commands.Contains("regex"))
                    {
                        try
                        {
                            // The expected form is "regex m g pattern", where regex is the first
                            // word, m picks the match and g picks the group. Example: "regex 0 1 a
                            // (b)" splits into five words, and the words from index 4 on are
                            // rejoined with spaces onto index 3, giving the pattern "a (b)". Any
                            // keyword written after the pattern becomes part of it.
                            string[] commandParts = script.Commands.Split(new string[] { " " }, StringSplitOptions.None);

                            if (commandParts.Count() > 4)
                            {
                                string temp = "";
                                for (int i = 4; i < commandParts.Count(); i++)
                                {
                                    temp += " " + commandParts[i];
                                }
                                commandParts[3] += temp;
                            }

                            Regex r = new Regex(commandParts[3]);
                            int matchIndex = int.Parse(commandParts[1]);
                            int groupIndex = int.Parse(commandParts[2]);
                            for (int i = 0; i < outputs.Count(); i++)
                            {
                                // If matchIndex is past the last match, the indexer throws, the
                                // error is logged and the cell keeps its xpath text. A group
                                // number that does not exist gives an empty string instead of
                                // throwing.
                                try
                                {
                                    MatchCollection matches = r.Matches(outputs[i]);
                                    outputs[i] = matches[matchIndex].Groups[groupIndex].Value;
                                }
                                catch
                                {
                                    errors.Add(new ErrorObject(url, threadNumber, new Exception("couldn't run regex, probably wrong regex"), script.ColumnName));
                                }
                            }
                        }
                        catch
                        {
                            // This is reached when the command has fewer than four words, when m
                            // or g is not an integer, or when the pattern does not compile. The
                            // cells are then left as they were.
                            errors.Add(new ErrorObject(url, threadNumber, new Exception("couldn't run regex"), script.ColumnName));
                        }
                    }
                    if (script.Commands.Contains("execute_operations"))
                    {
                        // Only GetBetweenOperation entries are acted on, and other operation types
                        // are passed over. The operations run in list order, and each reads the
                        // cells the previous one wrote.
                        foreach (var c in script.operations)
                        {
                            if (c.operationType == OperationType.GetBetweenOperation)
                            {
                                GetBetweenOperation operation = (GetBetweenOperation)c;
                                int start = 0;
                                // end is exclusive throughout. FIRST takes index 0 only, LAST
                                // takes the final element, and neither takes any of an empty
                                // array. RANGE runs from rangeStart up to but not including
                                // rangeEnd. Cells outside the chosen span are left untouched.
                                int end = outputs.Length;
                                if (operation.extractionType == extractionType.FIRST)
                                {
                                    end = Math.Min(1, outputs.Length);
                                }
                                if (operation.extractionType == extractionType.LAST)
                                {
                                    start = Math.Max(outputs.Length - 1, 0);
                                    end = outputs.Length;
                                }
                                if (operation.extractionType == extractionType.RANGE)
                                {
                                    // rangeStart and rangeEnd are used unchecked and must lie
                                    // within outputs. An index past the end raises an exception
                                    // that this method does not catch.
                                    start = operation.rangeStart;
                                    end = operation.rangeEnd;
                                }

                                for (int i = start; i < end; i++) {
                                    // Example: cell "a[1]b[2]c" with words "[" and "]" gives the
                                    // fragments "1" and "2". LAST sets fragmentStart to 1 and
                                    // fragmentEnd to 2, selecting "2". When either word is missing
                                    // there is one empty fragment, so FIRST or LAST still select
                                    // one item.
                                    string[] fragments = ScrapFunctions.getBetweenArray(outputs[i], operation.firstWord, operation.secondWord);
                                    int fragmentStart = 0;
                                    int fragmentEnd = fragments.Length;
                                    if (operation.outputSelectionType == outputSelectionType.FIRST)
                                    {
                                        fragmentEnd = Math.Min(1, fragments.Length);
                                    }
                                    if (operation.outputSelectionType == outputSelectionType.LAST)
                                    {
                                        fragmentStart = Math.Max(fragments.Length - 1, 0);
                                        fragmentEnd = fragments.Length;
                                    }
                                    if (operation.outputSelectionType == outputSelectionType.RANGE)
                                    {
                                        fragmentStart = operation.outputRangeStart;
                                        fragmentEnd = operation.outputRangeEnd;
                                    }
                                    List<string> selectedOutputs = new List<string>();
                                    for (int j = fragmentStart; j < fragmentEnd; j++) {
                                        selectedOutputs.Add(fragments[j]);
                                    }
                                    
                                    // The selected fragments, possibly none, are passed with
                                    // separationText to ScriptHelperFunctions.toSingleRow, and its
                                    // result overwrites the cell.
                                    outputs[i] = ScriptHelperFunctions.toSingleRow(selectedOutputs.ToArray(), operation.separationText);
                                }
                            }
                        }
                    }
                    // The three trims run in this order and each applies to every cell. A
                    // trim_both after either one-sided trim only changes the other side.
                    if (script.Commands.Contains("trim_start"))
                    {
                        try
                        {
                            for (int i = 0; i < outputs.Length; i++)
                            {
                                outputs[i] = outputs[i].TrimStart();
                            }
                        }
                        catch (Exception e)
                        {
                            errors.Add(new ErrorObject(url, threadNumber, new Exception("couldn't trim"), script.ColumnName));
                        }
                    }
                    if (script.Commands.Contains("trim_end"))
                    {
                        try
                        {
                            for (int i = 0; i < outputs.Length; i++)
                            {
                                outputs[i] = outputs[i].TrimEnd();
                            }
                        }
                        catch (Exception e)
                        {
                            errors.Add(new ErrorObject(url, threadNumber, new Exception("couldn't trim"), script.ColumnName));
                        }
                    }
                    if (script.Commands.Contains("trim_both"))
                    {
                        try
                        {
                            for (int i = 0; i < outputs.Length; i++)
                            {
                                outputs[i] = outputs[i].Trim();
                            }
                        }
                        catch (Exception e)
                        {
                            errors.Add(new ErrorObject(url, threadNumber, new Exception("couldn't trim"), script.ColumnName));
                        }
                    }
                }
                return new ResultObject(outputs, errors, threadNumber);
            }
            catch (XpathException e)
            {
                errors.Add(new ErrorObject(url, threadNumber, e, script.ColumnName));
                return new ResultObject(new string[] { }, errors, threadNumber);
            }
        }

        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Returns null without downloading when the download_method setting is "simulate_browser"
        /// and forceDownload is false, so callers must handle null. The method contains no await,
        /// so it runs to completion on the calling thread and the returned task is already
        /// finished.
        /// </summary>
        public async Task<string> DownloadPage(string Url, List<WebHeaders> Headers, bool forceDownload=false)
        {
            if (Settings.Default.download_method.Equals("simulate_browser") && forceDownload==false) {
                return null;
            }

            try
            {
                HttpDownloader downloader = new HttpDownloader(Url, null, null);
                if (Headers != null && Headers.Count != 0)
                {
                    downloader.wh = Headers;
                }
                
                return downloader.GetPage();
            }
            catch (Exception e) {
                // Every failure is rethrown as a plain Exception whose text carries the original
                // message and whose InnerException is the original exception.
                throw new Exception("couldn't download the page (" + e.Message + ")", e);
            }
        }
        public async Task<string> DownloadPagePost(string Url, List<WebHeaders> Headers, NameValueCollection query)
        {
            try
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                // NameValueCollection returns the values of a repeated key joined by commas, so
                // each form field is sent once.
                foreach (string key in query.AllKeys)
                    data.Add(key, query[key]);

                // Headers go on this request alone, since the client is shared by every call and
                // thread.
                var request = new HttpRequestMessage(HttpMethod.Post, Url);
                // Headers must not be null here. Headers.Add rejects content headers such as
                // Content-Type, and that throws and is wrapped below.
                foreach (WebHeaders wh in Headers)
                {
                    request.Headers.Add(wh.Name1, wh.Value);
                }

                request.Content = new FormUrlEncodedContent(data);
                // The body is read and returned whatever the status code, so a non-success
                // response does not throw here.
                HttpResponseMessage response = await client.SendAsync(request);

                return await response.Content.ReadAsStringAsync();


            }
            catch (Exception e)
            {
                throw new Exception("couldn't download the page (" + e.Message + ")", e);
            }
        }
    }
}
