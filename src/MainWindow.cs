/*
 * Hosts the main editor: a grid of extraction rows bound to CurrentProject.Scripts, a text box of
 * URLs, and the menu handlers that create, open, save and run projects. Project files are JSON
 * written with type names, and OpenProject checks every "$type" entry against an allow rule before
 * deserializing. URL text is built off the UI thread by ProjectLoadWorker, and script rows go to
 * and come from CSV through two more background workers whose completion handlers update the grid.
 * Running needs a saved project: an unsaved one is saved first and the run resumes through
 * runAftersave or runProjectAfterSave. The grid is rebound through refreshBind whenever the
 * Scripts list is changed or replaced.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using Scraper_csharp.GUI;
using CsvHelper;
using System.ComponentModel;
using Scraper_csharp.Scraper;

namespace Scraper_csharp
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Starts with a single empty URL. fetchUrls drops it, so a new project still counts as
        /// having no URLs.
        /// </summary>
        Project CurrentProject = new Project(new List<Script>(),new string[1]{ "" });
        /// <summary>
        /// Set by setRunAfterSave just before runScriptToolStripMenuItem_Click saves an unsaved
        /// project. It makes saveToolStripMenuItem_Click start the run once the save succeeds.
        /// </summary>
        public bool runAftersave = false;
        /// <summary>
        /// An empty string means the project has never been saved or opened, so Save asks for a
        /// path instead of overwriting.
        /// </summary>
        public string lastLoadProjectPath = "";
        private SettingsWindow settingsWindow;
        private EditUrlsWindow EditUrlsWindow;
        private AboutWindow aboutWindow;
        public string ProjectName = "untitled";
        private string ApplicationTitle = "Simple Web Scraper";
        /// <summary>
        /// Cleared by grid and URL edits through SetSaved(false) or setProjectSavedFalse. Set only
        /// after a successful save or open. It decides whether Run saves first and whether Exit
        /// asks first.
        /// </summary>
        private bool saved = false;
        /// <summary>
        /// Separate from runAftersave. SaveProject checks it after any successful write, including
        /// Save As, starts the run, and then clears it.
        /// </summary>
        private bool runProjectAfterSave = false;
        public MainWindow()
        {
            InitializeComponent();
        }
        //for exposing project to other classes
        public Project getProject()
        {
            // Returns the live project object, so callers that change it change the editor's state
            // directly.
            return CurrentProject;
        }
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The window is created lazily. It is created again once disposed, because closing a
            // shown form disposes it and a disposed form cannot be shown again.
            if (aboutWindow == null)
            {
                aboutWindow = new AboutWindow();
            }
            if (aboutWindow.Visible)
            {
                aboutWindow.Focus();
            }
            if (aboutWindow.IsDisposed == true)
            {
                aboutWindow = new AboutWindow();
            }
            aboutWindow.Show();
        }
        

        private void setPreviousProjectLocation(string location)
        {
            // Persisted right away so that Form2_Load can reopen this path on the next start when
            // loadPreviousProject is on.
            Properties.Settings.Default.PreviousProject = location;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Order matters here. bindDataGridView replaces the designer columns with ones generated
        /// from Script before any project is bound, and the key check runs before the previous
        /// project is opened. The splitter position is restored last, from the value that
        /// mainSplitContainer_SplitterMoved saved.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            // show chained project manager for debug mode

            if (File.Exists(Application.StartupPath + "\\_debug"))
            {
                // The menu item is hidden in the designer and shown only when a file named _debug
                // sits next to the executable.
                chainedProjectsManagerToolStripMenuItem.Visible = true;
            }
            //Enable tls
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                    | SecurityProtocolType.Tls11
                    | SecurityProtocolType.Tls12;
            // load editurls window
            EditUrlsWindow = new EditUrlsWindow(this);
            // create script and projects folder if it doesnt exist

            if (!Directory.Exists(Application.StartupPath + "/scripts"))
            {
                // Relative folders under the startup path. The open and save dialogs start in
                // projects when openDialogDefaultLocationToProjectsFolder is set.
                Directory.CreateDirectory(Application.StartupPath + "/scripts");
            }
            if (!Directory.Exists(Application.StartupPath + "/projects"))
            {
                Directory.CreateDirectory(Application.StartupPath + "/projects");
            }
            //create data grid columns
            bindDataGridView();
            drm();

            setTitleForProject();
            // load previous project
            if (Properties.Settings.Default.loadPreviousProject)
            {
                try
                {
                    // A missing file is skipped silently. Only a failure while opening reaches the
                    // message below.
                    if (File.Exists(Properties.Settings.Default.PreviousProject))
                    {
                        OpenProject(Properties.Settings.Default.PreviousProject);
                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show("Couldn't load previous project");
                    errorloger.LogError(Application.StartupPath, E.Message);
                }

            }
            //set splitter
            mainSplitContainer.SplitterDistance = Properties.Settings.Default.SplitterDistance;

        }
        /// <summary>
        /// With no known path the user is asked for one. runAftersave is cleared after every save
        /// and on a cancelled dialog, so a later save does not start a run unexpectedly, and the
        /// run starts only when the save succeeded.
        /// </summary>
        public void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //save file
            if (lastLoadProjectPath == "")
            {
                // A cancelled dialog leaves FileName empty, so the else branch only clears the run
                // flag.
                SaveFileDialog sfd = new SaveFileDialog();
                if(Properties.Settings.Default.openDialogDefaultLocationToProjectsFolder == true)
                {
                    sfd.InitialDirectory = Application.StartupPath + "\\projects";
                }
                sfd.Filter = "Simple Web Scraper Project | *.sws";
                sfd.ShowDialog();
                if (sfd.FileName != "")
                {
                    SaveProject(sfd.FileName);
                    // saved is checked because SaveProject catches its own errors and leaves saved
                    // false when the write fails.
                    if (runAftersave == true && saved == true)
                    {
                        runScriptToolStripMenuItem_Click(null, null);
                    }
                    unsetRunAfterSave();
                }
                else // if user presses cancel button in file dialog
                {
                    unsetRunAfterSave();

                }
            }
            else
            {
                SaveProject(lastLoadProjectPath);
                // The flag is cleared after the save so that the next plain save does not start a
                // scrape. A failed save leaves saved false and starts no run.
                if (runAftersave == true && saved == true)
                {
                    runScriptToolStripMenuItem_Click(null, null);
                }
                unsetRunAfterSave();


            }
        }
        public void setRunProjectAfterSave()
        {
            runProjectAfterSave = true;
        }
        
        /// <summary>
        /// EndEdit commits a cell that is still being edited, so its text is saved too. Scripts is
        /// then rebuilt from the grid and rebound before being serialized. URLs come from the text
        /// box only when they are not taken from a static-data column, because in that case the box
        /// is read-only and shows static data.
        /// </summary>
        public void SaveProject(string path)
        {
            //finish editing in for last row
            dataGridView1.EndEdit();

            // save data to script
            CurrentProject.Scripts = Script.getList(dataGridView1);
            refreshBind();

            // save urls being saved in text box if urls are defined in file because it can be edited in url window
            if (CurrentProject.urlColumnInStaticData == -1)
            {
                // Splitting on newlines with StringSplitOptions.None keeps blank lines. A trailing
                // newline gives an empty last entry, which fetchUrls drops before a run.
                CurrentProject.Urls = urlText.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            }

            
                // save project to file
                try
                {
                    // TypeNameHandling.Auto writes "$type" wherever the runtime type differs from
                    // the declared one. OpenProject reads with the same setting, so those subtypes
                    // survive a round trip.
                    JsonSerializerSettings jSettings = new JsonSerializerSettings() { TypeNameHandling = TypeNameHandling.Auto };
                    File.WriteAllText(path, JsonConvert.SerializeObject(CurrentProject, jSettings), System.Text.Encoding.UTF8);
                    // The path, title, saved flag and stored previous project change only after
                    // the write succeeds. A failed save keeps the old path and leaves the project
                    // marked unsaved.
                    lastLoadProjectPath = path;
                    setTitleForProject();
                    SetSaved(true);
                    setPreviousProjectLocation(path);
                    if (runProjectAfterSave == true)
                    {
                        // runScriptToolStripMenuItem_Click sees saved as true by now, so it goes
                        // straight to the checks and opens a scraper window.
                        runScriptToolStripMenuItem_Click(null, null);
                        runProjectAfterSave = false;
                    }
                }
                catch (Exception e)
                {

                    MessageBox.Show(null, "Error : Couldn't save the project", ApplicationTitle);
                    errorloger.LogError(Application.StartupPath, e.Message);
                }
         

        }
        /// <summary>
        /// Uses only the file name as the project name. For example, "C:\p\shop.sws" with 3 URLs, 4
        /// threads and 2 rows gives "&lt;title&gt; - shop.sws [Urls : 3] [Threads : 4] [Columns : 2
        /// ]", with "*" appended while unsaved.
        /// </summary>
        public void setTitleForProject()
        {
            //clean the path to get the project name
            if (lastLoadProjectPath != "")
            {
                try
                {
                    ProjectName = Path.GetFileName(lastLoadProjectPath);
                }
                catch (Exception e)
                {
                    ProjectName = "untitled";
                    ErrorLogger.LogError(e.Message);
                }
            }



            // Scripts.Count includes any null rows, so the column count can differ from what the
            // grid shows.
            this.Text = ApplicationTitle
                + " - " + ProjectName +
                " [Urls : " + CurrentProject.Urls.Length.ToString() +
                "] [Threads : " + CurrentProject.getThreads() + "]" +
                " [Columns : " + CurrentProject.Scripts.Count.ToString() + " ]";

            if (saved == false)
            {
                this.Text = this.Text + "*";
            }
        }
        /// <summary>
        /// Returns true or throws. Callers catch the exception and show its message, so each throw
        /// text is user-facing.
        /// </summary>
        private bool beforeScraperChecks()
        {
            // fetchUrls runs first, so the empty-URL check below sees the cleaned list.
            fetchUrls();
            // read the script
            CurrentProject.Scripts = Script.getList(dataGridView1);
            refreshBind();
            // perform asseration on data in the script
            CheckScript();
            // A first URL equal to the text box's prompt text counts as no URLs.
            if (CurrentProject.Urls.Length == 0 || CurrentProject.Urls[0] == "Enter urls seprated by new line")
            {
                throw (new Exception("The project has no urls!"));
            }
            if (CurrentProject.Scripts[0] == null)
            {
                throw (new Exception("There is no column! Please add atleast one visible column"));
            }
            return true;
        }
        /// <summary>
        /// Skips null rows. Every non-null row needs a name, and at least one must be visible.
        /// </summary>
        private void CheckScript()
        {
            bool hasOneVisibleRow = false;
            foreach (Script script in CurrentProject.Scripts)
            {
                if (script != null)
                {
                    if (script.ColumnName == null || script.ColumnName == "")
                    {
                        throw (new Exception("There is some column without name"));
                    }
                    if (script.Visbility)
                    {
                        hasOneVisibleRow = true;
                    }
                }
            }
            if (hasOneVisibleRow == false)
            {
                throw (new Exception("There is no visible column. Please add atleast one visible column"));
            }

        }
        /// <summary>
        /// Only null, empty and a single space are rejected. Two spaces or any other text pass as a
        /// URL, with no format check.
        /// </summary>
        private bool isValidUrl(string u)
        {
            if (u == null || u == "" || u == " ")
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Keeps every URL that isValidUrl accepts, in order. For example, ["a", "", "b", ""]
        /// becomes ["a", "b"].
        /// </summary>
        private void fetchUrls()
        {
            if (CurrentProject.urlColumnInStaticData == -1)
            {
                CurrentProject.Urls = urlText.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            }
            List<string> urls = CurrentProject.Urls.ToList();
            for (int i = 0; i < urls.Count; i++)
            {
                if (!isValidUrl(urls[i]))
                {
                    // Remove deletes the first equal entry. Any earlier copy of the same invalid
                    // value was already removed, so this removes index i, and the decrement
                    // re-checks the entry that shifted into it.
                    urls.Remove(urls[i]);
                    i--;
                }
            }
            CurrentProject.Urls = urls.ToArray();
        }

        public void setRunAfterSave()
        {
            //  for new project , anythining that will be clicked after save to start scraper set runAfterSave variable to true . for example test button
            runAftersave = true;
        }
        public void unsetRunAfterSave()
        {
            runAftersave = false;
        }

        /// <summary>
        /// For an unsaved project this only saves. saveToolStripMenuItem_Click then calls back here
        /// with saved true, and the run starts from the else branch. If the save is cancelled or
        /// fails, no run starts.
        /// </summary>
        public void runScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // if the project is not saved then save it
            if (saved == false)
            {
                setRunAfterSave();
                saveToolStripMenuItem_Click(null, null);

            }
            else
            {
                try
                {
                    // Commits a pending cell edit so beforeScraperChecks reads the latest value.
                    dataGridView1.EndEdit();
                    if (beforeScraperChecks())
                    {
                        // Passing false marks a full run. TestScriptToolStripMenuItem_Click passes
                        // true.
                        ScraperWindow scraperwindow = new ScraperWindow(CurrentProject, this.ProjectName, false);
                        scraperwindow.Show();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(null, "Error : " + ex.Message, ApplicationTitle);
                    errorloger.LogError(Application.StartupPath, ex.Message);
                }
            }

        }

        private void stopScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops the run of every open scraper window as its own Stop button does.
            foreach (ScraperWindow scraperwindow in Application.OpenForms.OfType<ScraperWindow>().ToList())
            {
                // ToList takes a snapshot first, so windows that close during the loop do not
                // change the collection being enumerated.
                scraperwindow.button1_Click_1(null, null);
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (settingsWindow == null)
            {
                // Same lazy create, focus and recreate-after-dispose pattern as the about window.
                settingsWindow = new SettingsWindow(this);
            }
            if (settingsWindow.Visible)
            {
                settingsWindow.Focus();
                
            }
            if (settingsWindow.IsDisposed == true)
            {
                settingsWindow = new SettingsWindow(this);
            }
            settingsWindow.Show();


        }
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        
        /// <summary>
        /// The form stays disabled until ProjectLoadWorker_RunWorkerCompleted re-enables it after
        /// the URL text is built. On any failure here the catch re-enables it instead.
        /// </summary>
        public void OpenProject(string path)
        {
            try
            {
                this.Enabled = false;
                string text = File.ReadAllText(path, Encoding.Default);
                // Rejects the file before deserializing if any "$type" names a type outside the
                // allowed set.
                CheckProjectTypeNames(text);
                JsonSerializerSettings jSettings = new JsonSerializerSettings() { TypeNameHandling = TypeNameHandling.Auto };
                CurrentProject = JsonConvert.DeserializeObject<Project>(text, jSettings);
                 // Runs before binding, so the grid shows the project after this adjustment has
                 // been made.
                 CurrentProject.extractDataFromOldScript();
                // bind data to data view
                bindProject();
                lastLoadProjectPath = path;
                setTitleForProject();
                setPreviousProjectLocation(path);
                // Called last so the open ends marked saved. The URL text set later by the load
                // worker still raises UrlText_TextChanged, which marks it unsaved again.
                SetSaved(true);
            }
            catch (Exception e)
            {
                MessageBox.Show(null, "error : Couldn't load project", ApplicationTitle);
                errorloger.LogError(Application.StartupPath, e.Message);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Walks every property in the JSON tree, at any depth, and checks each one named "$type".
        /// A root that is not an object or array has no such properties and returns at once.
        /// </summary>
        private static void CheckProjectTypeNames(string json)
        {
            JContainer root = JToken.Parse(json) as JContainer;
            if (root == null)
            {
                return;
            }
            foreach (JProperty property in root.DescendantsAndSelf().OfType<JProperty>())
            {
                if (property.Name != "$type")
                {
                    continue;
                }
                // With throwOnError false, a name that does not resolve gives null and is rejected
                // like a disallowed type.
                Type type = Type.GetType((string)property.Value, false);
                if (type == null || !IsProjectType(type))
                {
                    throw new JsonSerializationException("Unsupported type in project file: " + property.Value);
                }
            }
        }
        /// <summary>
        /// Allows primitives, strings, any type from the assembly that defines Project, arrays of
        /// allowed types, and generics whose definition is from that assembly or
        /// System.Collections.Generic. Every type argument must also be allowed. For example,
        /// List&lt;Script&gt; passes when Script is in that assembly, but List&lt;object&gt; fails
        /// because object is in neither.
        /// </summary>
        private static bool IsProjectType(Type type)
        {
            if (type.IsArray)
            {
                return IsProjectType(type.GetElementType());
            }
            if (type.IsPrimitive || type == typeof(string))
            {
                return true;
            }
            if (type.IsGenericType)
            {
                Type definition = type.GetGenericTypeDefinition();
                return (definition.Assembly == typeof(Project).Assembly || definition.Namespace == "System.Collections.Generic")
                    && type.GetGenericArguments().All(IsProjectType);
            }
            return type.Assembly == typeof(Project).Assembly;
        }
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (Properties.Settings.Default.openDialogDefaultLocationToProjectsFolder == true)
            {
                dialog.InitialDirectory = Application.StartupPath + "\\projects";
            }
            // The dialog result is not checked. An empty FileName after closing is what marks a
            // cancel.
            dialog.ShowDialog();
            if (dialog.FileName != "")
            {
                OpenProject(dialog.FileName);

            }


        }
        /// <summary>
        /// binds data to datagrid view 
        /// </summary>
        public void bindProject()
        {
            // DataSource is cleared before the columns, so columns can be regenerated from Script
            // when the new source is bound.
            dataGridView1.DataSource = null;
            dataGridView1.Columns.Clear();
            BindingSource bindingSource = new BindingSource();
            // Null rows are removed in place, and the decrement re-checks the entry that shifted
            // into index i.
            for (int i = 0; i < CurrentProject.Scripts.Count; i++)
            {
                if (CurrentProject.Scripts[i] == null)
                {
                    CurrentProject.Scripts.RemoveAt(i);
                    i--;
                }
            }
            bindingSource.DataSource = CurrentProject.Scripts;
            dataGridView1.DataSource = bindingSource;
            bindUrls(CurrentProject.urlColumnInStaticData);
            
        }
        /// <summary>
        /// Clears the box, then builds the new text on ProjectLoadWorker. -1 means the text comes
        /// from Urls, and any other value is the static-data column to read. The worker runs one
        /// job at a time, so callers can check isProjectWorkerBusy first.
        /// </summary>
        public void bindUrls(int columnNumber = -1)
        {
            urlText.Text = "";
            // urlText.Text is already empty here, so UrlText is always passed an empty string.
            ProjectLoadWorkerArgument Args = new ProjectLoadWorkerArgument(columnNumber, CurrentProject.Urls, CurrentProject.staticData, urlText.Text);
            ProjectLoadWorker.RunWorkerAsync(Args);
        }
     
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saved == true)
            {
                Application.Exit();
            }
            else
            {
                
                // The main window is disabled while the prompt is open. ExitPrompt re-enables it
                // when the answer is no, and exits when it is yes.
                ExitPromptWindow exitPrompt = new ExitPromptWindow(this);
                exitPrompt.Show();
                this.Enabled = false;

            }
        }

        public void ExitPrompt(bool result)
        {
            if(result == true)
            {
                Application.Exit();
            }
            this.Enabled = true;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // The first call clears the grid and the old project's list. After the new Project is
            // created, the second call gives it a fresh list bound to the grid.
            bindDataGridView();
            lastLoadProjectPath = "";
            // Unlike the initial field value, the new project starts with zero URLs.
            CurrentProject = new Project(new List<Script>(),new string[0]);
            bindDataGridView();
            ProjectName = "untitled";
            urlText.Text = "";
            // A previous project may have left the box read-only, for URLs from static data, so
            // editing is turned back on.
            urlText.ReadOnly = false;
            setTitleForProject();

        }

        /// <summary>
        /// Always asks for a path. Unlike Save, it does not check runAftersave, although
        /// SaveProject still honours runProjectAfterSave.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (Properties.Settings.Default.openDialogDefaultLocationToProjectsFolder == true)
            {
                sfd.InitialDirectory = Application.StartupPath + "\\projects";
            }
            sfd.Filter = "Simple Web Scraper Project | *.sws";
            sfd.ShowDialog();
            if (sfd.FileName != "")
            {
                SaveProject(sfd.FileName);
            }

        }


        /// <summary>
        /// Replaces CurrentProject.Scripts with a new empty list. Any rows in the current project's
        /// list are dropped from the project, not just from the grid.
        /// </summary>
        private void bindDataGridView()
        {
            dataGridView1.Columns.Clear();
            dataGridView1.DataSource = null;
            BindingSource bindingSource = new BindingSource();
            CurrentProject.Scripts = new List<Script>();

            bindingSource.DataSource = CurrentProject.Scripts;
            dataGridView1.DataSource = bindingSource;

        }
        /// <summary>
        /// The grid gets a fresh BindingSource every time. Scripts is a plain List, which raises no
        /// change events, so rows added, removed or replaced directly on it appear only after this
        /// rebind.
        /// </summary>
        public void refreshBind()
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = CurrentProject.Scripts;
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = bindingSource;
        }
        /// <summary>
        /// Checks the key in key.txt against the key server and exits if it is not valid
        /// </summary>
        public void drm()
        {
            // check for existing key
            if (File.Exists(Application.StartupPath + "\\key.txt") == true)
            {
                SimpleWebScraper s = new SimpleWebScraper(new Dictionary<string, List<string>>());
                string key = File.ReadAllText(Application.StartupPath + "\\key.txt");
                string result = "";
                try
                {
                    // The third argument is passed as true to DownloadPage. Any exception,
                    // including from .Result, leads to the message and exit request below.
                    result = s.DownloadPage("https://sws-keys.example/" + key + ".txt", new List<WebHeaders>(), true).Result;
                }
                catch
                {
                    MessageBox.Show("Error verifying the key");
                    Application.Exit();
                }
                // Any reply text that contains "success" is accepted.
                if (result.Contains("success") == false)
                {
                    MessageBox.Show("Invalid key or server inactive");
                    Application.Exit();
                }
            }
            else // if no key exist exit the program
            {
                MessageBox.Show("key.txt not found");
                Application.Exit();
            }
        }

        private void loadUrlsFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.ShowDialog();
                if (openFileDialog.FileName != "")
                {
                    // Each line of the file becomes one URL, blank lines included. fetchUrls
                    // removes the blanks before a run.
                    string[] urlsInFile = File.ReadAllLines(openFileDialog.FileName);
                    CurrentProject.Urls = urlsInFile;
                    // The default -1 shows Urls. The static-data column setting is left unchanged
                    // here.
                    bindUrls();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show("Couldn't load urls");
                errorloger.LogError(Application.StartupPath, E.Message);
            }
        }
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem_Click(null, null);
            // Save runs first, so the properties window receives a project that has just been
            // saved, or the user has cancelled the dialog.
            ProjectPropertiesWindow propWindow = new ProjectPropertiesWindow(CurrentProject,this);
            propWindow.Show();
        }


        /// <summary>
        /// The copy is built from these six fields and added at the end of the list, not after the
        /// current row. The rebind resets the current cell, so the selection is put back on the
        /// original row.
        /// </summary>
        private void dublicateRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.DataBoundItem != null)
            {
                int lastRowIndex = dataGridView1.CurrentRow.Index;
                var currentRow = (Script)dataGridView1.CurrentRow.DataBoundItem;
                Script duplicatedRow = new Script(currentRow.ColumnName, currentRow.Expression, currentRow.Attribute,
                currentRow.Commands, currentRow.RepeatValues, currentRow.Visbility);
                CurrentProject.Scripts.Add(duplicatedRow);
                refreshBind();
                dataGridView1.CurrentCell = dataGridView1.Rows[lastRowIndex].Cells[0];
            }
        }

        /// <summary>
        /// Also fires when menu handlers write to CurrentCell.Value, so those picks mark the
        /// project unsaved too.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SetSaved(false);


        }
        /// <summary>
        /// Every change to the saved flag also refreshes the title, so the "*" marker follows it.
        /// </summary>
        public void SetSaved(bool s)
        {
            saved = s;
            setTitleForProject();
        }


        private void loadFilesFromFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = Application.StartupPath;
            if (dialog.ShowDialog() == DialogResult.OK && dialog.SelectedPath != "")
            {
                try
                {
                    // Only file paths directly in the folder are used. Subfolders are not
                    // searched, and each full path becomes one URL.
                    string[] filesInDirectory = Directory.GetFiles(dialog.SelectedPath);
                    CurrentProject.Urls = filesInDirectory;
                    bindUrls();
                }
                catch(Exception exc)
                {
                    MessageBox.Show("Couldn't load files");
                    ErrorLogger.LogError(exc.Message);
                }
            }
        }
        public string[] getUrls()
        {
            return CurrentProject.Urls;
        }
        /// <summary>
        /// Used by windows that edit the URL list. The text box is rebuilt from the new array, and
        /// the project is marked unsaved.
        /// </summary>
        public void setUrls(string[] urls)
        {
            CurrentProject.Urls = urls;
            bindUrls();
            setProjectSavedFalse();

        }
        public void setProjectSavedFalse()
        {
            this.saved = false;
            setTitleForProject();
        }

        private void editUrlsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Form2_Load creates this window. It is recreated only if it has been disposed by
            // closing.
            if (EditUrlsWindow.IsDisposed)
            {
                EditUrlsWindow = new EditUrlsWindow(this);
            }
            EditUrlsWindow.Show();
            EditUrlsWindow.Focus();
            
        }

        private void dataGridView1_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // Row moving by arrow keys is a user setting and needs a selected row.
                if (Properties.Settings.Default.arrowOrder && dataGridView1.SelectedRows.Count > 0)
                {
                    var scriptRow = (Script)dataGridView1.CurrentRow.DataBoundItem;
                    int rowNumber = dataGridView1.CurrentRow.Index;
                    // down move
                    if (e.KeyCode == Keys.Down && rowNumber + 1 < CurrentProject.Scripts.Count && rowNumber >= 0)
                    {
                        // Moving down by one is done as remove then insert at index + 1. The first
                        // condition keeps the last row from moving down.
                        CurrentProject.Scripts.RemoveAt(rowNumber);
                        CurrentProject.Scripts.Insert(rowNumber + 1, scriptRow);
                    }
                    // rowNumber > 0 keeps the first row in place. A row at index 0 has no row
                    // above it.
                    if (e.KeyCode == Keys.Up && rowNumber - 1 < CurrentProject.Scripts.Count && rowNumber > 0)
                    {
                        CurrentProject.Scripts.RemoveAt(rowNumber);
                        // The moves change only the list. They do not rebind the grid.
                        CurrentProject.Scripts.Insert(rowNumber - 1, scriptRow);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.Message);
            }
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    var hti = dataGridView1.HitTest(e.X, e.Y);
                    // A click on the column header row has RowIndex -1 and opens no menu.
                    if(e.RowIndex < 0)
                    {
                        return;
                    }
                    // The clicked cell is made current because the menu handlers write to
                    // CurrentCell.
                    dataGridView1.CurrentCell = dataGridView1[e.ColumnIndex, e.RowIndex];
                    // A cell left in edit mode would put its old text back over the menu's pick.
                    dataGridView1.EndEdit();
                    // The generated column at index 2 gets the attribute presets, and index 3 gets
                    // the command presets. Other columns get no menu.
                    if (dataGridView1.CurrentCell.ColumnIndex == 2)
                    {
                        attributeMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                    }
                    if (dataGridView1.CurrentCell.ColumnIndex == 3)
                    {
                        commandMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.Message);
            }
        }

        private void innertextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "innertext";
        }

        private void innerhtmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "innerhtml";
        }

        private void outerhtmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "outerhtml";
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void singlerowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "single_row";
        }

        private void timestampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "timestamp";
        }

        private void saveurlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "save_url";
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
                
            
        }

        private void EditScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// index must be a valid position in Scripts. Any other value throws, since nothing here
        /// checks the range.
        /// </summary>
        public void setScriptCode(int index, string code)
        {
            CurrentProject.Scripts[index].ScriptCode = code;
            SetSaved(false);
        }




        private void ExportScriptcsvToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void XpathTesterToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any text change marks the project unsaved, including text set by code, such as when a
        /// load worker fills the box.
        /// </summary>
        private void UrlText_TextChanged(object sender, EventArgs e)
        {
            SetSaved(false);
            
        }

        private void MainWindow_Resize(object sender, EventArgs e)
        {
            // For example, a window 1205 wide with a text box 301 wide puts the grid at x 307 and
            // makes it 882 wide.
            dataGridView1.Location = new System.Drawing.Point(urlText.Width + 6, dataGridView1.Location.Y);
            dataGridView1.Width = this.Width - urlText.Width - 22;
        }

        private void ImportStaticDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "CSV file | *.csv";
            // Static data replaces any previous table. The URL column is reset to -1, so URLs
            // still come from Urls until a column is chosen.
            if(op.ShowDialog() == DialogResult.OK && op.FileName != "" ){
                var result = CsvHelperWrapper.readCsvIntoList(op.FileName);
                CurrentProject.staticData = result;
                CurrentProject.urlColumnInStaticData = -1;
                updateUrlsFromStaticData();
                // Shown when the URL rebuild has only started, so the text box may still be
                // filling.
                MessageBox.Show("Data successfully loaded!");
            }
        }

        /// <summary>
        /// Both branches pass urlColumnInStaticData through to bindUrls unchanged.
        /// </summary>
        public void updateUrlsFromStaticData()
        {
            if(CurrentProject.urlColumnInStaticData != -1)
            {
                bindUrls(CurrentProject.urlColumnInStaticData);
            }
            else
            {
                bindUrls(-1);
            }
        }

        private void AttributeMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "href";
        }

        private void TestSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Used when the project has no URLs. An empty or null Urls throws on the read below,
            // and the empty catch keeps this value.
            string aUrl = "http://your_url/page.html";
            try
            {
                aUrl = CurrentProject.Urls[0];
            }
            catch
            {
                
            }
            TestSettingsWindow tw = new TestSettingsWindow(aUrl);
            tw.Show();
        }

        /// <summary>
        /// Runs the same checks as Run but does not require a saved project, and passes true to the
        /// scraper window.
        /// </summary>
        private void TestScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.EndEdit();
                if (beforeScraperChecks())
                {
                    ScraperWindow scraperwindow = new ScraperWindow(CurrentProject, this.ProjectName,true);
                    scraperwindow.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(null, "Error : " + ex.Message, ApplicationTitle);
                errorloger.LogError(Application.StartupPath, ex.Message);
            }
            
        }

        private void ThreadsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Writes the thread count straight into the project and marks it unsaved.
        /// </summary>
        public void changeThreads(int t)
        {
            CurrentProject.threads = t;
            SetSaved(false);
            setTitleForProject();
        }

        private void ChangeThreadsCountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProjectThreadChangeWindow cwin = new ProjectThreadChangeWindow(this);
            cwin.Show();
        }

        /// <summary>
        /// Runs off the UI thread, so it builds a single string and touches no controls. With -1 it
        /// joins Urls with newlines. Otherwise it joins one column of StaticData, starting at row
        /// 1, so row 0 of the static data is never used as a URL.
        /// </summary>
        private void ProjectLoadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            string text = "";
            ProjectLoadWorkerArgument Args = (ProjectLoadWorkerArgument) e.Argument;
            int columnNumber = Args.ColumnNumber;
            //no static data
            if (columnNumber == -1)
            {
                string[] lines = Args.Urls;
                for (int x = 0; x < lines.Length; x++)
                {
                    if (x == 0)
                    {
                        // The first entry is added with no leading newline. For example, ["a",
                        // "b"] becomes "a", a newline, then "b".
                        text += lines[x];
                    }
                    else
                    {
                        text += Environment.NewLine + lines[x];
                    }
                    // Reports at x = 0, 100, 200 and so on. For 250 URLs, x = 100 gives (101 /
                    // 250) * 100 = 40.4, which truncates to 40%.
                    if(x % 100 == 0)
                    {
                        worker.ReportProgress((int)((float)(x + 1) / lines.Length * 100), "loading urls [" + (x + 1) + "/" + lines.Length + "]");
                    }
                }
            }
            else
            {
                List<List<string>> urls = Args.StaticData;
                // For example, rows [["url","name"], ["a","x"], ["b","y"]] with column 0 give "a",
                // a newline, then "b". A row shorter than the column index throws, and the
                // completion handler reports the error.
                for(int i=1; i<urls.Count; i++)
                {
                    if (i == 1)
                    {
                        text += urls[i][columnNumber];
                    }
                    else
                    {
                        text += Environment.NewLine + urls[i][columnNumber];
                    }
                    if (i % 100 == 0)
                    {
                        // i starts at 1, so the first report comes at i = 100. With 150 rows, that
                        // is (101 / 150) * 100 = 67%.
                        worker.ReportProgress((int)((float)(i + 1) / urls.Count * 100), "loading urls [" + (i + 1) + "/" + urls.Count + "]");
                    }
                }
            }
            e.Result = text;
        }

        /// <summary>
        /// Runs on the UI thread, so it can update the status bar. UserState is always the "loading
        /// urls" text that DoWork reports.
        /// </summary>
        private void ProjectLoadWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            mainProgress.Value = e.ProgressPercentage;
            mainText1.Text = e.UserState.ToString();
            
        }

        /// <summary>
        /// Static-data URLs are shown read-only, and URL editing is disabled, because changes in
        /// the text box would not go back into the static data. A failed load, such as a
        /// static-data row shorter than the URL column, is shown in the status bar and logged.
        /// </summary>
        private void ProjectLoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enabled before checking for an error, so the disabled form from OpenProject never
            // stays locked.
            this.Enabled = true;
            if (e.Error != null)
            {
                mainText1.Text = "Couldn't load urls";
                errorloger.LogError(Application.StartupPath, e.Error.Message);
                return;
            }
            // The box keeps the empty text from bindUrls when the load failed, since the handler
            // returns before this line.
            urlText.Text = (string)e.Result;
            mainText1.Text = "Project loaded!";
            mainProgress.Value = mainProgress.Maximum;
            if (CurrentProject.urlColumnInStaticData != -1)
            {
                urlText.ReadOnly = true;
                editUrlsToolStripMenuItem1.Enabled = false;
            }
            else
            {
                urlText.ReadOnly = false;
                editUrlsToolStripMenuItem1.Enabled = true;
            }
        }

        private void XpathTesterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The tester needs test.html in the startup folder, and the message points the user to
            // test settings.
            if (File.Exists( Application.StartupPath + "\\test.html"))
            {
                XpathTesterWindow x = new XpathTesterWindow(this);
                x.Show();
            }
            else
            {
                MessageBox.Show("Please download a page using test settings. Scraper -> test settings");
            }
        }

        private void SaveScriptAsCSVToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV file | *.csv";
            saveFileDialog.ShowDialog();
            if(saveFileDialog.FileName != "")
            {
                // The worker gets a reference to the live Scripts list, not a copy.
                var args = new ExportScriptCsvWorkerArgument(saveFileDialog.FileName, CurrentProject.Scripts);
                ExportScriptCsvWorker.RunWorkerAsync(args);
                
            }
        }

        private void ExportScriptCsvWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var args = (ExportScriptCsvWorkerArgument)e.Argument;
            // false overwrites any existing file. WriteRecords writes a header from Script's
            // public members, then one line per row.
            using (var writer = new StreamWriter(args.FileName, false, Encoding.UTF8))
            using (var csv = new CsvWriter(writer))
            {
                csv.WriteRecords(args.Scripts);
            }
        }

        private void ExportScriptCsvWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Couldn't save the file");
                errorloger.LogError(Application.StartupPath, e.Error.Message);
                return;
            }
            MessageBox.Show("Saved!");
        }

        private void LoadScriptAsCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "CSV file | *.csv";
            openFileDialog.ShowDialog();
            if(openFileDialog.FileName != "")
            {
                // The worker is started while it may still be busy with an earlier import, in
                // which case RunWorkerAsync throws on the UI thread.
                ImportScriptCsvWorker.RunWorkerAsync(openFileDialog.FileName);
                
            }
        }

        private void ImportScriptCsvWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            using (var reader = new StreamReader((string)e.Argument))
            using (var csv = new CsvReader(reader))
            {
                // Each CSV record becomes one Script, matched to the header. A malformed file
                // throws here, and the completion handler reports it.
                var data = new List<Script>();
                while (csv.Read())
                {
                    var record = csv.GetRecord<Script>();
                    data.Add(record);
                }
                e.Result = data;
            }

        }

        private void ImportScriptCsvWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Couldn't load the file");
                errorloger.LogError(Application.StartupPath, e.Error.Message);
                return;
            }
            // The imported rows replace the whole script, and the grid is rebound to show them.
            // The saved flag is not changed here.
            CurrentProject.Scripts = (List<Script>)e.Result;
            refreshBind();
        }
        public bool isProjectWorkerBusy()
        {
            return ProjectLoadWorker.IsBusy;
        }

        /// <summary>
        /// The first rebind syncs the grid with the list. A trailing null entry is dropped before
        /// the new row is added, and the second rebind shows the result.
        /// </summary>
        public void addRow(Script row)
        {
            refreshBind();
            if(CurrentProject.Scripts.Count > 0)
            {
                if(CurrentProject.Scripts[CurrentProject.Scripts.Count-1] == null)
                {
                    CurrentProject.Scripts.RemoveAt(CurrentProject.Scripts.Count - 1);
                }
            }
            CurrentProject.Scripts.Add(row);
            refreshBind();
        }

        private void scriptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the row picked by the right-click in dataGridView1_CellMouseClick. The bound
            // Script object itself is handed to OperationsWindow, so its edits apply to this row.
            var scriptRow = (Script)dataGridView1.CurrentRow.DataBoundItem;
            if(scriptRow == null)
            {
                return;
            }
            dataGridView1.CurrentCell.Value = "execute_operations";
            OperationsWindow win = new OperationsWindow(scriptRow);
            win.Show();
        }

        private void trimstartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "trim_start";
        }

        private void trimendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "trim_end";
        }

        private void trimbothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = "trim_both";
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void chainedProjectsManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var w = new LinkProjectWindow();
            w.Show();
        }

        private void changeRowsOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window receives the live Scripts list and this form. It can give back a new
            // order through setScript.
            changeOrderWindow con = new changeOrderWindow(CurrentProject.Scripts, this);
            con.Show();
        }
        /// <summary>
        /// Only swaps the list reference. The grid keeps showing the old list until refreshBind or
        /// another rebind runs.
        /// </summary>
        public void setScript(List<Script> s)
        {
            CurrentProject.Scripts = s;
        }

        private void addNewColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewColumnWindow ci = new AddNewColumnWindow(CurrentProject, this);
            ci.Show();
        }

        private void downloadProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores each new position right away, so Form2_Load can restore it on the next start.
        /// </summary>
        private void mainSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Properties.Settings.Default.SplitterDistance = mainSplitContainer.SplitterDistance;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// ColumnNumber is the URL column, or -1 for none. UrlText is the text box content.
        /// </summary>
        private class ProjectLoadWorkerArgument
        {
            
                public int ColumnNumber { get; set; }
                public string[] Urls { get; set; }
                public List<List<string>> StaticData { get; set; }
            public string UrlText { get; set; }


            /// <summary>
            /// Values are captured on the UI thread, so DoWork reads them without touching any
            /// control.
            /// </summary>
            public ProjectLoadWorkerArgument(int columnNumber, string[] urls, List<List<string>> staticData, string urlText)
            {
                ColumnNumber = columnNumber;
                Urls = urls;
                StaticData = staticData;
                UrlText = urlText;
            }
        }
        /// <summary>
        /// FileName is the target CSV path and Scripts is the list of rows to write.
        /// </summary>
        private class ExportScriptCsvWorkerArgument
        {

            public string FileName { get; set; }
            public List<Script> Scripts { get; set; }


            public ExportScriptCsvWorkerArgument(string fileName, List<Script> scripts)
            {
                FileName = fileName;
                Scripts = scripts;
            }
        }
    }
}
