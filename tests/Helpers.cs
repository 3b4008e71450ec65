/*
 * Gives test classes a base, UiTest, and a local HTTP server, PageServer. UiTest installs the
 * Windows Forms synchronization context and resets the settings that would open dialogs or change
 * the thread count. It also offers reflection helpers for private handlers and designer fields.
 * PageServer answers on a free loopback port from its Pages map and logs each request in Requests,
 * which tests read after a run. Tests run one at a time because they share Settings.Default, files
 * such as test.html and errorlog.txt, and the thread's synchronization context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scraper_csharp.Tests
{
    /// <summary>
    /// Runs each test with the Windows Forms synchronization context, as the program's UI thread
    /// has, so background workers report back on the test's thread while it pumps.
    /// </summary>
    public abstract class UiTest
    {
        protected UiTest()
        {
            // xUnit builds a new instance for each test, so each test starts with this context on
            // its thread. BackgroundWorker completions are then posted here and run only when
            // PumpUntil pumps.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // These values persist in Settings.Default across tests, so each test resets them: no
            // live result window, no message box at the end, no auto-save, and one thread, which
            // is stored as a string.
            Properties.Settings.Default.ShowResultWhileScraping = false;
            Properties.Settings.Default.showMessageBoxWhenDone = false;
            Properties.Settings.Default.autoSave = false;
            Properties.Settings.Default.Threads = "1";
        }

        /// <summary>
        /// The condition is checked before each pump, so one that is already true returns at once;
        /// past the timeout the assertion fails the test with "timed out".
        /// </summary>
        protected static void PumpUntil(Func<bool> done, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// A Type target calls a static method with a null instance, and the name must match a
        /// single method under these flags. The TargetInvocationException is unwrapped so
        /// Assert.Throws sees the handler's own exception.
        /// </summary>
        protected static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo m = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return m.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// A button clicks only on a shown window, as a user sees it.
        /// </summary>
        protected static void Click(Form form, string button)
        {
            form.Show();
            Get<Button>(form, button).PerformClick();
        }

        protected static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "sws-tests");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }
    }

    /// <summary>
    /// Serves pages on 127.0.0.1 and records each request's method and body.
    /// </summary>
    public sealed class PageServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
        public readonly List<string> Requests = new List<string>();
        public readonly string Root;

        /// <summary>
        /// Port 0 lets the system pick a free port, which is released again so HttpListener can
        /// bind the same number.
        /// </summary>
        public PageServer()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Root = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            listener.Prefixes.Add(Root);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try
                {
                    // GetContext throws once Dispose closes the listener, and returning here ends
                    // the thread.
                    c = listener.GetContext();
                }
                catch
                {
                    return;
                }
                string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                lock (Requests)
                {
                    Requests.Add(c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + " " + body + " agent=" + c.Request.UserAgent + " x-test=" + c.Request.Headers["X-Test"]);
                }
                string page;
                // The lookup uses the path only, so "/form?q=1" finds "/form"; unknown paths get
                // 404 with the body "not found".
                c.Response.StatusCode = Pages.TryGetValue(c.Request.Url.AbsolutePath, out page) ? 200 : 404;
                c.Response.ContentType = "text/html; charset=utf-8";
                byte[] bytes = Encoding.UTF8.GetBytes(page ?? "not found");
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
