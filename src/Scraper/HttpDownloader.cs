using System.Collections.Generic;
using System.Net;

namespace Scraper_csharp.Scraper
{
    /// <summary>
    /// Downloads one page with a GET request.
    /// </summary>
    public class HttpDownloader
    {
        private string url;
        private string referer;
        private string userAgent;
        /// <summary>
        /// The request headers. Null entries are skipped, since WebHeaders.getHeaders adds null for
        /// a grid's new row.
        /// </summary>
        public List<WebHeaders> wh = new List<WebHeaders>();

        /// <summary>
        /// A null referer sends none; a null userAgent sends a browser-like default. A User-Agent
        /// in wh replaces either.
        /// </summary>
        public HttpDownloader(string url, string referer, string userAgent)
        {
            this.url = url;
            this.referer = referer;
            this.userAgent = userAgent;
        }

        /// <summary>
        /// Returns the body in the encoding the response names, and throws when the page can't be
        /// downloaded.
        /// </summary>
        public string GetPage()
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.UserAgent] = userAgent ?? "Mozilla/5.0 (Windows NT 10.0; Win64; x64)";
                if (referer != null)
                {
                    client.Headers[HttpRequestHeader.Referer] = referer;
                }
                foreach (WebHeaders header in wh)
                {
                    if (header != null)
                    {
                        client.Headers[header.Name1] = header.Value;
                    }
                }
                return client.DownloadString(url);
            }
        }
    }
}
