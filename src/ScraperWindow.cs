/*
 * Runs a scraping project in parallel and turns the results into CSV. start_scrap splits the
 * project's URLs across the chosen number of BackgroundWorkers, and each worker fetches its pages
 * (or reads local files) and runs every script on each page. Workers report per-page progress and
 * optional live rows to the UI thread, then hand back a backgroundWorkerReturn that is stored in
 * allReturns under its thread number. When no worker is busy, saving, error viewing and viewing
 * are enabled; saving flattens allReturns into rows on a separate BackgroundWorker. Raw results
 * can be saved to JSON and loaded back in place of a run.
 */
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Scraper_csharp.GUI;
using Scraper_csharp.Properties;
using Scraper_csharp.Scraper;
using CsvHelper;
using CsvRemix;
using Newtonsoft.Json;

namespace Scraper_csharp
{
    public partial class ScraperWindow : Form
    {
        #region vars
        /// <summary>
        /// Prefix for every title this window sets, such as " - Parsing", " - Complete!" and " -
        /// Saved".
        /// </summary>
        public string WindowTitle = "Scraper";
        /// <summary>
        /// One worker per thread, rebuilt by each start_scrap; areAllBgWorkersFree expects it to be
        /// set, while the Stop handler allows null.
        /// </summary>
        private BackgroundWorker[] bg;
        /// <summary>
        /// Cast from the constructor argument; Form5_Load swaps in returnACopyOfProject's result
        /// for test runs before it changes LocalScrap, Urls and urlColumnInStaticData.
        /// </summary>
        private Project currentProject;

        /// <summary>
        /// Run-wide timer, restarted in start_scrap and stopped when the last worker completes;
        /// bg_progress divides by it for rates. bg_dowork declares a local of the same name, so
        /// worker timing never touches this one.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        private ProgressBar progressBar1;
        private Button CancelBtn;
        private Button Startbtn;
        private Button SaveCsvBtn;
        private Button ShowErrorsBtn;
        private Button button1;
        private Button ViewBtn;
        private Label label3;
        private Label ProjectNameLabel;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LinksScrapedLbl;
        private ToolStripStatusLabel LinkPerSecondLbl;
        private ToolStripStatusLabel ActualLinksPerSecond;
        private ToolStripStatusLabel TimeLabel;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripStatusLabel EstTimeLeft;
        private ComboBox ThreadCombo;
        private Label label1;
        private string ProjectName;

        /// <summary>
        /// Worker results keyed by thread number 0..threads-1. It is cleared at each start, filled
        /// in bg_runworkercompleted and replaced by Load Raw. SaveThread_doWork and
        /// ShowErrorsBtn_Click index it 0..Count-1, so they rely on the keys being consecutive from
        /// 0.
        /// </summary>
        Dictionary<int, backgroundWorkerReturn> allReturns = new Dictionary<int, backgroundWorkerReturn>();
        /// <summary>
        /// When true, Form5_Load scrapes a single local test.html at once and the completion
        /// message box is skipped.
        /// </summary>
        public bool testRun;
        /// <summary>
        /// Reset by start_scrap; SaveCsvBtn_Click sets it so that, with autoSave on, only the first
        /// save after a run goes straight to the projects folder and later saves show the dialog.
        /// </summary>
        public bool isAutoSaveDone;
        private ToolStripMenuItem saveCsvBetaToolStripMenuItem;
        private ToolStripMenuItem saveRawToolStripMenuItem;
        private ToolStripMenuItem loadRawToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem showTimeTakenForXpathAndDownloadToolStripMenuItem;
        #endregion
        /// <summary>
        /// p must be a Project, or the cast throws InvalidCastException. currentProject is assigned
        /// before SetProjectName because that method reads its Urls.
        /// </summary>
        public ScraperWindow(Object p, string ProjectName, bool testRun = false)
        {
            InitializeComponent();
            currentProject = (Project)p;
            SetProjectName(ProjectName);
            this.ProjectName = ProjectName;
            this.testRun = testRun;
        }

        /// <summary>
        /// The title shows the thread setting and URL count, e.g. "Scraper - demo(4 threads) [urls
        /// : 120]".
        /// </summary>
        public void SetProjectName(string projectname)
        {
            this.Text = WindowTitle + " - " + projectname + "(" + Settings.Default.Threads + " threads) [urls : " + currentProject.Urls.Count().ToString() + "]";
            ProjectNameLabel.Text = projectname;
        }

