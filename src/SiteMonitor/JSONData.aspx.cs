/*
 * Answers the monitoring page's AJAX calls with JSON built by `JavaScriptSerializer`. `Page_Load`
 * picks a handler from the "Option" request value. It runs only for local or signed-in callers,
 * and it clears the response, writes a single JSON value and then ends the response. Handlers that
 * need live data fetch it from the status service through a `CStatusClient`. They close the client
 * on success, and abort it and rethrow on failure. The chart-setting handlers instead load the
 * caller's `Profile` file, then read or change one of four `ResponseChart` slots, saving the file
 * after a change. `Statuses`, `Response` and `FailedSites` are the shapes that `GetChartData`
 * serializes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using SiteMonitorE.Common;
using SiteMonitor.SiteMonitorCStatus;

namespace SiteMonitor
{
    //Used by status
    public class Statuses
    {
        /// <summary>
        /// These are plain counters that `GetChartData` raises once per enabled status. The
        /// serializer writes their public fields as JSON properties.
        /// </summary>
        public int Ok = 0;
        public int Failed = 0;
        public int NoMatch = 0;
        public int None = 0;
    }

    // Used by response chart
    public class Response
    {
        public string Name;
        /// <summary>
        /// The response time, in milliseconds.
        /// </summary>
        public double Resp;

        public Response(string n, double r)
        {
            Name = n;
            Resp = r;
        }
    }

    //Used by failed status
    public class FailedSites
    {
        public string Name;
        public string LastOK;
        public string LastCheck;
        /// <summary>
        /// This is true when the check failed and false when it was a no-match, because
        /// `GetChartData` builds these only for those two results.
        /// </summary>
        public bool Failed;

        public FailedSites(string n, string dtlastCheck, string dtlastOK, bool f)
        {
            Name = n;
            LastCheck = dtlastCheck;
            LastOK = dtlastOK;
            Failed = f;
        }

    }

    /// <summary>
    /// The class name differs in case from the namespace's other types, but `Dashboard` and the
    /// service types are reached through `Helper` and `Profile`.
    /// </summary>
    public class JSONdata : System.Web.UI.Page
    {
        //Used by charts
        public class ResponseData
        {
            public string DT { get; set; }
            public double TimeTaken { get; set; }

            public ResponseData(DateTime dt, double tt)
            {
                // Only the day of the month and the time are kept, so points from different months
                // with the same day and time look alike.
                DT = dt.ToString("dd HH:mm");
                TimeTaken = tt;
            }

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Without an "Option" value, the method returns before the response is cleared or
            // ended.
            if (Request["Option"] == null)
            {
                return;
            }

            // Security Check
            bool validLogin = false;

            // The login test here is the same one `Dashboard` uses. When it fails, nothing is
            // written or ended here.
            if (Helper.AllowLocal(Request.UserHostAddress, Master as SiteMaster))
            {
                validLogin = true;
            }
            else if (User.Identity.IsAuthenticated)
            {
                validLogin = true;
            }

            if (validLogin)
            {
                // Clearing drops any buffered output, so the client receives only the JSON written
                // below.
                Response.Clear();

                try
                {

                    string Option = Request["Option"];

                    switch (Option)
                    {
                        case "Init":
                            Response.Write(InitAjax());
                            break;
                        case "GetChartData":
                            Response.Write(GetChartData());
                            break;
                        case "GetResponseData":
                            // A missing "Host" makes `ToString` throw, and the catch below turns
                            // that into an error string.
                            string host = Request["Host"].ToString();
                            if (!String.IsNullOrWhiteSpace(host))
                            {
                                Response.Write(GetResponseData(host));
                                break;
                            }
                            else
                            {
                                // Errors are sent as a bare JSON string, so "Invalid Host" reaches
                                // the client as "\"Invalid Host\"".
                                Response.Write(jsonError("Invalid Host"));
                                break;
                            }
                        case "GetHosts":
                            Response.Write(GetHosts());
                            break;
                        case "GetResponseChartSetting":
                            // A missing or non-numeric "Num" throws here and ends in the catch
                            // below.
                            int num = int.Parse(Request["Num"].ToString());
                            Response.Write(GetResponseChartSetting(num));
                            break;
                        case "SetResponseChartSetting":
                            string h = Request["Host"].ToString();
                            int n = int.Parse(Request["Num"].ToString());
                            Response.Write(SetResponseChartSetting(n, h));
                            break;
                        default:
                            Response.Write(jsonError("Invalid Command"));
                            break;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from a handler becomes a JSON string that starts with "Error
                    // Exception ", followed by the exception message.
                    Response.Write(jsonError("Error Exception " + ex.Message));
                }

                // Ending the response stops the page from rendering its own markup after the JSON.
                Response.End();
            }
        }

        private string InitAjax()
        {
            // Only the side effects of `ProfileName` are used here, since its return value is
            // discarded.
            Profile.ProfileName(User, Request, Response);

            JavaScriptSerializer js = new JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();

            js.Serialize("OK", sb);

            return sb.ToString();
        }

        // Return the list of hosts select boxes on monitoring page
        private string GetHosts()
        {
            //Get array of objects from WCF service
            CStatusClient client = Helper.GetClient();
            string[] result;
            try
            {
                result = client.GetReportsAvailable();
                client.Close();
            }
            catch
            {
                Helper.Abort(client);
                throw;
            }

            JavaScriptSerializer js = new JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();

            // Unlike `Dashboard`, the names keep their ".csv" ending.
            js.Serialize(result.ToArray(), sb);

            return sb.ToString();
        }

        public string GetResponseChartSetting(int i)
        {
            string hostname = null;

            string ProfileName = Profile.ProfileName(User, Request, Response);
            string ProfileFile = Profile.ProfilePath(ProfileName);
            Profile profile = Profile.Load(ProfileFile);

            // Any slot number outside 1 to 4 leaves `hostname` null, which is serialized as the
            // JSON literal `null`.
            switch (i)
            {
                case 1:
                    hostname = profile.ResponseChart1;
                    break;
                case 2:
                    hostname = profile.ResponseChart2;
                    break;
                case 3:
                    hostname = profile.ResponseChart3;
                    break;
                case 4:
                    hostname = profile.ResponseChart4;
                    break;
            }

            JavaScriptSerializer js = new JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();

            js.Serialize(hostname, sb);

            return sb.ToString();
        }

        public string SetResponseChartSetting(int i, string host)
        {
            string ProfileName = Profile.ProfileName(User, Request, Response);
            string ProfileFile = Profile.ProfilePath(ProfileName);
            Profile profile = Profile.Load(ProfileFile);

            // Any slot number outside 1 to 4 changes nothing, but the profile is still saved and
            // "OK" is still returned.
            switch (i)
            {
                case 1:
                    profile.ResponseChart1 = host;
                    break;
                case 2:
                    profile.ResponseChart2 = host;
                    break;
                case 3:
                    profile.ResponseChart3 = host;
                    break;
                case 4:
                    profile.ResponseChart4 = host;
                    break;
            }

            Profile.Save(ProfileFile, profile);

            JavaScriptSerializer js = new JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();

            js.Serialize("OK", sb);

            return sb.ToString();
        }

        //GetResponseData
        private string GetResponseData(string host)
        {
            // A host name with no dot is treated as a report name and gets ".csv" added, so "web1"
            // becomes "web1.csv". A name that already has any dot is left as it is.
            if (host.IndexOf('.') < 0)
            {
                host = host + ".csv";
            }

            CStatusClient client = Helper.GetClient();

            ReportLine[] linesAll;
            try
            {
                linesAll = client.GetReportLines(host, 0, 1);

                client.Close();
            }
            catch
            {
                Helper.Abort(client);
                throw;
            }

            if (linesAll != null && linesAll.Length > 0)
            {
                int start = linesAll.Length - 40;
                if (start <= 0) start = 0;

                List<ResponseData> lines = new List<ResponseData>();

                for (int i = start; i < linesAll.Length; i++)
                {
                    ReportLine rl = linesAll[i];

                    lines.Add(new ResponseData(rl.DT, rl.TimeTaken));
                }

                JavaScriptSerializer js = new JavaScriptSerializer();
                StringBuilder sb = new StringBuilder();

                js.Serialize(lines.ToArray(), sb);

                return sb.ToString();

            }

            // An empty or null result from the service is reported as "Host not found!".
            return jsonError("Host not found!");
        }

        private string GetChartData()
        {


            //Get array of objects from WCF service
            CStatusClient client = Helper.GetClient();
            CurrentStatus[] a;

            // Load additional data to see when a site was last ok
            Dictionary<string, CurrentStatus> last = new Dictionary<string, CurrentStatus>();

            try
            {
                a = client.GetStatus();

                CurrentStatus[] b = client.GetLastOKStatus();

                foreach (CurrentStatus item in b)
                {
                    // When the service returns more than one entry for a URL, the first entry is
                    // kept and the rest are skipped.
                    if (!last.ContainsKey(item.URL))
                    {
                        last.Add(item.URL, item);
                    }
                }

                // The client is closed only after both status calls have used it, and aborted if
                // anything above fails.
                client.Close();
            }
            catch
            {
                Helper.Abort(client);
                throw;
            }

            //-- Used to record last date time for any web site test.
            //-- Will use this to fool the system clock problem
            DateTime lastDT = new DateTime(1970, 1, 1); // jan1 1970
            // This variable holds the last-OK time of the current failed site.
            DateTime dt;
            int thisYear = DateTime.Now.Year;

            //Process for chart data
            Statuses stats = new Statuses();
            List<Response> response = new List<Response>();
            List<FailedSites> failed = new List<FailedSites>();

            // Process full list of results
            foreach (CurrentStatus cs in a)
            {
                // Disabled entries are left out of every count, list and the latest-time check.
                if (cs.Enabled)
                {
                    // Counts for quick charts
                    switch (cs.wcr)
                    {
                        case WebCheckResult.Failed:
                            stats.Failed++;
                            break;
                        case WebCheckResult.Ok:
                            stats.Ok++;
                            break;
                        case WebCheckResult.NoMatch:
                            stats.NoMatch++;
                            break;
                        default:
                            stats.None++;
                            break;
                    }

                    //-- Next get response data for all items
                    if (cs.wcr != WebCheckResult.None)
                    {
                        // Entries with a result of None are counted but not charted.
                        response.Add(new Response(cs.FriendlyName, cs.Response.TotalMilliseconds));
                    }

                    //-- Next add items to failed 
                    if (cs.wcr == WebCheckResult.Failed || cs.wcr == WebCheckResult.NoMatch)
                    {
                        string lastok = "N/A";

                        // When no last-OK entry exists for the URL, "N/A" is sent instead.
                        if (last.ContainsKey(cs.URL))
                        {
                            dt = last[cs.URL].LastCheck;
                            lastok = dt.ToString("G");
                        }

                        failed.Add(new FailedSites(cs.FriendlyName,
                                    cs.LastCheck.ToString("G"),
                                    lastok,
                                    (cs.wcr == WebCheckResult.Failed)));
                    }


                    //--- Is this the last time of any record
                    if (cs.LastCheck > lastDT && cs.LastCheck.Year >= thisYear)
                    {
                        lastDT = cs.LastCheck;
                    }
                }
            }

            JavaScriptSerializer js = new JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();

            // Nothing names these four elements, so they are told apart only by their order: the
            // counts, the response list, the failed list and the latest check time.
            object[] objects = {
                        stats,
                        response.ToArray(),
                        failed.ToArray(),
                        lastDT.ToString("G")
                    };

            js.Serialize(objects, sb);

            return sb.ToString();
        }

        // Return a jsonError string
        private string jsonError(string s)
        {
            // The message is serialized as a plain JSON string, with the same shape as a
            // successful "OK".
            JavaScriptSerializer js = new JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();

            js.Serialize(s, sb);

            return sb.ToString();
        }
    }
}
