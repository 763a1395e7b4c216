/*
 * Drives web collection against a local HTTP server that serves a fixed set of pages. The
 * scenarios are adding a URL under a white list and a URL blackword, roaming to another host from
 * a pasted URL, timing out on a page that never answers, queueing a keyword search and running the
 * demo menu item. Each test opens the main window through CollectingTests and drives its handlers
 * by name through App.Call and App.Answering. It then reads the collected lines and output text
 * after the run ends. A last test checks URL validation and search-URL building directly.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SydeNo.Iterating;
using SydeNo.Messages.Web;
using Xunit;

namespace SydeNo.Tests
{
    public class WebTests
    {
        /// <summary>
        /// A web server on this machine: 127.0.0.1 and localhost are two sites of it.
        /// </summary>
        private sealed class Site : IDisposable
        {
            private HttpListener listener = new HttpListener();

            /// <summary>
            /// Chosen once in the constructor and shared by both listener prefixes, by Url and by
            /// the PORT substitution in pages.
            /// </summary>
            public int Port;

            public Site(Dictionary<string, string> pages)
            {
                // Binding a TcpListener to port 0 makes the system pick a free port; it is stopped
                // at once so HttpListener can take that port.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                this.Port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                this.listener.Prefixes.Add("http://127.0.0.1:" + this.Port + "/");
                this.listener.Prefixes.Add("http://localhost:" + this.Port + "/");
                this.listener.Start();
                Thread serve = new Thread(() =>
                {
                    // GetContext blocks until a request arrives; once Dispose closes the listener
                    // it throws, and the catch ends the thread.
                    while (this.listener.IsListening)
                    {
                        HttpListenerContext context;
                        try
                        {
                            context = this.listener.GetContext();
                        }
                        catch
                        {
                            return;
                        }
                        string page;
                        // Paths absent from the dictionary still get a body, with status 404 set
                        // first.
                        if (!pages.TryGetValue(context.Request.Url.AbsolutePath, out page))
                        {
                            context.Response.StatusCode = 404;
                            page = "not found";
                        }
                        // A page whose text is exactly "slow" is never written or closed, so the
                        // client waits until its own timeout while this loop goes back to
                        // accepting.
                        if (page == "slow")
                        {
                            continue;
                        }
                        byte[] body = Encoding.UTF8.GetBytes(page.Replace("PORT", this.Port.ToString()));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
                // Background, so a thread still blocked in GetContext does not keep the test
                // process alive.
                serve.IsBackground = true;
                serve.Start();
            }

            public string Url(string path)
            {
                return "http://127.0.0.1:" + this.Port + path;
            }

            public void Dispose()
            {
                this.listener.Close();
            }
        }

        /// <summary>
        /// index.html links page2 relatively in double quotes, other.html on the localhost host in
        /// single quotes, and casino.html unquoted; roam.html links only to the other host.
        /// </summary>
        private static Dictionary<string, string> Pages()
        {
            Dictionary<string, string> pages = new Dictionary<string, string>();
            pages["/index.html"] = "Write to a@web.example <a href=\"/page2.html\">2</a> <a href='http://localhost:PORT/other.html'>other site</a> <a href=/casino.html>x</a>";
            pages["/page2.html"] = "<p>b@web.example</p><a href=\"index.html\">home</a>";
            pages["/other.html"] = "c@other.example";
            pages["/casino.html"] = "d@black.example";
            pages["/roam.html"] = "<a href=\"http://localhost:PORT/other.html\">other site</a>";
            pages["/slow.html"] = "slow";
            return pages;
        }

        [Fact]
        public void AddUrlKeepsToTheWhiteListLeavesBlackWordsAndRefusesASearchedUrl()
        {
            using (Site site = new Site(Pages()))
            using (Main main = CollectingTests.OpenMain())
            {
                // In white-list-only mode with casino as a blackword, the expected lines leave out
                // c@ from the localhost page and d@ from casino.html.
                Setting.WebSiteWhiteListOnly = true;
                Setting.URLBlackwordList = new List<string> { "casino" };
                BlackKeyWordList.Instance.Add(Setting.URLBlackwordList);
                string[] lines = CollectingTests.RunToEnd(main, () => App.Answering(
                    () => App.Call(main, "toolStripButtonAddurl_Click", null, EventArgs.Empty),
                    form =>
                    {
                        form.Controls["textBoxURL"].Text = site.Url("/index.html");
                        ((Button)form.Controls["buttonOK"]).PerformClick();
                    }));
                Assert.Equal(new string[] { "a@web.example", "b@web.example" }, lines);
                Assert.Equal("127.0.0.1", Setting.WhiteList);

                // Adding the same start URL a second time is refused, with a message naming it.
                App.Call(main, "AddWebSource", site.Url("/index.html"));
                Assert.Contains("This URL has been searched. " + site.Url("/index.html"), App.Output(main));

                // The dialog is opened with no action taken on it, and the queue stays empty
                // afterwards.
                App.Answering(() => App.Call(main, "toolStripButtonAddurl_Click", null, EventArgs.Empty));
                Assert.Equal(0, Queue.Instance.Count);
            }
        }

        [Fact]
        public void RoamingFollowsOtherSitesAndAPastedUrlGoesTheSameWay()
        {
            using (Site site = new Site(Pages()))
            using (Main main = CollectingTests.OpenMain())
            {
                // With roaming allowed, the localhost link in roam.html is followed, so the only
                // address found is the one on other.html.
                Setting.WebSiteWhiteListOnly = false;
                Clipboard.SetText(site.Url("/roam.html"));
                string[] lines = CollectingTests.RunToEnd(main, () => App.Call(main, "pasteToolStripMenuItem_Click", null, EventArgs.Empty));
                Assert.Equal(new string[] { "c@other.example" }, lines);
            }
        }

        [Fact]
        public void APageThatDoesNotAnswerEndsAsAnErrorWithinTheTimeout()
        {
            using (Site site = new Site(Pages()))
            using (Main main = CollectingTests.OpenMain())
            {
                // A two-second client timeout against a page that never answers; the 15-second
                // bound leaves room for the run to wind down afterwards.
                HttpClient.TimeoutSeconds = 2;
                DateTime start = DateTime.Now;
                CollectingTests.RunToEnd(main, () => App.Call(main, "AddWebSource", site.Url("/slow.html")));
                Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(15));
                Assert.Contains("Can not download [" + site.Url("/slow.html") + "]", App.Output(main));
            }
        }

        [Fact]
        public void GoogleKeywordsQueueTheSearchPageInRoamingMode()
        {
            using (Main main = CollectingTests.OpenMain())
            {
                Setting.WebSiteWhiteListOnly = true;
                App.Answering(() => App.Call(main, "toolStripButtonAddGoogle_Click", null, EventArgs.Empty), form =>
                {
                    // Keywords made only of spaces queue nothing; the form is then closed
                    // explicitly.
                    form.Controls["textBoxKeywords"].Text = "   ";
                    ((Button)form.Controls["buttonGoogle"]).PerformClick();
                    form.Close();
                });
                Assert.Equal(0, Queue.Instance.Count);

                // Expected search URL for "email shop & more": spaces become %20, & becomes %26,
                // and hl is en.
                string url = "http://www.google.com/search?hl=en&q=email%20shop%20%26%20more";
                CollectingTests.RunToEnd(main, () => App.Answering(() => App.Call(main, "toolStripButtonAddGoogle_Click", null, EventArgs.Empty), form =>
                {
                    form.Controls["textBoxKeywords"].Text = "email shop & more";
                    ((Button)form.Controls["buttonGoogle"]).PerformClick();
                }));
                Assert.Equal(url, FormGoogle.GoogleSearchString);
                // Running a search turns white-list-only mode off, although it was on at the start
                // of the test.
                Assert.False(Setting.WebSiteWhiteListOnly);
                Assert.Contains("Can not download [" + url + "]", App.Output(main));
                // Row 1 of the job list holds the search URL in column 5 and the status Error in
                // column 6 once its download fails.
                Assert.Equal(new object[] { url, "Error" }, new object[] { Database.Job.ShowList().Rows[1][5], Database.Job.ShowList().Rows[1][6] });
            }
        }

        [Fact]
        public void DemoWebsiteKeepsToTheWhiteList()
        {
            using (Main main = CollectingTests.OpenMain())
            {
                // The demo starts with roaming on; afterwards white-list-only is on again, one
                // message names the demo URL, and that URL fails to download.
                Setting.WebSiteWhiteListOnly = false;
                List<string> said = null;
                CollectingTests.RunToEnd(main, () => said = App.Answering(() => App.Call(main, "clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem_Click", null, EventArgs.Empty)));
                Assert.Contains(said, text => text.Contains("http://demo-blog.example/"));
                Assert.True(Setting.WebSiteWhiteListOnly);
                Assert.Contains("Can not download [http://demo-blog.example/]", App.Output(main));
            }
        }

        [Fact]
        public void UrlsAreValidatedAndTheGoogleSearchIsBuilt()
        {
            Assert.True(URL.IsValidURL("http://example.com/a?b=c"));
            Assert.True(URL.IsValidURL("https://example.com"));
            // Only http and https count; a missing scheme, a space in the path or a Windows file
            // path is rejected.
            Assert.False(URL.IsValidURL("ftp://example.com/file"));
            Assert.False(URL.IsValidURL("example.com"));
            Assert.False(URL.IsValidURL("http://example.com/a b"));
            Assert.False(URL.IsValidURL("C:\\data\\file.txt"));
            // Keywords are trimmed and percent-encoded as UTF-8: ä becomes %C3%A4, a space %20 and
            // + %2B, while the language argument de lands in hl.
            Assert.Equal("http://www.google.com/search?hl=de&q=k%C3%A4se%20%2B%20brot", URL.GenerateGoogleBy("http://www.google.com/", "de", " käse + brot "));
        }
    }
}
