/*
 * Checks the settings, page download and xpath tester windows by filling their controls and
 * clicking their buttons. Settings are saved, then changed in memory and reloaded, so the values
 * read back come from what was saved. The download and xpath tests share test.html in the startup
 * folder.
 */
using Scraper_csharp.Properties;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Scraper_csharp.Tests
{
    public class ToolWindowTests : UiTest
    {
        [Fact]
        public void SavedSettingsAreReadBack()
        {
            var window = new SettingsWindow(ProjectWindowTests.Main());
            var checks = new[] { "showMessageBoxWhenDoneCheck", "loadPreviousProjectCheck", "showResultWhileScrapingCheck", "arrowOrderCheck", "projectsFolderCheck", "autoSaveCheck" };
            foreach (var check in checks)
            {
                // Only arrowOrder is checked, so after the reload it can be told apart from the
                // other boxes.
                Get<CheckBox>(window, check).Checked = check == "arrowOrderCheck";
            }
            Get<TextBox>(window, "libreOfficeText").Text = "/usr/bin/scalc";

            Click(window, "SaveBtn");
            // Changing the values without saving and then calling Reload proves that the asserted
            // values were persisted by Save.
            Settings.Default.arrowOrder = false;
            Settings.Default.LibreOffice = "";
            Settings.Default.Reload();

            Assert.True(Settings.Default.arrowOrder);
            Assert.False(Settings.Default.showMessageBoxWhenDone || Settings.Default.loadPreviousProject || Settings.Default.ShowResultWhileScraping
                || Settings.Default.openDialogDefaultLocationToProjectsFolder || Settings.Default.autoSave);
            Assert.Equal("/usr/bin/scalc", Settings.Default.LibreOffice);
        }

        [Fact]
        public void TestSettingsWritesTheDownloadedPageToTestHtml()
        {
            using (var server = new PageServer())
            {
                // The é checks that the page's UTF-8 text reaches test.html unchanged.
                server.Pages["/t"] = "<html><body><h1>Downloaded é</h1></body></html>";
                var window = new TestSettingsWindow(server.Root + "t");

                Click(window, "DownloadBtn");

                Assert.Equal(server.Pages["/t"], File.ReadAllText(Application.StartupPath + "\\test.html"));
            }
        }

        [Fact]
        public void XpathTesterListsMatchesAndAddsThemAsAColumn()
        {
            File.WriteAllText(Application.StartupPath + "\\test.html", ScraperRunTests.Page("T", "/x", "1", "", "one", "two"));
            var main = ProjectWindowTests.Main();
            var window = new XpathTesterWindow(main);
            var results = Get<ListBox>(window, "resultsList");
            // An xpath with no match shows a message as the first list item.
            Get<TextBox>(window, "xpathText").Text = "//nothing";
            Click(window, "TestBtn");
            Assert.StartsWith("nothing found with the provided xpath", (string)results.Items[0]);
            Get<TextBox>(window, "xpathText").Text = "//li";

            Click(window, "TestBtn");
            // The matches "one" and "two" replace the message, and Add Column turns the tested
            // xpath into one visible column of the main window's project.
            Click(window, "AddColumnBtn");

            Assert.Equal(new[] { "one", "two" }, results.Items.Cast<string>());
            var script = main.getProject().Scripts.Single();
            Assert.True(script.Visbility);
            Assert.Equal("//li", script.Expression);
        }
    }
}
