/*
 * Drives the project windows the way a user would, filling their private text boxes and clicking
 * their buttons. It then checks that the changes reach the MainWindow's Project, its column grid
 * and its title. Work the main window hands to background workers, such as reloading URLs or
 * opening a project, is awaited with PumpUntil on isProjectWorkerBusy. Private handlers are called
 * through Call with the arguments the form would pass. The error log in the startup folder is read
 * to see failures the handlers write there instead of throwing.
 */
using Newtonsoft.Json;
using Scraper_csharp.GUI.Operations.OperationClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Scraper_csharp.Tests
{
    /// <summary>
    /// The main window is created but not shown, so its Load, which runs the licence check, does
    /// not run; the grid is bound as Load binds it.
    /// </summary>
    public class ProjectWindowTests : UiTest
    {
        public static MainWindow Main()
        {
            var main = new MainWindow();
            // Without this the grid would not follow the project's scripts, so the row and cell
            // checks would see nothing.
            Call(main, "bindDataGridView");
            return main;
        }

        private static TextBox Box(object form, string name)
        {
            return Get<TextBox>(form, name);
        }

        [Fact]
        public void AddNewColumnAddsAScriptWhoseCellsMatchTheMenus()
        {
            var main = Main();
            // Starting from a saved state lets the title check below see the "*" that adding a
            // column brings.
            main.SetSaved(true);
            var window = new AddNewColumnWindow(main.getProject(), main);
            Box(window, "columnNameText").Text = "Title";
            Box(window, "xpathText").Text = "//h1";
            Box(window, "attributeText").Text = "href";
            Box(window, "commandsText").Text = "trim_both";

            Click(window, "AddBtn");

            // Single also proves the button added exactly one script; the expected false and true
            // are RepeatValues and Visbility.
            var script = main.getProject().Scripts.Single();
            Assert.Equal(new object[] { "Title", "//h1", "href", "trim_both", false, true },
                new object[] { script.ColumnName, script.Expression, script.Attribute, script.Commands, script.RepeatValues, script.Visbility });
            Assert.EndsWith("*", main.Text);
            // The right-click menus go by column index: 2 is the attribute, 3 the commands.
            var grid = Get<DataGridView>(main, "dataGridView1");
            Assert.Equal("href", grid.Rows[0].Cells[2].Value);
            Assert.Equal("trim_both", grid.Rows[0].Cells[3].Value);
        }

        [Fact]
        public void ColumnGridHasNoNewRowAndDublicateOnAnEmptyGridDoesNothing()
        {
            var main = Main();
            var grid = Get<DataGridView>(main, "dataGridView1");

            // With zero rows there is no current row to copy, so the call must return without an
            // exception and without adding a script.
            Call(main, "dublicateRowToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal(0, grid.Rows.Count);
            Assert.Empty(main.getProject().Scripts);
        }

        [Fact]
        public void ArrowKeysAfterASaveKeepEveryColumn()
        {
            // arrowOrder turns on reordering with the arrow keys; the test expects every column to
            // survive it after the project has been saved.
            Properties.Settings.Default.arrowOrder = true;
            var main = Main();
            foreach (var name in new[] { "A", "B", "C" })
            {
                main.addRow(new Script(name, "", "", "", false, true));
            }
            main.SaveProject(TempFile("arrows.sws"));
            var grid = Get<DataGridView>(main, "dataGridView1");

            // Down on row 0 swaps A and B, giving B, A, C. Down on row 1 then swaps A and C,
            // giving B, C, A. The grid must show the same order as Scripts.
            for (int row = 0; row < 2; row++)
            {
                // The grid itself moves the current row down after the key's handler.
                grid.CurrentCell = grid.Rows[row].Cells[0];
                Call(main, "dataGridView1_KeyDown_1", grid, new KeyEventArgs(Keys.Down));
            }

            Assert.Equal(new[] { "B", "C", "A" }, main.getProject().Scripts.Select(s => s.ColumnName));
            Assert.Equal(new[] { "B", "C", "A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void MenuPickOnACellInEditModeStays()
        {
            var main = Main();
            main.addRow(new Script("A", "//h1", "innertext", "", false, true));
            var grid = Get<DataGridView>(main, "dataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells[2];
            // The attribute cell is left in edit mode, so committing the edit later could
            // overwrite the value picked from the menu.
            Assert.True(grid.BeginEdit(false));

            // A right-click on column 2 of row 0 opens attributeMenu; it is closed at once because
            // the form is never shown.
            Call(main, "dataGridView1_CellMouseClick", null, new DataGridViewCellMouseEventArgs(2, 0, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            Get<ContextMenuStrip>(main, "attributeMenu").Close();
            // This item is expected to write "href" into the attribute.
            Call(main, "ToolStripMenuItem1_Click", null, EventArgs.Empty);
            // Moving the current cell ends the edit, which must keep the picked "href" and not
            // restore "innertext".
            grid.CurrentCell = grid.Rows[0].Cells[0];

            Assert.Equal("href", main.getProject().Scripts.Single().Attribute);
        }

        [Fact]
        public void ChangeOrderMovesAColumnUp()
        {
            var main = Main();
            main.addRow(new Script("A", "", "", "", false, true));
            main.addRow(new Script("B", "", "", "", false, true));
            var window = new changeOrderWindow(main.getProject().Scripts, main);
            // Selecting B at index 1 and pressing Up, then OK, should give B, A in both the
            // project and the grid's first row.
            Get<ListBox>(window, "scriptsList").SelectedIndex = 1;

            Click(window, "UpBtn");
            Click(window, "OkBtn");

            Assert.Equal(new[] { "B", "A" }, main.getProject().Scripts.Select(s => s.ColumnName));
            Assert.Equal("B", Get<DataGridView>(main, "dataGridView1").Rows[0].Cells[0].Value);
        }

        [Fact]
        public void OperationAddedChangesWhatARunPutsInTheColumn()
        {
            string page = TempFile("ops.html");
            // Prices "[1] [2] [3]" between "[" and "]" give the pieces 1, 2 and 3; with ALL
            // extraction and LAST output only "3" reaches the column.
            File.WriteAllText(page, ScraperRunTests.Page("T", "/x", "1", "[1] [2] [3]"));
            var script = new Script("Price", "//div[@id='p']", "", "execute_operations", false, true);
            var window = new OperationsWindow(script);
            Box(window, "firstWordText").Text = "[";
            Box(window, "secondWordText").Text = "]";
            Get<ComboBox>(window, "extractionCombo").SelectedItem = extractionType.ALL;
            Get<ComboBox>(window, "outputSelectionCombo").SelectedItem = outputSelectionType.LAST;

            Click(window, "AddBtn");
            // With LocalScrap the URL list holds the path of the file written above.
            var project = new Project(new List<Script> { script }, new[] { page }) { LocalScrap = true };

            Assert.Equal(new[] { "Price", "3" }, ScraperRunTests.SaveCsv(ScraperRunTests.Run(project, 1), "csvHelper"));
        }

        [Fact]
        public void PropertiesReachTheProjectAndTheUrlColumnFillsTheUrlBox()
        {
            var main = Main();
            Assert.True(Get<ToolStripMenuItem>(main, "importStaticDataToolStripMenuItem").Enabled);
            var project = main.getProject();
            // The first static row holds the column names; u1 and u2 sit in the url column of the
            // rows after it.
            project.staticData = new List<List<string>> { new List<string> { "name", "url" }, new List<string> { "a", "u1" }, new List<string> { "b", "u2" } };
            var window = new ProjectPropertiesWindow(project, main);
            Get<NumericUpDown>(window, "delayNumeric").Value = 5;
            Get<CheckBox>(window, "localScrapCheck").Checked = true;
            Get<CheckBox>(window, "convertGetToPostCheck").Checked = true;
            Click(window, "AddHeaderBtn");
            var headers = Get<DataGridView>(window, "headersGrid");
            headers.Rows[0].Cells[0].Value = "X-Test";
            headers.Rows[0].Cells[1].Value = "1";
            // Combo index 2 is expected to pick the url column, which is stored as column index 1.
            Get<ComboBox>(window, "urlColumnCombo").SelectedIndex = 2;

            Click(window, "SaveBtn");
            var urlText = Box(main, "urlText");
            // Saving hands the URL reload to a worker, so the pump waits for the worker to end and
            // for the box to fill.
            PumpUntil(() => !main.isProjectWorkerBusy() && urlText.Text != "");

            Assert.Equal(5, project.delay);
            Assert.True(project.LocalScrap && project.ConvertGetToPost);
            Assert.Contains(project.webHeaders, h => h != null && h.Name1 == "X-Test" && h.Value == "1");
            Assert.Equal(1, project.urlColumnInStaticData);
            Assert.Equal(new[] { "u1", "u2" }, urlText.Lines);
            // The box is expected to be read-only once its URLs come from static data.
            Assert.True(urlText.ReadOnly);
            Assert.Equal(new[] { "u1", "u2" }, project.Urls);
        }

        [Fact]
        public void ThreadCountReachesTheTitle()
        {
            var main = Main();
            var window = new ProjectThreadChangeWindow(main);
            Get<NumericUpDown>(window, "threadsNumeric").Value = 4;

            Click(window, "OkBtn");

            Assert.Contains("[Threads : 4]", main.Text);
        }

        [Fact]
        public void EditedUrlsReachTheProjectAndShowOnReopen()
        {
            var main = Main();
            var window = new EditUrlsWindow(main);
            window.Show();
            Box(window, "urlsText").Lines = new[] { "u1", "u2" };

            Click(window, "SaveBtn");
            PumpUntil(() => !main.isProjectWorkerBusy());
            // URLs set after the save must appear when the window is shown again, so the window
            // has to read them anew on Show.
            main.setUrls(new[] { "u3" });
            PumpUntil(() => !main.isProjectWorkerBusy());
            window.Show();

            Assert.Equal(new[] { "u3" }, Box(window, "urlsText").Lines);
            window.Close();
        }

        [Fact]
        public void ExitPromptCancelEnablesTheMainWindowAgain()
        {
            var main = Main();
            // The prompt must be the only open ExitPromptWindow and keep the main window disabled
            // while it is open; Cancel must enable the main window again.
            Call(main, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
            var prompt = Application.OpenForms.OfType<ExitPromptWindow>().Single();
            Assert.False(main.Enabled);

            Click(prompt, "CancelBtn");

            Assert.True(main.Enabled);
        }

        [Fact]
        public void SavedProjectOpensAgainWithItsColumnsUrlsAndOperations()
        {
            var main = Main();
            var script = new Script("Price", "//div", "", "execute_operations", true, true);
            // The operation is saved with its script, so the open below must rebuild it as a
            // GetBetweenOperation with the same words and output choice.
            script.operations.Add(ScraperRunTests.Between(outputSelectionType.FIRST));
            main.addRow(script);
            Box(main, "urlText").Text = "u1" + Environment.NewLine + "u2";
            main.getProject().staticData = new List<List<string>> { new List<string> { "k" }, new List<string> { "v" } };
            main.getProject().webHeaders.Add(new WebHeaders("X-Test", "1"));
            string path = TempFile("saved.sws");

            main.SaveProject(path);
            // A second window opens the file, so nothing is carried over in memory from the first.
            var opened = Main();
            opened.OpenProject(path);
            PumpUntil(() => !opened.isProjectWorkerBusy() && opened.Enabled);

            var project = opened.getProject();
            var between = Assert.IsType<GetBetweenOperation>(project.Scripts.Single().operations.Single());
            Assert.Equal(new object[] { "[", "]", outputSelectionType.FIRST }, new object[] { between.firstWord, between.secondWord, between.outputSelectionType });
            Assert.Equal(new[] { "u1", "u2" }, project.Urls);
            Assert.Equal("v", project.staticData[1][0]);
            Assert.Equal("X-Test", project.webHeaders.Single().Name1);
            // ProjectName holds only the file name, without the folder.
            Assert.Equal("saved.sws", opened.ProjectName);
        }

        [Fact]
        public void UrlColumnMissingFromAStaticRowIsReportedOnOpen()
        {
            // The log is removed first, so the assertion sees only entries this test causes.
            string log = Application.StartupPath + "\\errorlog.txt";
            File.Delete(log);
            var project = new Project(new List<Script>(), new string[0]) { urlColumnInStaticData = 1 };
            // The last row has no value at index 1, the url column, so reading its URL is out of
            // range.
            project.staticData = new List<List<string>> { new List<string> { "name", "url" }, new List<string> { "a", "u1" }, new List<string> { "b" } };
            string path = TempFile("shortrow.sws");
            // The Project is serialized directly, giving a file OpenProject reads without going
            // through SaveProject.
            File.WriteAllText(path, JsonConvert.SerializeObject(project));

            var main = Main();
            main.OpenProject(path);
            PumpUntil(() => !main.isProjectWorkerBusy() && main.Enabled);

            Assert.Equal("Couldn't load urls", Get<ToolStripStatusLabel>(main, "mainText1").Text);
            Assert.Contains("out of range", File.ReadAllText(log));
        }

        [Fact]
        public void GridFailuresGoToTheErrorLog()
        {
            string log = Application.StartupPath + "\\errorlog.txt";
            File.Delete(log);
            // Row 5 on an empty grid is out of range. The handler must log this and not let it
            // escape, since an exception here would fail the test.
            var click = new DataGridViewCellMouseEventArgs(0, 5, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));

            Call(Main(), "dataGridView1_CellMouseClick", null, click);

            Assert.Contains("out of range", File.ReadAllText(log));
        }

        [Fact]
        public void ProjectFileNamingAForeignTypeIsRefused()
        {
            // $type names a .NET type outside the project's own types, and the check must reject
            // it with a JsonSerializationException.
            string json = "{\"Scripts\":{\"$type\":\"System.Diagnostics.Process, System\"}}";

            Assert.Throws<JsonSerializationException>(() => Call(typeof(MainWindow), "CheckProjectTypeNames", json));
        }

        [Fact]
        public void ScriptSavedAsCsvLoadsBack()
        {
            var main = Main();
            main.addRow(new Script("Title", "//h1", "innertext", "trim_both", true, false));
            string path = TempFile("script.csv");
            // The worker argument is a private nested type, built by reflection from the path and
            // the script list.
            var argumentType = typeof(MainWindow).GetNestedType("ExportScriptCsvWorkerArgument", System.Reflection.BindingFlags.NonPublic);

            // Both DoWork handlers run directly on the test thread, so no pumping is needed; the
            // import hands its list back through Result.
            Call(main, "ExportScriptCsvWorker_DoWork", null, new DoWorkEventArgs(Activator.CreateInstance(argumentType, path, main.getProject().Scripts)));
            var load = new DoWorkEventArgs(path);
            Call(main, "ImportScriptCsvWorker_DoWork", null, load);

            var script = ((List<Script>)load.Result).Single();
            Assert.Equal(new object[] { "Title", "//h1", "innertext", "trim_both", true, false },
                new object[] { script.ColumnName, script.Expression, script.Attribute, script.Commands, script.RepeatValues, script.Visbility });
        }
    }
}
