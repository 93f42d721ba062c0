/*
 * Code-behind for the page that adds a monitored site. Page_Load admits authenticated editors or
 * loopback callers and sends everyone else to unauthorized.aspx. On the first load it also fills
 * the group list from the URLDS service. Submit_Click builds a MonitorURL from the form, filling
 * in defaults, and sends it through AddUpdateURL. On success it writes an audit trace and
 * redirects; otherwise it shows an error.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SiteMonitorE.Common;
using System.Diagnostics;

namespace SiteMonitor.Manage
{
    public partial class Add : System.Web.UI.Page
    {
        /// <summary>
        /// Trace category for successful adds, which sets audit lines apart from other trace
        /// output.
        /// </summary>
        private const string _AuditCAT = "AuditLog";

        protected void Page_Load(object sender, EventArgs e)
        {
            ltmsg.Text = string.Empty;
            // The rights check runs on every request, postbacks included; the groups are loaded on
            // the first one only.
            SiteMonitorCUrlDS.CUrlDSClient p = null;
            try
            {

                // An authenticated user also needs the "editor" role. A loopback caller is
                // admitted whatever its identity.
                bool allowed = HttpContext.Current.User.Identity.IsAuthenticated;
                if (allowed)
                {
                    allowed = HttpContext.Current.User.IsInRole("editor");
                }
                if (Helper.AllowLocal(Request.UserHostAddress))
                {
                    allowed = true;
                }
                if (allowed)
                {
                    if (!IsPostBack)
                    {
                        p = Helper.GetUrlDSClient();

                        string[] groups = p.GetAllGroups();
                        GroupDD.DataSource = groups;
                        GroupDD.DataBind();
                        p.Close();
                    }
                }
                else
                {
                    this.Response.Redirect("~/unauthorized.aspx");
                }
            }
            catch
            {
                Helper.Abort(p);
                // Any failure while loading groups, including an unreachable service, aborts the
                // client and ends on the same page as a denied user.
                this.Response.Redirect("~/unauthorized.aspx");
            }
        }

        protected void Submit_Click(object sender, EventArgs e)
        {
            MonitorURL u = new MonitorURL();
            u.Name = TxtBoxName.Text;
            // When a match option is unchecked, an empty string is stored instead of whatever text
            // is in the box.
            if (CBoxMatchEnabled.Checked)
            {
                u.Txt = TxtBoxMatch.Text;
            }
            else
            {
                u.Txt = string.Empty;
            }
            if (CBoxStatusMatchEnabled.Checked)
            {
                u.StatusCodeMatch = TxtBoxStatusCodeMatch.Text;
            }
            else
            {
                u.StatusCodeMatch = string.Empty;
            }
            u.URL = TxtBoxURL.Text;
            // Add Http if none was supplied
            if (u.URL.IndexOf("://") <= 0)
            {
                u.URL = "http://" + u.URL;
            }
            u.Group = GroupDD.SelectedItem.Text;
            u.EmailAdditional = TxtBoxEmailAdditional.Text;
            u.SMSAdditional = TxtBoxSMSAdditional.Text;
            u.SMSEnabled = CBoxSMSEnabled.Checked;
            u.EmailEnabled = CBoxEmailEnabled.Checked;

            // Credentials are stored only when both user and password are non-blank. Otherwise
            // ECredentials is false and EUser and EPassword are left unset.
            if (!string.IsNullOrWhiteSpace(TxtBoxUser.Text) && !string.IsNullOrWhiteSpace(TxtBoxPass.Text))
            {
                u.ECredentials = true;
                u.EUser = TxtBoxUser.Text;
                u.EPassword = TxtBoxPass.Text;
            }
            else
            {
                u.ECredentials = false;
            }
            u.Enabled = true;
            int chkInterval = 0;
            // TryParse yields 0 for text it cannot parse, so "abc", "0" and "-5" all become an
            // interval of 30.
            int.TryParse(TxtBoxCheck.Text, out chkInterval);
            if (chkInterval <= 0)
                chkInterval = 30;
            u.Interval = chkInterval;
            u.ContentType = tBoxContentType.Text;
            u.Headers = tBoxHeaders.Text;
            u.Verb = ddlHTTPVerb.Text;
            u.SendData = tBoxSendData.Text;

            // The client is made only once the form has been read, and aborted if the call fails.
            SiteMonitorCUrlDS.CUrlDSClient p = Helper.GetUrlDSClient();
            bool res;
            try
            {
                // Close runs only after a successful call. On failure the client is aborted and
                // the exception is rethrown to the page.
                res = p.AddUpdateURL(u);
                p.Close();
            }
            catch
            {
                Helper.Abort(p);
                throw;
            }
            // A false result leaves the user on the form with the message. The audit line is
            // written only for a successful add, before the redirect.
            if (res)
            {
                System.Diagnostics.Trace.WriteLine(Request.UserHostAddress + "," + this.Page.User.Identity.Name + ",Action: Add Site " + u.Name, _AuditCAT);
                this.Response.Redirect("~/Manage/Default.aspx");
            }
            else
            {
                ltmsg.Text = "<p class=\"fg-red\">Failed to add site</p>";
            }
        }
    }
}