        /// <summary>
        /// Start button. A non-numeric thread count makes int.Parse throw, which the catch reports.
        /// With 8 threads and 5 URLs the user is asked to cap; Yes starts with 5 threads, No starts
        /// nothing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                var threads = int.Parse(ThreadCombo.Text);
                if (threads > currentProject.Urls.Count())
                {
                    if (MessageBox.Show("Number of threads cannot be more then total urls! do you want to set the threads to number of urls?", WindowTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        threads = currentProject.Urls.Count();
                        start_scrap(threads);
                    }
                }
                else
                    start_scrap(threads);
            }
            catch (Exception err)
            {
                MessageBox.Show("unable to start the project\nError details: " + err.Message);
            }
        }

        /// <summary>
        /// Resets the UI and run state, divides the URLs, builds each worker's argument and starts
        /// the workers. It returns as soon as they are started; the end of the run is handled in
        /// bg_runworkercompleted.
        /// </summary>
        public void start_scrap(int threads)
        {

            isAutoSaveDone = false;
            LinksScrapedLbl.Text = "0";
            progressBar1.Value = 0;
            sw.Restart();
            Startbtn.Enabled = false;
            SaveCsvBtn.Enabled = false;
            ShowErrorsBtn.Enabled = false;
            // Without this the previous run's rows would mix in, and Dictionary.Add would throw on
            // a thread number that is already a key.
            allReturns.Clear();
            // bg_progress adds one per processed URL, so the bar fills when every URL has
            // reported.
            progressBar1.Maximum = currentProject.Urls.Count();
            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
            TaskbarManager.Instance.SetProgressValue(0, currentProject.Urls.Count());
            bg = new BackgroundWorker[threads];
            backgroundWorkerArugment[] bgArg = new backgroundWorkerArugment[threads];
            // The static-data slicing below takes consecutive rows by a running offset, so rows
            // line up with URLs only when these lists hold consecutive runs of the URL order, one
            // list per thread.
            var urls_in_list = WorkDivider.performDivision(WorkDividerType.divideByNMinus1, currentProject.Urls.ToList(), threads);

            #region showresult
            // A window is created even when live results are off, so every worker gets a non-null
            // DV; bg_runworkercompleted sets Closeable on it either way.
            var DV = new DataViewWindow();
            if (Settings.Default.ShowResultWhileScraping)
            {
                // Headers use the same filter as the rows built in bg_progress (non-null and
                // visible scripts), so columns line up.
                var ColumnHeaders = new List<string>();
                foreach (var s in currentProject.Scripts)
                {
                    if (s != null)
                        if (s.Visbility)
                            ColumnHeaders.Add(s.ColumnName);
                }
                DV = new DataViewWindow(ColumnHeaders);
                DV.SetTitle(ProjectName + " Result");
                DV.Show();
            }
            #endregion

            #region remove_null_values_from_scripts
            // Edits the project's own Scripts list, before that list is shared with the workers.
            for (int i = 0; i < currentProject.Scripts.Count; i++)
            {
                if (currentProject.Scripts[i] == null)
                    currentProject.Scripts.RemoveAt(i);
            }
            #endregion
            // Running count of URLs given to earlier workers, used as the offset into staticData.
            int firstUrl = 0;
            for (int i = 0; i < threads; i++)
            {
                // All workers share the same Scripts list and read it only. Each gets the key row
                // of the static data and the rows of its own URLs, so its row urlno + 1 belongs to
                // its URL urlno.
                bgArg[i] = new backgroundWorkerArugment(urls_in_list[i], currentProject.Scripts, i, DV);
                // bg_dowork passes this to Thread.Sleep, so it is milliseconds before every page.
                bgArg[i].delay = currentProject.delay;
                // Row 0 of staticData holds the keys. A worker that gets 3 URLs after 5 earlier
                // ones takes rows 0, 6, 7 and 8.
                if (currentProject.staticData != null)
                    bgArg[i].staticData = currentProject.staticData.Take(1).Concat(currentProject.staticData.Skip(firstUrl + 1).Take(urls_in_list[i].Count)).ToList();
                firstUrl += urls_in_list[i].Count;
            }
            // Shown until the last worker completes.
            this.Text = WindowTitle + " - Parsing";
            for (int i = 0; i < threads; i++)
            {
                // DoWork runs on a pool thread; ProgressChanged and RunWorkerCompleted are raised
                // on the UI thread that started the worker, so those handlers may touch controls.
                bg[i] = new BackgroundWorker();
                bg[i].DoWork += bg_dowork;
                bg[i].ProgressChanged += bg_progress;
                bg[i].RunWorkerCompleted += bg_runworkercompleted;
                bg[i].WorkerReportsProgress = true;
                bg[i].WorkerSupportsCancellation = true;
                bg[i].RunWorkerAsync(bgArg[i]); //this is where the script starts :)
            }

        }

