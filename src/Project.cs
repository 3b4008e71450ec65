using Newtonsoft.Json;
using System.Collections.Generic;

namespace Scraper_csharp
{
    /// <summary>
    /// Everything a .sws file holds: the columns, the URLs, static data and the run settings.
    /// </summary>
    public class Project
    {
        public List<Script> Scripts { get; set; }
        public string[] Urls { get; set; }
        /// <summary>
        /// -1 means the URLs come from the text box. Otherwise it is a column of staticData.
        /// </summary>
        public int urlColumnInStaticData = -1;
        /// <summary>
        /// Row 0 holds the keys; row n + 1 holds the values of URL n.
        /// </summary>
        public List<List<string>> staticData;
        public int threads = 1;
        /// <summary>
        /// Milliseconds to wait before each URL.
        /// </summary>
        public int delay;
        public bool LocalScrap;
        public bool ConvertGetToPost;
        public List<WebHeaders> webHeaders = new List<WebHeaders>();

        public Project(List<Script> scripts, string[] urls)
        {
            Scripts = scripts;
            Urls = urls;
        }

        public int getThreads()
        {
            return threads;
        }

        /// <summary>
        /// A deep copy through JSON, with the same type handling as a saved project, so the
        /// operations keep their types.
        /// </summary>
        public Project returnACopyOfProject()
        {
            JsonSerializerSettings jSettings = new JsonSerializerSettings() { TypeNameHandling = TypeNameHandling.Auto };
            return JsonConvert.DeserializeObject<Project>(JsonConvert.SerializeObject(this, jSettings), jSettings);
        }

        /// <summary>
        /// Gives whatever an older project file left null its default, so the project binds and
        /// runs.
        /// </summary>
        public void extractDataFromOldScript()
        {
            if (Scripts == null)
            {
                Scripts = new List<Script>();
            }
            if (Urls == null)
            {
                Urls = new string[0];
            }
            if (webHeaders == null)
            {
                webHeaders = new List<WebHeaders>();
            }
            foreach (Script script in Scripts)
            {
                if (script != null && script.operations == null)
                {
                    script.operations = new List<GUI.Operations.Operation>();
                }
            }
        }
    }
}
