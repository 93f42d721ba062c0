/*
 * Runs the site checks in the background and shows their results in the main window and the tray
 * icon. The constructor loads the preferences and the sites table, then adds one list row per
 * site, tagged with its LISTING_ID. On Load a background worker loops over all sites: it GETs each
 * one with CheckSite, logs the result with LogResult and hands it to the UI through
 * ReportProgress. The UI handler matches the report's key to a list row and updates it. It also
 * counts consecutive failures per site and, past the configured threshold, runs the external
 * program and sends SMS and email alerts. Closing the form sets a shared stop event that the
 * worker polls.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;

/// <summary>
/// Gateways the SMS alert chooses between. SendMessage returns whether the send worked, and only a
/// true result records the send time that limits SMS to one per site per hour.
/// </summary>
public interface SmsGatewayBase
{
    string DisplayName();
    string Endpoint();
    bool SendMessage(string username,string password,string id,string to,string message);
}

public sealed partial class MainForm : Form
{
    /// <summary>
    /// The sites, kept as DataSet XML beside smconfig.xml.
    /// </summary>
    public const string SitesFileName = "sites.xml";

    /// <summary>
    /// Replaced as a whole by the preferences dialog. The worker reads it again for each site and
    /// each wait, so timeout, interval and protocol changes apply from the next round.
    /// </summary>
    private SiteMonitor.Preferences _prefs;
    private string _prefsFile;
    private DataSet _sites;
    /// <summary>
    /// Consecutive non-OK reports per LISTING_ID. An OK report sets the count back to 0, and alerts
    /// fire once it exceeds failureAfter.
    /// </summary>
    private Dictionary<string, int> _unpErrCounter = new Dictionary<string, int>();
    // Set once the preferences and sites are loaded.
    private bool _initialized;
    private bool _startHidden;
    /// <summary>
    /// -1 matches no column, so the first click on any column sorts ascending.
    /// </summary>
    private int _sortColumn = -1;
    private bool _sortAscending;
    /// <summary>
    /// Set when the form closes. The worker checks it after each site and waits on it between
    /// rounds, so closing ends the wait at once instead of after the full interval.
    /// </summary>
    private ManualResetEvent _stop = new ManualResetEvent(false);

    /// <summary>
    /// The text log all sites share when individual logs are off.
    /// </summary>
    public const string SharedLogName = "sitemonitor";

    public MainForm(string dataFolder, bool startHidden)
    {
        InitializeComponent();
        _startHidden = startHidden;
        _prefsFile = Path.Combine(dataFolder, SiteMonitor.Preferences.PrefFileName);
        _prefs = SiteMonitor.Preferences.Load(_prefsFile);
        // An empty logFolder puts the logs in a logs folder under the data folder.
        FileLogger.LogDirectory = String.IsNullOrEmpty(_prefs.logFolder) ? Path.Combine(dataFolder, "logs") : _prefs.logFolder;
        // LoadSites lets ReadXml exceptions through, so a missing or malformed sites file makes
        // the constructor throw.
        _sites = LoadSites(Path.Combine(dataFolder, SitesFileName));
        foreach (DataRow row in _sites.Tables[0].Rows)
        {
            // Sub-items by column are 0 state, 1 description, 2 URL, 3 text to find, 4 response
            // time and 5 match position; image 0 stays until the first report. The string casts
            // rely on LoadSites having replaced nulls with empty strings.
            ListViewItem item = new ListViewItem(new string[] { String.Empty, (string)row["DESCRIPTION"], (string)row["URL"],
                                                                (string)row["FIND"], String.Empty, String.Empty }, 0);
            // ProgressChanged finds the row to update by comparing this Tag with the report's Key.
            item.Tag = row["LISTING_ID"];
            _listView.Items.Add(item);
        }
        _initialized = true;
    }

    /// <summary>
    /// The sites table: LISTING_ID is the list item's Tag, FIND the text to find in the page, and
    /// the two alert columns (SMS, email) default to false.
    /// </summary>
    internal static DataSet LoadSites(string file)
    {
        DataSet sites = new DataSet("Sites");
        DataTable table = sites.Tables.Add("Site");
        table.Columns.Add("LISTING_ID", typeof(string));
        table.Columns.Add("DESCRIPTION", typeof(string)).DefaultValue = String.Empty;
        table.Columns.Add("URL", typeof(string)).DefaultValue = String.Empty;
        table.Columns.Add("FIND", typeof(string)).DefaultValue = String.Empty;
        // SMS alert flag. The column name comes from the resource strings and must match the one
        // ProgressChanged indexes before sending an SMS.
        table.Columns.Add(ResourceStrings.Get(1583422050), typeof(bool)).DefaultValue = false;
        // Email alert flag, read by ProgressChanged through the same resource name before sending
        // mail.
        table.Columns.Add(ResourceStrings.Get(1583422078), typeof(bool)).DefaultValue = false;
        // With IgnoreSchema the file's data is read into the columns defined above, and data that
        // matches no column is discarded.
        sites.ReadXml(file, XmlReadMode.IgnoreSchema);
        // Reading leaves a missing element null: give it the column's default.
        foreach (DataRow row in table.Rows)
        {
            foreach (DataColumn column in table.Columns)
            {
                if (row.IsNull(column))
                    row[column] = column.DefaultValue;
            }
        }
        return sites;
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        // The list rows were added in the constructor, so every report the worker sends already
        // has its row.
        _worker.RunWorkerAsync();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Only signals the worker and returns; it does not wait for the site being checked to
        // finish.
        _stop.Set();
    }

    /// <summary>
    /// Checks every site each round, _prefs.checkInterval seconds apart, until the window closes.
    /// A change of network state is reported with a blank key: a warning while it is down, an
    /// empty message once it is back.
    /// </summary>
    private void _worker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Starting as connected means nothing is reported while the network is up at start, while
        // starting offline reports the warning on the first pass.
        bool wasConnected = true;
        // Each round ends by waiting checkInterval * 1000 ms on the stop event (30 gives 30000
        // ms); a set event ends the loop.
        do
        {
            bool connected = NetworkStatus.IsConnected();
            if (connected != wasConnected)
            {
                CheckReport warning = new CheckReport();
                warning.Key = String.Empty;
                warning.Message = new StringBuilder(connected ? String.Empty : "No network connection: the sites are not checked.");
                // The progress value 0 is not used; ProgressChanged reads only the report in
                // UserState.
                _worker.ReportProgress(0, warning);
                wasConnected = connected;
            }
            // In a do-while, continue jumps to the loop condition, so while offline the worker
            // still waits checkInterval seconds before polling the network again.
            if (!connected)
                continue;
            // Set on every round so a change of the ssl3 preference applies from the next round.
            // The setting is process-wide for later web requests.
            ServicePointManager.SecurityProtocol = _prefs.ssl3 ? SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls
                                                               : SecurityProtocolType.SystemDefault;
            // Select() returns an array of the rows, so the loop works on a snapshot rather than
            // the live row collection.
            foreach (DataRow row in _sites.Tables[0].Select())
            {
                CheckReport info = CheckSite(row, _prefs.timeout);
                LogResult(info, _prefs);
                _worker.ReportProgress(0, info);
                // Checked after every site, so closing stops the round without checking the
                // remaining sites.
                if (_stop.WaitOne(0))
                    return;
            }
        } while (!_stop.WaitOne(_prefs.checkInterval * 1000));
    }

    /// <summary>
    /// GETs the site's URL: OK when the page came back with the text to find (or none is set),
    /// NoMatch when it came back without it, Failed on any error, timeout or HTTP error status.
    /// </summary>
    internal static CheckReport CheckSite(DataRow row, int timeout)
    {
        CheckReport info = new CheckReport();
        info.Key = (string)row["LISTING_ID"];
        info.Description = (string)row["DESCRIPTION"];
        info.Message = new StringBuilder();
        info.Row = row;
        // Stays -1 on failure and on NoMatch, since IndexOf returns -1 when the text is absent.
        info.Position = -1;
        // The stopwatch spans the request and the full read of the body. Elapsed is recorded on
        // failure too.
        Stopwatch watch = Stopwatch.StartNew();
        try
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create((string)row["URL"]);
            // Both limits are in milliseconds. The default preference of 100000 gives 100 seconds
            // to get the response and for each read.
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            string page;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                page = reader.ReadToEnd();
            }
            // Ordinal, case-sensitive search. For example, FIND "Welcome" first found at index 120
            // gives Position 120 and OK; an empty FIND gives 0, so the state is also OK.
            info.Position = page.IndexOf((string)row["FIND"], StringComparison.Ordinal);
            info.State = info.Position >= 0 ? SiteState.OK : SiteState.NoMatch;
        }
        catch (Exception)
        {
            // Any exception ends as Failed with Position -1, including the WebException
            // GetResponse throws for an HTTP error status or a timeout.
            info.State = SiteState.Failed;
        }
        info.Elapsed = watch.Elapsed;
        return info;
    }

    /// <summary>
    /// CSV logs go to the site's own .csv file; text logs to the site's own .txt file, or with
    /// individual logs off to the one shared file, each line named with the site.
    /// </summary>
    internal static void LogResult(CheckReport info, SiteMonitor.Preferences prefs)
    {
        FileLogger log;
        // The third argument is false exactly when CSV logging is on. LogFileOf must pick the same
        // file for the log viewer to find it.
        if (prefs.csvLogs || prefs.individualLog)
        {
            log = new FileLogger(info.Description, true, !prefs.csvLogs);
            log.WriteRecord(info.State, info.Elapsed.TotalMilliseconds, info.Position);
        }
        else
        {
            log = new FileLogger(SharedLogName, true);
            log.WriteNamedRecord(info.Description, info.State, info.Elapsed.TotalMilliseconds, info.Position);
        }
        // A new logger is created and closed for every result.
        log.Close();
    }

    /// <summary>
    /// The log file FileLogger writes for the site under the current log settings.
    /// </summary>
    internal static string LogFileOf(string siteName, SiteMonitor.Preferences prefs)
    {
        // Mirrors the choice in LogResult. With csvLogs on, a site named Shop maps to the
        // sanitized Shop name with .csv; with both options off, every site maps to the shared
        // sitemonitor .txt.
        if (prefs.csvLogs)
            return FileLogger.BuildPath(FileLogger.SanitizeFileName(siteName), ".csv");
        return FileLogger.BuildPath(prefs.individualLog ? FileLogger.SanitizeFileName(siteName) : SharedLogName, ".txt");
    }

    private void _listView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        // A second click on the same column flips the order.
        _sortAscending = e.Column != _sortColumn || !_sortAscending;
        _sortColumn = e.Column;
        // The comparer gets the sites DataSet as well as the column and direction. Assigning it
        // makes the list sort right away.
        _listView.ListViewItemSorter = new ListViewItemComparer(e.Column, _sites, _sortAscending);
    }

    private void _menuLog_Click(object sender, EventArgs e)
    {
        if (_listView.SelectedItems.Count == 0)
            return;
        // Sub-item 1 holds the description, the same name LogResult logs under.
        string file = LogFileOf(_listView.SelectedItems[0].SubItems[1].Text, _prefs);
        // A missing log file shows as empty text.
        TextViewerForm.ShowText(File.Exists(file) ? File.ReadAllText(file) : String.Empty, _prefs.alwaysOnTop);
    }

    private void _menuChart_Click(object sender, EventArgs e)
    {
        if (_listView.SelectedItems.Count == 0)
            return;
        string name = _listView.SelectedItems[0].SubItems[1].Text;
        // Always uses the CSV path, whatever csvLogs says. When that file does not exist, the
        // chart form reports it and closes.
        ResultChartForm.ShowChart(FileLogger.BuildPath(FileLogger.SanitizeFileName(name), ".csv"), name, _prefs.alwaysOnTop);
    }

    private void _menuPreferences_Click(object sender, EventArgs e)
    {
        // The dialog may replace _prefs through ref. The prefs are saved and the log folder
        // updated only on a true result.
        if (PreferencesForm.ShowPreferences(ref _prefs, true, _prefs.alwaysOnTop))
        {
            SiteMonitor.Preferences.Save(_prefsFile, _prefs);
            FileLogger.LogDirectory = _prefs.logFolder;
        }
    }

    private void MainForm_Shown(object sender, EventArgs e)
    {
        if (_startHidden)
        {
            // The window opens and is hidden right after; double-clicking the tray icon shows it
            // again.
            Hide();
        }
    }

    private void _ntfyIcon_DoubleClick(object sender, EventArgs e)
    {
        Show();
        // Restores a minimized window before activating it.
        WindowState = FormWindowState.Normal;
        Activate();
    }

    // The thread has completed a UI update so:
    private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // BackgroundWorker raises this on the thread that started it, here the UI thread, so the
        // list and the tray icon can be changed directly.
        CheckReport info = (CheckReport)e.UserState;
        SiteState result = info.State;
        StringBuilder sbresult = info.Message;
        TimeSpan resptime = info.Elapsed;
        string key = info.Key;

        // if key is blank then the thread is posting something it wants to appear on a balloon tip
        if (String.IsNullOrEmpty(key))
        {
            string balloon = sbresult.ToString();
            // An empty message clears the warning by restoring the ready icon.
            if (!String.IsNullOrEmpty(balloon))
            {
                // The tip is requested for 5000 ms.
                _ntfyIcon.ShowBalloonTip(5000, ResourceStrings.Get(1583415478), balloon, ToolTipIcon.Warning);
                _ntfyIcon.Icon = IconProvider.GetWarningIcon();
            }
            else
                _ntfyIcon.Icon = IconProvider.GetReadyIcon();
            return;
        }
        // Every list row with the report's key is updated, not only the first.
        foreach(ListViewItem item in _listView.Items)
        {
            if ((string)item.Tag == key)
            {
                item.SubItems[0].Text = result.ToString();
                // Image 1 is OK, 2 NoMatch and 3 Failed.
                if(result == SiteState.OK)
                    item.ImageIndex = 1;
                else if(result == SiteState.Failed)
                    item.ImageIndex = 3;
                else if (result == SiteState.NoMatch)
                    item.ImageIndex = 2;
                // TotalMilliseconds is a double, so the time can show fractions; a resource suffix
                // follows it.
                item.SubItems[4].Text = resptime.TotalMilliseconds.ToString() + ResourceStrings.Get(1583415941);
                item.SubItems[5].Text = info.Position.ToString();
            }
        }
        _statusLabel.Text = ResourceStrings.Get(1583416244) + key + ResourceStrings.Get(1583416251) + result.ToString();

        // new stuff for error notification
        try
        {
            if (result != SiteState.OK)
            {
                // Adds the site and its state to the report's message.
                sbresult.AppendFormat(ResourceStrings.Get(1583416236), info.Description, result.ToString());
                if (_prefs.beepFailure)
                    Console.Beep();
                // The first failure only records 1, and the threshold is checked from the second
                // on. With failureAfter 3 the counts go 1, 2, 3, 4, so alerts start on the fourth
                // consecutive failure and repeat on each later one until an OK report resets the
                // count.
                if (!_unpErrCounter.ContainsKey(key))
                {
                    _unpErrCounter.Add(key, 1);
                }
                else
                {
                    _unpErrCounter[key]++;
                    if (_unpErrCounter[key] > _prefs.failureAfter)
                    {
                        try
                        {
                            // An empty exec skips the program. A start failure is only traced and
                            // does not stop the SMS and email below.
                            if (!String.IsNullOrEmpty(_prefs.exec))
                            {
                                string args = ResourceStrings.Get(1583416220) + info.Description + ResourceStrings.Get(1583416220);
                                Process.Start(_prefs.exec, args);
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine(ResourceStrings.Get(1583416196) + ex.Message);
                        }

                        // An SMS needs the global sms preference and the site's SMS flag column.
                        if (_initialized && _prefs.sms && Convert.ToBoolean(info.Row[ResourceStrings.Get(1583422050)]))
                        {
                            bool cansend = true;
                            string sitename = info.Description;
                            // At most one SMS per site description per hour. If one was sent at
                            // time t, a report 40 minutes later is skipped, and one 65 minutes
                            // later removes the old entry and sends again.
                            lock (SendHistory.LastSendTimes)
                            {
                                if (SendHistory.LastSendTimes.ContainsKey(sitename))
                                {
                                    DateTime now = DateTime.Now;
                                    if (now.Subtract(new TimeSpan(1, 0, 0)) < SendHistory.LastSendTimes[sitename])
                                    {
                                        cansend = false;
                                    }
                                    else
                                    {
                                        SendHistory.LastSendTimes.Remove(sitename);
                                    }
                                }

                                if (cansend)
                                {
                                    // The stored password is used only by provider 1; the other
                                    // gateway gets smsRes1 and smsRes2 instead.
                                    string pass = PasswordCipher.Decrypt(_prefs.smsPass, ResourceStrings.Get(1583420798));
                                    string message = string.Format(ResourceStrings.Get(1583416164),
                                                               sitename, result.ToString());
                                    SmsGatewayBase gateway = null;
                                    // Provider 1 selects SmsGateway; any other value selects
                                    // SmsGatewayWithSender.
                                    if (_prefs.smsProvider == 1)
                                    {
                                        gateway = new SmsGateway();
                                    }
                                    else
                                    {
                                        gateway = new SmsGatewayWithSender();
                                    }

                                    bool success = false;
                                    if (_prefs.smsProvider == 1)
                                    {
                                        success = gateway.SendMessage(_prefs.smsUser, pass, _prefs.smsAPIID,
                                                                 _prefs.smsTo, message);
                                    }
                                    else
                                    {
                                        success = gateway.SendMessage(_prefs.smsUser, _prefs.smsRes1, _prefs.smsRes2,
                                                                 _prefs.smsTo, message);
                                    }
                                    // Only a successful send is recorded, so a failed one is tried
                                    // again on the next report past the threshold.
                                    if (success)
                                    {
                                        SendHistory.LastSendTimes.Add(sitename, DateTime.Now);
                                    }
                                }
                            }
                        }

                        // Email needs a recipient and the site's email flag column. The body gets
                        // the current time, description, key and state.
                        if (!String.IsNullOrEmpty(_prefs.emailAddrTo) && Convert.ToBoolean(info.Row[ResourceStrings.Get(1583422078)]))
                        {
                            string body = String.Format(ResourceStrings.Get(1583416130), DateTime.Now, info.Description, key, result.ToString());
                            string err;
                            // emailporto picks the transport, and a value outside the three cases
                            // throws. Every throw here ends in the final catch, which puts its
                            // message in the notification label.
                            switch ((EmailType)_prefs.emailporto)
                            {
                                case EmailType.GMAIL:
                                    // This case sends without a user name or password.
                                    if (!String.IsNullOrEmpty(_prefs.smtpServer) && !String.IsNullOrEmpty(_prefs.emailAddrFrom))
                                    {
                                        bool ok = EmailNotifier.SendEmail(body, _prefs.smtpServer, _prefs.emailAddrTo, _prefs.emailAddrFrom,out err);
                                        if (!ok)
                                            throw new ApplicationException(ResourceStrings.Get(1583416064) + err);
                                    }
                                    break;
                                case EmailType.OTHER:
                                    if (!String.IsNullOrEmpty(_prefs.smtpServer) && !String.IsNullOrEmpty(_prefs.emailAddrFrom))
                                    {
                                        string dpasswd = PasswordCipher.Decrypt(_prefs.emailpass, ResourceStrings.Get(1583420798));
                                        bool ok = EmailNotifier.SendEmail(body, _prefs.smtpServer, _prefs.emailAddrTo, _prefs.emailAddrFrom,
                                                                        _prefs.emailuser, dpasswd,out err);
                                        if (!ok)
                                            throw new ApplicationException(ResourceStrings.Get(1583416064) + err);
                                    }
                                    break;
                                case EmailType.HOTMAIL:
                                    // This case needs the user and the stored password, and it
                                    // does not use smtpServer or emailAddrFrom.
                                    if (!String.IsNullOrEmpty(_prefs.emailuser) && !String.IsNullOrEmpty(_prefs.emailpass))
                                    {
                                        string dpasswd = PasswordCipher.Decrypt(_prefs.emailpass, ResourceStrings.Get(1583420798));
                                        bool ok = LiveMailNotifier.SendLiveMail(_prefs.emailuser, dpasswd,
                                                                 _prefs.emailAddrTo, body, ResourceStrings.Get(1583415549),out err);
                                        if (!ok)
                                            throw new ApplicationException(ResourceStrings.Get(1583416064) + err);
                                    }
                                    break;
                                default:
                                    throw new Exception(ResourceStrings.Get(1583415517));
                            }
                        }
                    }
                }
            }
            else
            {
                // An OK report creates the count at 0 or resets it to 0, so failures must be
                // consecutive to reach the threshold.
                if (!_unpErrCounter.ContainsKey(key))
                    _unpErrCounter.Add(key, 0);
                else
                    _unpErrCounter[key] = 0;
            }
        }
        catch (Exception ex)
        {
            // Any exception from the alert path shows here instead of ending the handler.
            _emailnotifLabel.Text = ex.Message;
        }
    }
}