        /// <summary>
        /// Carries one page's results and the target window from a worker to bg_progress as
        /// ReportProgress user state; a progress value of -1 marks it.
        /// </summary>
        public class ProgressUserState
        {
            public List<ResultObject> resultObjects = new List<ResultObject>();
            public Scraper_csharp.GUI.DataViewWindow DV;

            public ProgressUserState(List<ResultObject> resultObjects, Scraper_csharp.GUI.DataViewWindow dV)
            {
                this.resultObjects = resultObjects;
                this.DV = dV;
            }
        }
        /// <summary>
        /// Handles two kinds of report: -1 carries rows for the live view, and any other value (the
        /// worker's error count, which is not read) means one more URL is finished.
        /// </summary>
        private void bg_progress(object sender, ProgressChangedEventArgs e)
        {

            if (e.ProgressPercentage == -1)
            {
                try
                {
                    var state = (ProgressUserState)e.UserState;
                    var result = new List<string>();
                    // A null list ends the handler without adding rows.
                    if (state.resultObjects == null)
                        return;
                    // Scripts on one page can return lists of different lengths, so the page gives
                    // as many rows as getMaxNumber. For example, if script A returns 3 values and
                    // script B returns 1, there are 3 rows. B's column repeats its last value when
                    // RepeatValues is set and it has one, otherwise it is empty after the first row.
                    for (int j = 0; j < state.resultObjects.getMaxNumber(); j++)
                    {
                        result.Clear();
                        for (int k = 0; k < state.resultObjects.Count(); k++)
                        {
                            // Invisible scripts add no cell, matching the headers built in
                            // start_scrap.
                            if (state.resultObjects[k].CurrentScript.Visbility)
                            {
                                if (state.resultObjects[k].Result != null)
                                {
                                    if (state.resultObjects[k].Result.Count() > j)
                                        result.Add(state.resultObjects[k].Result[j]);
                                    else if (state.resultObjects[k].CurrentScript.RepeatValues && state.resultObjects[k].Result.Count() > 0)
                                        result.Add(state.resultObjects[k].Result[state.resultObjects[k].Result.Count() - 1]);
                                    else
                                        result.Add("");
                                }
                                else
                                {
                                    result.Add("");
                                }
                            }

                        }
                        state.DV.addRow(result);
                    }
                }
                catch (Exception ex)
                {
                    // Display errors are only logged, so scraping goes on.
                    errorloger.LogError(Application.StartupPath, ex.Message + "[AT USERSTATE PROGRESS UPD]");
                }
                return;
            }
            #region progress Changed stuff
            try
            {
                // After the bar is full, further reports change nothing, so the statistics stop
                // updating.
                if (progressBar1.Value != progressBar1.Maximum)
                {
                    // Rates use the count before this URL is added. On the first report Value is
                    // 0, so the float division gives infinity.
                    LinkPerSecondLbl.Text = "Second Per Link : " + string.Format("{0:0.##}", (float)sw.Elapsed.TotalSeconds / (float)progressBar1.Value);
                    int NumberOfLinksRemaining = progressBar1.Maximum - progressBar1.Value;
                    float secondPerLink = (float)sw.Elapsed.TotalSeconds / (float)progressBar1.Value;
                    // For example, 20 s elapsed with 10 of 50 done gives 2 s per link and 40
                    // remaining, so 80 s are left.
                    var seconds = NumberOfLinksRemaining * secondPerLink;
                    var estimatedTime = new TimeSpan();
                    // Skips the infinite first estimate, since TimeSpan.FromSeconds throws
                    // OverflowException on infinity; the estimate then shows zero.
                    if (seconds != float.PositiveInfinity) estimatedTime = TimeSpan.FromSeconds(seconds);
                    progressBar1.Value += 1;
                    TaskbarManager.Instance.SetProgressValue(progressBar1.Value, currentProject.Urls.Count());
                    LinksScrapedLbl.Text = "Links Scraped : " + progressBar1.Value.ToString();
                    ActualLinksPerSecond.Text = "Links Per Second : " + String.Format("{0:0.##}", (float)progressBar1.Value / (float)sw.Elapsed.TotalSeconds);
                    TimeSpan t = sw.Elapsed;
                    // Milliseconds / 10 gives hundredths, so 1 h 2 m 3.456 s shows as
                    // "01h:02m:03s.45ms".
                    string time_taken = string.Format("{0:00}h:{1:00}m:{2:00}s.{3:00}ms",
                        t.Hours,
                        t.Minutes,
                        t.Seconds,
                        t.Milliseconds / 10);
                    TimeLabel.Text = "Time Elapsed : " + time_taken;
                    // Only the Hours component is shown, so whole days drop out of the estimate.
                    string time_left = string.Format("{0:00}h:{1:00}m:{2:00}s",
                         estimatedTime.Hours,
                        estimatedTime.Minutes,
                        estimatedTime.Seconds
                        );
                    EstTimeLeft.Text = "Estimated Time Left : " + time_left;

                }

            }
            catch (Exception ex)
            {
                errorloger.LogError(Application.StartupPath, ex.Message + "[AT PROGRESS CHANGE ONLY]");

            }
            #endregion
        }
        
