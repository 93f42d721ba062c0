/*
 * Exercises the main window's list sorting, the result chart, log file routing and the preferences
 * dialog through their real forms. List rows are ListViewItems whose Tag carries the site id, and
 * the checks on order read those Tags back. Private controls and the column-click handler are
 * reached by reflection, through TestFolder.Field and GetMethod. FileLogger.LogDirectory is static
 * and shared, so each test that writes logs first points it at a new empty folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SiteMonitor;
using Xunit;

public class ScreenTests
{
    /// <summary>
    /// Status text, name and URL fill sub-items 0, 1 and 2, while the id goes only into Tag, which
    /// the comparer and the order checks read.
    /// </summary>
    static ListViewItem Item(string id, string name, string url)
    {
        ListViewItem item = new ListViewItem(new[] { "OK", name, url });
        item.Tag = id;
        return item;
    }

    [Fact]
    public void ComparerSortsColumnOneByRowNameAndColumnTwoByItsOwnText()
    {
        // The table lets the comparer match an item's Tag to a LISTING_ID row; an id with no row
        // compares equal, as the last assertion shows.
        DataSet sites = new DataSet();
        DataTable table = sites.Tables.Add();
        table.Columns.Add("LISTING_ID");
        table.Columns.Add("DESCRIPTION");
        table.Rows.Add("1", "beta");
        table.Rows.Add("2", "alpha");
        ListViewItem first = Item("1", "beta", "http://a/");
        ListViewItem second = Item("2", "alpha", "http://b/");

        Assert.True(new ListViewItemComparer(1, sites, true).Compare(first, second) > 0);
        Assert.True(new ListViewItemComparer(1, sites, false).Compare(first, second) < 0);
        Assert.True(new ListViewItemComparer(2, sites, true).Compare(first, second) < 0);
        Assert.True(new ListViewItemComparer(2, sites, false).Compare(first, second) > 0);
        // The items have only sub-items 0 to 2, and column 3 compares every pair as equal.
        Assert.Equal(0, new ListViewItemComparer(3, sites, true).Compare(first, second));
        Assert.Equal(0, new ListViewItemComparer(1, sites, true).Compare(Item("9", "x", "y"), second));
    }

    [Fact]
    public void ClickingAColumnSortsTheListAndASecondClickReverses()
    {
        string folder = TestFolder.Create();
        // Descriptions b, c, a and URLs c, a, b give each column a different order.
        File.WriteAllText(Path.Combine(folder, MainForm.SitesFileName),
            "<Sites><Site><LISTING_ID>1</LISTING_ID><DESCRIPTION>b</DESCRIPTION><URL>http://c/</URL></Site>" +
            "<Site><LISTING_ID>2</LISTING_ID><DESCRIPTION>c</DESCRIPTION><URL>http://a/</URL></Site>" +
            "<Site><LISTING_ID>3</LISTING_ID><DESCRIPTION>a</DESCRIPTION><URL>http://b/</URL></Site></Sites>");
        using (MainForm form = new MainForm(folder, false))
        {
            ListView list = TestFolder.Field<ListView>(form, "_listView");
            form.Show();
            MethodInfo click = typeof(MainForm).GetMethod("_listView_ColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<string> order = () => string.Concat(list.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));

            // Column 1 ascending orders by description a, b, c, which is ids 3, 1, 2; a second
            // click reverses that to 2, 1, 3, and switching to column 2 starts ascending again by
            // URL a, b, c, which is ids 2, 3, 1.
            click.Invoke(form, new object[] { list, new ColumnClickEventArgs(1) });
            Assert.Equal("312", order());
            click.Invoke(form, new object[] { list, new ColumnClickEventArgs(1) });
            Assert.Equal("213", order());
            click.Invoke(form, new object[] { list, new ColumnClickEventArgs(2) });
            Assert.Equal("231", order());
            form.Close();
        }
    }

    [Fact]
    public void ChartDrawsOneBarPerLoggedResultAndSkipsBadLines()
    {
        FileLogger.LogDirectory = TestFolder.Create();
        string file = FileLogger.BuildPath(FileLogger.SanitizeFileName("Chart Site"), ".csv");
        // Only the last line is a dated result; the malformed and blank lines must be skipped
        // without stopping the chart.
        File.WriteAllText(file, "not a result;at;all;here\n\n" + DateTime.Now.ToString("G") + ";Unknown;10;0\n");
        // The logger adds three results after the Unknown one already in the file.
        FileLogger log = new FileLogger("Chart Site", true, false);
        log.WriteRecord(SiteState.OK, 5000, 3);
        log.WriteRecord(SiteState.Failed, 2.5, -1);
        // The newest result is a real one, so it must land inside the 400 px bitmap.
        log.WriteRecord(SiteState.NoMatch, 1, -1);
        log.Close();

        ResultChartForm.ShowChart(file, "Chart Site", false);
        Form chart = Application.OpenForms.OfType<ResultChartForm>().Single();
        Bitmap bars = (Bitmap)TestFolder.Field<PictureBox>(chart, "pictureBox1").Image;
        chart.Close();

        // Counts the non-transparent pixels in each pixel column and keeps only columns that have
        // any, so each bar becomes one height.
        var columns = Enumerable.Range(0, bars.Width)
            .Select(x => Enumerable.Range(0, bars.Height).Count(y => bars.GetPixel(x, y).A != 0))
            .Where(height => height > 0).ToList();
        // A line from 0 to y is y + 1 px: 5000 ms draws to 100, the others to the 1 px minimum, and
        // the unknown state leaves an empty column.
        Assert.Equal(new[] { 101, 2, 2 }, columns.OrderByDescending(h => h).ToArray());
    }

    [Fact]
    public void LogMenuOpensTheFileTheWorkerWritesForEachLogSetting()
    {
        FileLogger.LogDirectory = TestFolder.Create();
        CheckReport info = new CheckReport { State = SiteState.OK, Description = "Web: Site" };
        foreach (Preferences prefs in new[] { new Preferences { csvLogs = true }, new Preferences { csvLogs = false },
                                              new Preferences { csvLogs = false, individualLog = false } })
        {
            // For each setting, LogFileOf must name exactly the file that LogResult then creates.
            string file = MainForm.LogFileOf(info.Description, prefs);
            Assert.False(File.Exists(file));
            MainForm.LogResult(info, prefs);
            Assert.True(File.Exists(file));
        }
    }

    [Fact]
    public void PreferencesOkStoresTheValuesByTheDialogsRules()
    {
        // Creates the folder Mono uses for the current user's Run registry key, so that key exists
        // when the dialog reaches it.
        Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                               ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));
        string logs = TestFolder.Create();
        // ShowPreferences returns only once the dialog closes, so a 50 ms timer waits for the
        // dialog to open, fills it in and presses OK.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            PreferencesForm dialog = Application.OpenForms.OfType<PreferencesForm>().FirstOrDefault();
            if (dialog == null)
                return;
            // Stopped first so the fields are filled and OK is pressed only once.
            timer.Stop();
            TestFolder.Field<TextBox>(dialog, "tCheckInterval").Text = "1";
            TestFolder.Field<TextBox>(dialog, "tTimeOut").Text = "5000";
            TestFolder.Field<TextBox>(dialog, "tLOgDir").Text = logs;
            TestFolder.Field<RadioButton>(dialog, "rbEmailOther").Checked = true;
            TestFolder.Field<TextBox>(dialog, "tBPassword").Text = "mail pass";
            TestFolder.Field<Button>(dialog, "bOK").PerformClick();
        };
        timer.Start();
        // An unset provider (0) opens as Verizon, the gateway MainForm sends with for it.
        Preferences prefs = new Preferences { smsProvider = 0 };

        Assert.True(PreferencesForm.ShowPreferences(ref prefs, true, false));
        // Interval 1 and timeout 5000 come back as 2 and 10000, so the dialog stores its own
        // values rather than the typed numbers; the Other e-mail choice is stored as 1.
        Assert.Equal(2, prefs.smsProvider);
        Assert.Equal(2, prefs.checkInterval);
        Assert.Equal(10000, prefs.timeout);
        Assert.Equal(logs, prefs.logFolder);
        Assert.Equal(1, prefs.emailporto);
        // The password is stored encrypted and reads back with the key MainForm uses.
        Assert.Equal("mail pass", PasswordCipher.Decrypt(prefs.emailpass, ResourceStrings.Get(1583420798)));
    }
}
