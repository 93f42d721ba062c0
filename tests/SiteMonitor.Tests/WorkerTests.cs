/*
 * Runs site checks against a real local HTTP server that each test instance starts on a random
 * port from 20000 to 39999. Serve answers one request and re-arms the listener before replying, so
 * later requests are served too. It returns the same page with 200 for the root path and 404 for
 * any other. Site writes a one-site XML file and loads its row through MainForm.LoadSites, and
 * Dispose closes the listener once each test ends.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SiteMonitor;
using Xunit;

public class WorkerTests : IDisposable
{
    readonly HttpListener server = new HttpListener();
    readonly string url;

    public WorkerTests()
    {
        int port = new Random().Next(20000, 40000);
        url = "http://localhost:" + port + "/";
        server.Prefixes.Add(url);
        server.Start();
        server.BeginGetContext(Serve, null);
    }

    void Serve(IAsyncResult result)
    {
        HttpListenerContext context;
        // Closing the listener completes the pending call with an exception, which ends the serve
        // loop.
        try { context = server.EndGetContext(result); } catch (Exception) { return; }
        server.BeginGetContext(Serve, null);
        byte[] page = Encoding.UTF8.GetBytes("<html>hello monitor</html>");
        // In this page 'monitor' starts at index 12, after the 12 characters of '<html>hello ',
        // which is the Position the checks expect.
        context.Response.StatusCode = context.Request.Url.AbsolutePath == "/" ? 200 : 404;
        context.Response.OutputStream.Write(page, 0, page.Length);
        context.Response.Close();
    }

    public void Dispose()
    {
        server.Close();
    }

    DataRow Site(string id, string name, string address, string find)
    {
        string file = Path.Combine(TestFolder.Create(), "sites.xml");
        File.WriteAllText(file, "<Sites><Site><LISTING_ID>" + id + "</LISTING_ID><DESCRIPTION>" + name +
                                "</DESCRIPTION><URL>" + address + "</URL><FIND>" + find + "</FIND></Site></Sites>");
        return MainForm.LoadSites(file).Tables[0].Rows[0];
    }

    [Fact]
    public void StartedWindowShowsEachSitesResultAndLogsIt()
    {
        string folder = TestFolder.Create();
        File.WriteAllText(Path.Combine(folder, MainForm.SitesFileName),
            "<Sites><Site><LISTING_ID>a</LISTING_ID><DESCRIPTION>Found</DESCRIPTION><URL>" + url + "</URL><FIND>monitor</FIND></Site>" +
            "<Site><LISTING_ID>b</LISTING_ID><DESCRIPTION>Missing</DESCRIPTION><URL>" + url + "</URL><FIND>absent</FIND></Site></Sites>");
        using (MainForm form = new MainForm(folder, false))
        {
            ListView list = TestFolder.Field<ListView>(form, "_listView");
            // As under Application.Run, the worker reports to the window's thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form.Show();
            Stopwatch watch = Stopwatch.StartNew();
            // Pumps window messages until the second site's icon leaves 0, its state before the
            // check reports, or until 20 s pass.
            while (list.Items[1].ImageIndex == 0 && watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal("OK", list.Items[0].Text);
            Assert.Equal(1, list.Items[0].ImageIndex);
            // Sub-item 5 shows the match position, 12 for 'monitor'.
            Assert.Equal("12", list.Items[0].SubItems[5].Text);
            Assert.Equal("NoMatch", list.Items[1].Text);
            Assert.Equal(2, list.Items[1].ImageIndex);
            form.Close();
        }
        // The CSV log takes the lower-cased description, so 'Found' writes found.csv in the logs
        // folder.
        Assert.Contains(";OK;", File.ReadAllText(Path.Combine(folder, "logs", "found.csv")));
    }

    [Fact]
    public void ResultIsOkNoMatchOrFailed()
    {
        CheckReport found = MainForm.CheckSite(Site("1", "a", url, "monitor"), 10000);
        Assert.Equal(SiteState.OK, found.State);
        Assert.Equal(12, found.Position);
        Assert.Equal("1", found.Key);
        // An empty search text matches at position 0.
        Assert.Equal(0, MainForm.CheckSite(Site("1", "a", url, ""), 10000).Position);

        CheckReport missing = MainForm.CheckSite(Site("1", "a", url, "absent"), 10000);
        Assert.Equal(SiteState.NoMatch, missing.State);
        Assert.Equal(-1, missing.Position);

        // A path other than / gets 404, and a port with no listener refuses the connection; both
        // count as Failed.
        Assert.Equal(SiteState.Failed, MainForm.CheckSite(Site("1", "a", url + "gone", ""), 10000).State);
        Assert.Equal(SiteState.Failed, MainForm.CheckSite(Site("1", "a", "http://localhost:1/", ""), 10000).State);
    }

    [Fact]
    public void LogGoesToCsvOwnTextOrSharedFile()
    {
        FileLogger.LogDirectory = TestFolder.Create();
        // 15000 ticks are 1.5 ms at 10000 ticks per millisecond, which is the time the logs print.
        CheckReport info = new CheckReport { State = SiteState.NoMatch, Description = "My Site", Elapsed = TimeSpan.FromTicks(15000), Position = -1 };

        // The file is named from the lower-cased description, and a CSV line ends with state, time
        // and position separated by semicolons.
        MainForm.LogResult(info, new Preferences { csvLogs = true, individualLog = false });
        Assert.EndsWith(";NoMatch;1.5;-1", File.ReadAllText(Path.Combine(FileLogger.LogDirectory, "my site.csv")).Trim());

        MainForm.LogResult(info, new Preferences { csvLogs = false, individualLog = true });
        Assert.EndsWith("] NoMatch - 1.5 - -1", File.ReadAllText(Path.Combine(FileLogger.LogDirectory, "my site.txt")).Trim());

        // With neither option set, the line goes to the shared file and carries the site's
        // description.
        MainForm.LogResult(info, new Preferences { csvLogs = false, individualLog = false });
        Assert.EndsWith("] My Site - NoMatch - 1.5 - -1",
                        File.ReadAllText(Path.Combine(FileLogger.LogDirectory, MainForm.SharedLogName + ".txt")).Trim());
    }
}
