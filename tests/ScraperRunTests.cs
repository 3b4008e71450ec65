/*
 * Runs whole scrapes through ScraperWindow, against PageServer or against HTML files on disk, and
 * checks the CSV it saves. Page builds every test page from one template, and Columns covers the
 * column commands in one list. Run starts a scrape and pumps until the title ends in "Complete!".
 * SaveCsv calls the save handler directly and returns the written lines. Other tests read the
 * window's private allReturns, the error window and the live result window, and check how
 * WorkDivider splits URLs between workers.
 */
using Newtonsoft.Json;
using Scraper_csharp.GUI;
using Scraper_csharp.GUI.Operations.OperationClasses;
using Scraper_csharp.Scraper;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Scraper_csharp.Tests
{
    public class ScraperRunTests : UiTest
    {
        /// <summary>
        /// The title is padded with spaces so trim_both has something to remove. The code span
        /// reads "id=" + code + ";" for the regex column, and each item becomes one li.
        /// </summary>
        public static string Page(string title, string link, string code, string prices, params string[] items)
        {
            return "<html><body><h1>  " + title + " </h1><a class='l' href='" + link + "'>go</a>"
                + "<span class='code'>id=" + code + ";</span><div id='p'>" + prices + "</div><ul>"
                + string.Concat(items.Select(i => "<li>" + i + "</li>")) + "</ul></body></html>";
        }

        public static GetBetweenOperation Between(outputSelectionType output)
        {
            var between = new GetBetweenOperation();
            // Pieces between "[" and "]" are joined with "|" when the output is ALL, as the
            // expected "1|2" below shows.
            between.setOperation("[", "]", extractionType.ALL, "|", 0, 0);
            between.setOutputRange(output, 0, 0);
            return between;
        }

        private static List<Script> Columns()
        {
            var price = new Script("Price", "//div[@id='p']", "", "execute_operations", false, true);
            price.operations.Add(Between(outputSelectionType.ALL));
            return new List<Script>
            {
                new Script("Title", "//h1", "innertext", "trim_both", true, true),
                new Script("Link", "//a[@class='l']", "href", "", false, true),
                new Script("Url", "", "", "save_url", false, true),
                new Script("Code", "//span[@class='code']", "", "regex 0 1 id=(\\d+)", false, true),
                price,
                new Script("Name", "", "", "+name", false, true),
                new Script("Key", "", "", "#0", false, true),
                new Script("Hidden", "//h1", "", "", false, false),
                new Script("Items", "//li", "", "", false, true),
                new Script("All", "//li", "", "single_row", false, true),
            };
        }

        public static ScraperWindow Run(Project project, int threads)
        {
            var window = new ScraperWindow(project, "run.sws");
            window.start_scrap(threads);
            PumpUntil(() => window.Text.EndsWith("Complete!"));
            return window;
        }

        public static string[] SaveCsv(ScraperWindow window, string mode)
        {
            string path = TempFile("out-" + mode + ".csv");
            // The handler runs on the test thread with a fresh progress-reporting worker as
            // sender; its arguments are the output path and the save mode.
            Call(window, "SaveThread_doWork", new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(new[] { path, mode }));
            return File.ReadAllLines(path);
        }

        [Fact]
        public void RunOnTwoThreadsSavesEveryColumnInUrlOrder()
        {
            using (var server = new PageServer())
            {
                server.Pages["/a"] = Page("Alpha", "/x1", "101", "[1] [2]", "one", "two");
                server.Pages["/b"] = Page("Beta", "/x2", "202", "[3]", "three");
                string[] urls = { server.Root + "a", server.Root + "b" };
                string data = TempFile("static.csv");
                File.WriteAllText(data, "url,name\n" + urls[0] + ",first\n" + urls[1] + ",second\n");
                // Static data ties each URL to a name, and its header row gives the keys url and
                // name.
                var project = new Project(Columns(), urls) { staticData = CsvHelperWrapper.readCsvIntoList(data) };
                // The null entry must be skipped while X-Test still goes out with every request.
                project.webHeaders = new List<WebHeaders> { new WebHeaders("X-Test", "yes"), null };

                var window = Run(project, 2);
                string[] csv = SaveCsv(window, "csvHelper");

                // Hidden is not visible and is left out. Page a has two li items, so it gives two
                // rows. On the second row Title repeats because its RepeatValues is true, Items
                // takes "two", and the other columns stay empty. All joins the items with ";" on
                // one row, and Price joins 1 and 2 with "|". Name comes from static data, and Key
                // (#0) is static column 0, the URL.
                Assert.Equal(new[]
                {
                    "Title,Link,Url,Code,Price,Name,Key,Items,All",
                    "Alpha,/x1," + urls[0] + ",101,1|2,first," + urls[0] + ",one,one;two;",
                    "Alpha,,,,,,,two,",
                    "Beta,/x2," + urls[1] + ",202,3,second," + urls[1] + ",three,three;",
                }, csv);
                Assert.All(server.Requests, r => Assert.Contains("x-test=yes", r));
                // Every request must carry a user agent starting with Mozilla.
                Assert.All(server.Requests, r => Assert.Contains("agent=Mozilla", r));
                // The "+name" column takes its value from the static data and logs no xpath error.
                Assert.Empty(Get<Dictionary<int, backgroundWorkerReturn>>(window, "allReturns").Values.SelectMany(r => r.ErrorObjects));
            }
        }

        [Fact]
        public void AUrlThatFailsLeavesTheNextUrlsRowSingle()
        {
            string[] pages = { TempFile("fail1.html"), TempFile("fail2.html") };
            File.WriteAllText(pages[0], Page("One", "/x", "1", ""));
            File.WriteAllText(pages[1], Page("Two", "/x", "2", ""));
            // The first URL's row has a value with no key, so that URL fails before its columns.
            var staticData = new List<List<string>> { new List<string> { "name" }, new List<string> { "a", "extra" }, new List<string> { "b" } };
            var columns = new List<Script> { new Script("Title", "//h1", "", "trim_both", false, true) };
            var project = new Project(columns, pages) { LocalScrap = true, staticData = staticData };

            // Only "Two" follows the header: the failed URL adds no row, and the next URL's row is
            // neither split nor shifted.
            Assert.Equal(new[] { "Title", "Two" }, SaveCsv(Run(project, 1), "csvHelper"));
        }

        [Fact]
        public void FirstOrLastPieceOfACellWithNoneLeavesTheCellEmpty()
        {
            string page = TempFile("nopiece.html");
            // "3] [" holds no text opened by "[" and then closed by "]", so FIRST and LAST each
            // find no piece.
            File.WriteAllText(page, Page("T", "/x", "1", "3] ["));
            var first = new Script("First", "//div[@id='p']", "", "execute_operations", false, true);
            first.operations.Add(Between(outputSelectionType.FIRST));
            var last = new Script("Last", "//div[@id='p']", "", "execute_operations", false, true);
            last.operations.Add(Between(outputSelectionType.LAST));
            var columns = new List<Script> { new Script("Title", "//h1", "", "trim_both", false, true), first, last };

            // Both piece columns are empty, giving "T,," under the header.
            Assert.Equal(new[] { "Title,First,Last", "T,," }, SaveCsv(Run(new Project(columns, new[] { page }) { LocalScrap = true }, 1), "csvHelper"));
        }

        [Fact]
        public void ConvertGetToPostSendsTheQueryAsAPostForm()
        {
            using (var server = new PageServer())
            {
                server.Pages["/form"] = Page("Posted", "/x", "1", "");
                var columns = new List<Script> { new Script("Title", "//h1", "", "trim_both", false, true) };
                // ConvertGetToPost is expected to send the query string as a POST body instead of
                // a GET.
                var project = new Project(columns, new[] { server.Root + "form?q=1&w=two" }) { ConvertGetToPost = true };

                Assert.Equal(new[] { "Title", "Posted" }, SaveCsv(Run(project, 1), "csvHelper"));
                // Each record reads method, path and then body, so this prefix proves a POST to
                // /form with the query as its form body.
                Assert.StartsWith("POST /form q=1&w=two ", server.Requests.Single());
            }
        }

        [Fact]
        public void FailedDownloadIsListedUnderUrlErrors()
        {
            using (var server = new PageServer())
            {
                var columns = new List<Script> { new Script("Title", "//h1", "", "", false, true) };
                // "/missing" is not in Pages, so the server answers 404 and the page can't be
                // downloaded.
                var window = Run(new Project(columns, new[] { server.Root + "missing" }), 1);

                Call(window, "ShowErrorsBtn_Click", null, null);
                var errors = Application.OpenForms.OfType<ExceptionsWindow>().Last();
                errors.show_url_errors();
                var shown = Get<ListBox>(errors, "listBox1").Items.Cast<string>().ToList();
                errors.Close();

                // The error line must end with the failing URL in brackets.
                Assert.Contains(shown, e => e.Contains("couldn't download the page (") && e.EndsWith("url=[" + server.Root + "missing]"));
            }
        }

        [Fact]
        public void RawRoundTripAndCsvRemixKeepTheRows()
        {
            string page = TempFile("raw.html");
            // The quotes in the title exercise the escaping of the default mode.
            File.WriteAllText(page, Page("Say \"hi\"", "/x", "1", ""));
            var columns = new List<Script> { new Script("Title", "//h1", "", "trim_both", false, true) };
            var window = Run(new Project(columns, new[] { page }) { LocalScrap = true }, 1);
            string[] before = SaveCsv(window, "csvHelper");

            // What Save Raw writes and Load Raw reads back.
            string raw = JsonConvert.SerializeObject(Get<Dictionary<int, backgroundWorkerReturn>>(window, "allReturns"));
            // The field is replaced by the copy, so the next save works only from what came back
            // out of JSON.
            window.GetType().GetField("allReturns", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(window, JsonConvert.DeserializeObject<Dictionary<int, backgroundWorkerReturn>>(raw));

            Assert.Equal(before, SaveCsv(window, "csvHelper"));
            // Default mode quotes every field, doubles inner quotes and ends each line with a
            // comma.
            Assert.Equal(new[] { "\"Title\",", "\"Say \"\"hi\"\"\"," }, SaveCsv(window, "default"));
        }

        [Fact]
        public void TestScriptRunsACopyOnTestHtmlAndShowsRowsLive()
        {
            Properties.Settings.Default.ShowResultWhileScraping = true;
            File.WriteAllText(Application.StartupPath + "\\test.html", Page("Local", "/x", "1", ""));
            var project = new Project(new List<Script> { new Script("Title", "//h1", "", "trim_both", false, true) }, new[] { "http://unused.invalid/" });

            // The third argument makes a test run, which is expected to scrape test.html in the
            // startup folder instead of the project's URL; Show starts it without start_scrap.
            var window = new ScraperWindow(project, "test.sws", true);
            window.Show();
            PumpUntil(() => window.Text.EndsWith("Complete!"));
            var live = Application.OpenForms.OfType<DataViewWindow>().Last();
            var rows = Get<DataGridView>(live, "dataGridView1").Rows;

            Assert.Equal("Local", rows[0].Cells[0].Value);
            Assert.Equal(new[] { "Title", "Local" }, SaveCsv(window, "csvHelper"));
            // The project's URL and LocalScrap stay unchanged, so the test run worked on a copy.
            Assert.Equal(new[] { "http://unused.invalid/" }, project.Urls);
            Assert.False(project.LocalScrap);
            live.Close();
            window.Close();
        }

        [Fact]
        public void ResultWindowRefusesToCloseUntilTheRunEnds()
        {
            var live = new DataViewWindow(new List<string> { "Title" });
            live.Show();

            // Close is ignored while Closeable is false, so the window is still alive afterwards.
            live.Close();
            Assert.False(live.IsDisposed);
            live.Closeable = true;
            live.Close();

            Assert.True(live.IsDisposed);
        }

        [Fact]
        public void WorkDividerGivesEachWorkerAContiguousRun()
        {
            var urls = Enumerable.Range(0, 10).Select(i => "u" + i).ToList();

            // Ten URLs on four workers: divideByNMinus1 gives the first three workers 10/4 = 2
            // each and the last one the remaining 4. divideByN gives 2 each and spreads the
            // remaining 2 over the first two, giving 3, 3, 2, 2. Joining the lists in order must
            // give back the original list.
            var minus1 = WorkDivider.performDivision(WorkDividerType.divideByNMinus1, urls, 4);
            var even = WorkDivider.performDivision(WorkDividerType.divideByN, urls, 4);

            Assert.Equal(new[] { 2, 2, 2, 4 }, minus1.Select(l => l.Count));
            Assert.Equal(new[] { 3, 3, 2, 2 }, even.Select(l => l.Count));
            Assert.Equal(urls, minus1.SelectMany(l => l));
            Assert.Equal(urls, even.SelectMany(l => l));
        }
    }
}
