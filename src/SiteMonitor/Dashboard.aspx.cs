/*
 * Builds the dashboard's host picker from the report files the status service lists. Requests from
 * a local address allowed by `Helper.AllowLocal`, or from a signed-in user, are let through, and
 * all others are redirected. On the first load only, the service is asked for the report names,
 * and each name becomes an HTML `<option>` written into `selectHostsLiteral`.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SiteMonitorE.Common;
using SiteMonitor.SiteMonitorCStatus;

namespace SiteMonitor
{
    public class Dashboard : System.Web.UI.Page
    {
        protected Literal selectHostsLiteral;

        protected void Page_Load(object sender, EventArgs e)
        {
            bool validLogin = false;

            // The local-address check comes first, so a local request is accepted even when no
            // user is signed in.
            if (Helper.AllowLocal(Request.UserHostAddress, Master as SiteMaster))
            {
                validLogin = true;
            }
            else
            {
                validLogin = User.Identity.IsAuthenticated;
            }

            if (!validLogin)
            {
                // The `return` stops the rest of `Page_Load` from running for an unauthorized
                // request.
                Response.Redirect("~/unauthorized.aspx");
                return;
            }

            if (!IsPostBack)
            {

                // Build the host options from the available reports
                StringBuilder sb = new StringBuilder();

                //Get array of report names from WCF service
                CStatusClient client = Helper.GetClient();
                string[] csvFiles;
                // The client is closed on success. On any failure it is aborted and the exception
                // is rethrown, so the page load fails.
                try
                {
                    csvFiles = client.GetReportsAvailable();
                    client.Close();
                }
                catch
                {
                    Helper.Abort(client);
                    throw;
                }

                foreach (string file in csvFiles)
                {
                    // The option's value and its text are both the file name with every ".csv"
                    // removed, so "web1.csv" becomes `<option value='web1'>web1</option>`.
                    sb.AppendFormat("<option value='{0}'>{0}</option>", file.Replace(".csv", String.Empty));
                }

                //SelectHosts
                selectHostsLiteral.Text = sb.ToString();

            }

        }


    }
}