        /// <summary>
        /// Runs on a worker thread. For each URL in order it checks for cancellation, waits the
        /// delay, gets the page, runs every script on it and reports progress. It returns one
        /// result list per processed URL, together with all errors, in a backgroundWorkerReturn.
        /// </summary>
        private void bg_dowork(object sender, DoWorkEventArgs e)
        {
            // Times this worker's download and each script separately for the timing report.
            Stopwatch sw = new Stopwatch();
            BackgroundWorker worker = (BackgroundWorker)sender;
            List<ErrorObject> errorList = new List<ErrorObject>();
            backgroundWorkerArugment arg = (backgroundWorkerArugment)e.Argument;
            // One downloader is reused for all of this worker's pages.
            SimpleWebScraper scraper1 = new SimpleWebScraper(new Dictionary<string, List<string>>());
            List<ResultObject> resultObject = new List<ResultObject>();
            List<List<ResultObject>> allResults = new List<List<ResultObject>>();
            int i = 0;
            for (int urlno = 0; urlno < arg.Urls.Count(); urlno++)
            {
                double before_xpath_time = 0;
                try
                {

                    // Cancellation is only checked here, so a worker stops after its current page.
                    // The break skips ReportProgress, and e.Result still holds the URLs done so
                    // far.
                    if (worker.CancellationPending == true)
                        break;
                    string downloadedPage = "";
                    sw.Restart(); //stopwatch for downloading
                    SimpleWebScraper scraper2;
                    #region DownLoading_the_page
                    try
                    {
                        // The sleep comes after sw.Restart, so the stored download time includes
                        // the delay.
                        Thread.Sleep(arg.delay);
                        // In local mode each URL is a file path; carriage returns are removed
                        // before the file is read.
                        if (currentProject.LocalScrap)
                            downloadedPage = System.IO.File.ReadAllText(arg.Urls[urlno].Replace("\r", ""));
                        else if (currentProject.ConvertGetToPost)
                        {
                            Uri url = new Uri(arg.Urls[urlno]);
                            var query = HttpUtility.ParseQueryString(url.Query);
                            downloadedPage = scraper1.DownloadPagePost(arg.Urls[urlno], new List<WebHeaders>(), query).Result;
                        }
                        else
                            downloadedPage = scraper1.DownloadPage(arg.Urls[urlno], currentProject.webHeaders, false).Result;
                    }
                    catch (Exception ex)
                    {
                        errorList.Add(new ErrorObject(arg.Urls[urlno], arg.ThreadNumber, ex, "[Before Scraping Issue. No column]"));
                    }

                    #endregion


                    sw.Stop();
                    before_xpath_time = sw.Elapsed.TotalMilliseconds;
                    // A fresh scraper for each page carries that page's static data.
                    scraper2 = new SimpleWebScraper(new Dictionary<string, List<string>>());
                    #region xpath_function
                    for (i = 0; i < arg.Scripts.Count(); i++) //runs the script
                    {
                        if (arg.Scripts[i] != null)
                        {

                            // Built from key row 0 and row urlno + 1. A duplicate key throws
                            // ArgumentException, which the outer catch records as an "unknown"
                            // error for this URL.
                            Dictionary<string, string> staticData = new Dictionary<string, string>();
                            if (arg.staticData != null)
                            {
                                for (int j = 0; j < arg.staticData[urlno + 1].Count; j++)
                                {
                                    staticData.Add(arg.staticData[0][j], arg.staticData[urlno + 1][j]);
                                }
                            }

                            scraper2.setStaticData(staticData);

                            sw.Restart();
                            // The page's earlier script results are passed in as resultObject.
                            var result = scraper2.processScript(downloadedPage, arg.Scripts[i], arg.Urls[urlno], arg.ThreadNumber, resultObject, staticData);
                            sw.Stop();
                            // Saving and display read CurrentScript for Visbility and
                            // RepeatValues.
                            result.CurrentScript = arg.Scripts[i];
                            // Every script of one page stores the same download time.
                            result.downloadTime = before_xpath_time;
                            result.xpathTime = sw.Elapsed.TotalMilliseconds;
                            foreach (var erobj in result.ErrorObject)
                            {
                                errorList.Add(erobj);
                            }

                            resultObject.Add(result);
                        }
                    }

                    // The list is handed to the UI thread; it is not reused afterwards because a
                    // new list replaces it below.
                    if (Settings.Default.ShowResultWhileScraping)
                        worker.ReportProgress(-1, new ProgressUserState(resultObject, arg.DV));
                    #endregion

                    // allResults has one entry per URL, in the order of arg.Urls.
                    allResults.Add(resultObject);

                    resultObject = new List<ResultObject>();
                }
                catch (Exception ex)
                {
                    // A placeholder with no result and a null script keeps this URL's slot in
                    // allResults; SaveThread_doWork skips it through its null CurrentScript check.
                    ResultObject x = new ResultObject(new string[0], null, arg.ThreadNumber);
                    resultObject.Add(x);
                    allResults.Add(resultObject);
                    resultObject = new List<ResultObject>();
                    errorList.Add(new ErrorObject(arg.Urls[urlno], arg.ThreadNumber, ex, "unknown"));
                }
                // Sent once per URL, including failed ones, so the progress bar counts every URL.
                worker.ReportProgress(errorList.Count());
            }
            e.Result = new backgroundWorkerReturn(allResults, errorList, arg.ThreadNumber, arg.DV);
        }
        /// <summary>
        /// run after the background worker complete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bg_runworkercompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result throws TargetInvocationException if bg_dowork itself threw.
            backgroundWorkerReturn res = (backgroundWorkerReturn)e.Result;
            res.DV.Closeable = true;
            // The key is the worker's thread number from start_scrap.
            allReturns.Add(res.ThreadNumber, res);
            if (areAllBgWorkersFree()) //when the last thread is clsed runf the following code
            {
                sw.Stop();
                this.Text = WindowTitle + " - Complete!";
                // For example, 120 s over 60 URLs gives 2 s per URL.
                float time_per_url = (float)sw.Elapsed.TotalSeconds / currentProject.Urls.Count();
                if (Settings.Default.autoSave)
                {
                    // isAutoSaveDone is still false from start_scrap, so this call writes into the
                    // projects folder without a dialog.
                    SaveCsvBtn_Click(null, null);
                }
                if (Settings.Default.showMessageBoxWhenDone && !testRun)
                    msgbox("All Done!\nErrors:" + allReturns.Values.Sum(r => r.ErrorObjects.Count).ToString() + " \nTotal time : " + sw.Elapsed.ToString() + "\nPer Url Time : " + time_per_url.ToString());
                SaveCsvBtn.Enabled = true;
                ShowErrorsBtn.Enabled = true;
                ViewBtn.Enabled = true;
            }
        }
        /// <summary>
        /// This functio saves the final result as csv that excel and libreoffice can understand
        /// </summary>
        #region assemble
        private void SaveThread_doWork(object sender, DoWorkEventArgs e)
        {
            // The argument is { path, mode }; "csvHelper" writes rows straight through CsvHelper,
            // and any other mode collects them in a CsvRemix file.
            string[] args = (string[])e.Argument;
            string location_of_csv = args[0];
            bool IsUsingCsvRemix = !args[1].Equals("csvHelper");
            List<Script> processedScript = currentProject.Scripts;
            List<string> names = new List<string>();
            CsvRemix.CsvFile csvFile = new CsvRemix.CsvFile();
            #region CsvHelper
            // The file is opened and the header row written in both modes.
            StreamWriter writer = new StreamWriter(location_of_csv);
            CsvWriter csv = new CsvWriter(writer);

            foreach (Script s in processedScript)
            {
                if (s != null)
                    if (s.Visbility)
                    {
                        names.Add(s.ColumnName);
                        csv.WriteField(s.ColumnName);
                    }
            }
            csv.NextRecord();
            #endregion
            csvFile.SetColumnList(names);
            // Walks workers by key 0..Count-1, so rows follow the thread order in which URLs were
            // divided.
            for (int threadNumber = 0; threadNumber < allReturns.Count(); threadNumber++)
            {
                var OneRow = new List<string>();
                for (int i = 0; i < allReturns[threadNumber].ResultObjects.Count(); i++) //running for all the url i threadnumber
                {
                    // Rows are expanded the same way as in bg_progress.
                    for (int j = 0; j < allReturns[threadNumber].ResultObjects[i].getMaxNumber(); j++)
                    {
                        OneRow.Clear();
                        for (int k = 0; k < allReturns[threadNumber].ResultObjects[i].Count(); k++)
                        {
                            // A null CurrentScript marks the placeholder added for a failed URL.
                            if ((allReturns[threadNumber].ResultObjects[i][k].CurrentScript != null) && allReturns[threadNumber].ResultObjects[i][k].CurrentScript.Visbility)
                            {
                                if (allReturns[threadNumber].ResultObjects[i][k].Result != null)
                                {
                                    if (allReturns[threadNumber].ResultObjects[i][k].Result.Count() > j)
                                        OneRow.Add(allReturns[threadNumber].ResultObjects[i][k].Result[j]);
                                    else if (allReturns[threadNumber].ResultObjects[i][k].CurrentScript.RepeatValues && allReturns[threadNumber].ResultObjects[i][k].Result.Count() > 0)
                                        OneRow.Add(allReturns[threadNumber].ResultObjects[i][k].Result[allReturns[threadNumber].ResultObjects[i][k].Result.Count() - 1]);
                                    else
                                        OneRow.Add("");
                                }
                                else
                                {
                                    OneRow.Add("");
                                }
                            }

                        }
                        if (IsUsingCsvRemix)
                            csvFile.AddRow(OneRow);
                        else
                        {
                            foreach (var s in OneRow)
                            {
                                csv.WriteField(s);
                            }
                            csv.NextRecord();
                        }
                        OneRow = new List<string>();
                    }

                }
                (sender as BackgroundWorker).ReportProgress((threadNumber + 1) * 100 / allReturns.Count);
            }
            // The CsvHelper writer is closed before CsvRemix writes to the same path.
            if (IsUsingCsvRemix)
            {
                csv.Dispose();
                writer.Close();
                csvFile.SaveToFileAsync(location_of_csv, (sender as BackgroundWorker));
            }
            else
            {
                csv.Dispose();
                writer.Close();
            }
            // SaveThread_complete compares this path with temp.csv to decide whether to open
            // LibreOffice.
            e.Result = location_of_csv;
        }

        void SaveThread_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from SaveThread_doWork arrives here as e.Error.
            if (e.Error != null)
            {
                msgbox("Couldn't write the file");
                errorloger.LogError(Application.StartupPath, e.Error.Message);
            }
            else if (((string)e.Result) != "error")
            {
                // Saving re-enables the Save Csv and View buttons.
                this.Text = WindowTitle + " - Saved";
                msgbox("Saved at (" + e.Result + ")");
                SaveCsvBtn.Enabled = true;
                ViewBtn.Enabled = true;

                // Only the temp.csv written by View opens LibreOffice, with "-o" and the quoted
                // path.
                if (((string)e.Result) == Application.StartupPath + "\\temp.csv")
                    System.Diagnostics.Process.Start(Settings.Default.LibreOffice, "-o \"" + Path.Combine(Application.StartupPath, "temp.csv") + "\"");

            }


        }

        /// <summary>
        /// assembleCsv set Maximum to 100, so the percentage maps straight onto the bar; once it is
        /// full, later reports only update the title.
        /// </summary>
        private void SaveThread_Progress(object sender, ProgressChangedEventArgs e)
        {
            if (progressBar1.Value != progressBar1.Maximum)
            {
                progressBar1.Value = e.ProgressPercentage;
                TaskbarManager.Instance.SetProgressValue(e.ProgressPercentage, 100);
            }
            this.Text = WindowTitle + " - storing";
        }
        /// <summary>
        /// true selects CsvHelper mode (Save Csv) and false selects CsvRemix mode (View, beta
        /// save). It returns at once; the result appears in SaveThread_complete.
        /// </summary>
        private void assembleCsv(string location, bool useCsvHelper)
        {
            string[] args;
            if (!useCsvHelper)    //tmp file for LibreOffice
            {
                args = new string[2] { location, "default" };
                progressBar1.Value = 0;
                progressBar1.Maximum = 100;
                BackgroundWorker SaveThread = new BackgroundWorker()
                {
                    WorkerReportsProgress = true
                };
                SaveThread.DoWork += new DoWorkEventHandler(SaveThread_doWork);
                SaveThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SaveThread_complete);
                SaveThread.ProgressChanged += new ProgressChangedEventHandler(SaveThread_Progress);
                SaveThread.RunWorkerAsync(args);
            }
            else
            {
                args = new string[2] { location, "csvHelper" };

                progressBar1.Value = 0;
                progressBar1.Maximum = 100;

                BackgroundWorker SaveThread = new BackgroundWorker()
                {
                    WorkerReportsProgress = true
                };
                SaveThread.DoWork += new DoWorkEventHandler(SaveThread_doWork);
                SaveThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SaveThread_complete);
                SaveThread.ProgressChanged += new ProgressChangedEventHandler(SaveThread_Progress);
                SaveThread.RunWorkerAsync(args);
            }
        }
        #endregion
        /// <summary>
        /// Expects bg to be set, which happens only after start_scrap.
        /// </summary>
        private bool areAllBgWorkersFree()
        {
            for (int i = 0; i < bg.Count(); i++)
            {

                if (bg[i].IsBusy)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Offers 1 to 64 threads; the text is bound to the Threads setting, so the choice is
        /// stored in the settings as it changes.
        /// </summary>
        private void Form5_Load(object sender, EventArgs e)
        {
            ThreadCombo.Items.Clear();
            for (int i = 1; i < 65; i++)
            {
                ThreadCombo.Items.Add(i);
            }
            ThreadCombo.Text = Properties.Settings.Default.Threads;
            if (testRun)
            {
                currentProject = currentProject.returnACopyOfProject();
                currentProject.LocalScrap = true;
                currentProject.Urls = new string[] { Application.StartupPath + "\\test.html" };
                currentProject.urlColumnInStaticData = -1;
                // Starts right away. With its single URL, any thread count above 1 brings up the
                // cap prompt.
                button2_Click(null, null);
            }
        }
        /// <summary>
        /// Cancel button: clicks Stop, which asks the workers to cancel, then closes the window.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            button1.PerformClick();
            this.Close(); //forced close
        }
        /// <summary>
        /// Wraps MessageBox.Show for the completion and save messages.
        /// </summary>
        public void msgbox(string msg)
        {
            MessageBox.Show(msg);
        }

        /// <summary>
        /// Suggests the project name without ".sws" plus a timestamp, as name_yyyy.MM.dd-HH.mm.csv.
        /// </summary>
        private void SaveCsvBtn_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog s = new SaveFileDialog();
                s.Filter = "Csv File | *.csv";
                s.FileName = ProjectName.Replace(".sws", "") +"_"+ DateTime.Now.ToString("yyyy.MM.dd-HH.mm") + ".csv";
                // With autoSave on, the first call after a run writes to the projects folder under
                // the suggested name and shows no dialog.
                if (!isAutoSaveDone && Settings.Default.autoSave)
                {
                    isAutoSaveDone = true;
                    assembleCsv(Application.StartupPath + "\\projects\\" + s.FileName, true);
                    return;
                }
                // A cancelled dialog keeps the suggested name, so only OK writes the file.
                if (s.ShowDialog() == DialogResult.OK)
                    assembleCsv(s.FileName, true);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Couldn't write the file");
                errorloger.LogError(Application.StartupPath, ex.Message);

            }


        }

        /// <summary>
        /// Gathers errors by keys 0..Count-1 and shows them in one window.
        /// </summary>
        private void ShowErrorsBtn_Click(object sender, EventArgs e)
        {
            var allErrors = new List<ErrorObject>();
            for (int i = 0; i < allReturns.Count(); i++)
            {
                foreach (var j in allReturns[i].ErrorObjects)
                {
                    allErrors.Add(j);
                }
            }
            new ExceptionsWindow(allErrors).Show();
        }

        /// <summary>
        /// CancelAsync only sets a flag; each worker stops before its next URL, so pages in
        /// progress still finish.
        /// </summary>
        public void button1_Click_1(object sender, EventArgs e)
        {
            if (bg != null)
                for (int i = 0; i < bg.Count(); i++)
                {
                    if (bg[i] != null)
                        bg[i].CancelAsync();
                }
            MessageBox.Show("Please wait. It might take some time for all threads to stop.");
        }

        /// <summary>
        /// View: needs the LibreOffice path from settings to exist, then writes temp.csv in
        /// CsvRemix mode; SaveThread_complete opens it.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Properties.Settings.Default.LibreOffice))
            {
                try
                {
                    assembleCsv(Application.StartupPath + "\\temp.csv", false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("couldn't open LibreOffice");
                    errorloger.LogError(Application.StartupPath, ex.Message);
                }
            }
            else
                MessageBox.Show("Plesae set the location of [LibreOffice]scalc.exe in settings to view");
        }

        /// <summary>
        /// Wired to a status label click in the designer; does nothing.
        /// </summary>
        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the estimate label click in the designer; does nothing.
        /// </summary>
        private void toolStripStatusLabel1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses CsvRemix mode. The dialog result is not checked, so only an empty FileName prevents
        /// the save.
        /// </summary>
        private void saveCsvBetaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog s = new SaveFileDialog();
                s.Filter = "Csv File | *.csv";
                s.ShowDialog();
                if (s.FileName != "")
                    assembleCsv(s.FileName, false);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Couldn't write the file");
                errorloger.LogError(Application.StartupPath, ex.Message);

            }
        }

        /// <summary>
        /// Writes the whole allReturns dictionary as JSON, which Load Raw reads back.
        /// </summary>
        private void SaveRawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog s = new SaveFileDialog();
            // The dialog opens with the startup folder as its initial name.
            s.FileName = Application.StartupPath;
            s.Filter = "SWS Raw file | *.raw";
            if (s.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    System.IO.File.WriteAllText(s.FileName, JsonConvert.SerializeObject(allReturns));
                }
                catch (Exception)
                {
                    MessageBox.Show("Couldn't save raw data");
                }

            }
        }

        /// <summary>
        /// Replaces allReturns entirely and enables Save Csv and View, so a past run can be
        /// exported without scraping again.
        /// </summary>
        private void LoadRawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog s = new OpenFileDialog();
            s.FileName = Application.StartupPath;
            s.Filter = "SWS Raw file | *.raw";
            if (s.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    allReturns = JsonConvert.DeserializeObject<Dictionary<int, backgroundWorkerReturn>>(System.IO.File.ReadAllText(s.FileName));
                    SaveCsvBtn.Enabled = true;
                    ViewBtn.Enabled = true;

                }
                catch (Exception)
                {
                    MessageBox.Show("Couldn't load raw data");
                }

            }
        }

        /// <summary>
        /// Shows per-thread timings in seconds; it does nothing until results exist.
        /// </summary>
        private void showTimeTakenForXpathAndDownloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (allReturns.Count != 0)
            {
                var allTime = new List<(double, double)>();
                foreach (var perThread in allReturns)
                {
                    double xPathTime = 0;
                    double downloadTime = 0;
                    foreach (var perUrl in perThread.Value.ResultObjects)
                    {
                        foreach (var perScript in perUrl)
                        {
                            // Each script of a page carries the same download time, so this keeps
                            // the value from the last script seen rather than a sum.
                            downloadTime = perScript.downloadTime;
                            xPathTime = xPathTime + perScript.xpathTime;
                        }


                    }
                    allTime.Add((downloadTime, xPathTime));
                }

                string message = "Time distribution for this scrap is given below :\n";
                // Threads are numbered from 1 in the message.
                var t = 1;
                foreach (var x in allTime)
                {
                    // A thread with no xpath time is shown as unused; times are divided by 1000 to
                    // turn milliseconds into seconds.
                    if (x.Item2 != 0)
                        message = message + "Thread " + t.ToString() + ": Download (" + (x.Item1 / 1000.0).ToString() + ") | Xpath (" + (x.Item2 / 1000.0).ToString() + ")\n";
                    else
                        message = message + "Thread " + t.ToString() + ": Unused Thread\n";
                    t += 1;
                }
                MessageBox.Show(message);
            }

        }
    }
}
