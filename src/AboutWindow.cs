using System.Windows.Forms;

namespace Scraper_csharp
{
    public partial class AboutWindow : Form
    {
        public AboutWindow()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + SimpleWebScraper.version();
        }
    }
}
