using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SiteMonitorE.Common;

namespace SiteMonitor
{
    public class SiteMaster : System.Web.UI.MasterPage
    {
        protected PlaceHolder navItems;

        /// <summary>
        /// The engine's general settings, or null when its Config service could not be reached.
        /// </summary>
        public GeneralConfig GeneralSMConfig { get; private set; }

        // Init runs before the content page's Page_Load, which reads GeneralSMConfig.
        protected void Page_Init(object sender, EventArgs e)
        {
            SiteMonitorCConfig.CConfigClient cconfigClient = null;
            try
            {
                cconfigClient = Helper.GetConfigClient();
                GeneralSMConfig = cconfigClient.GetGeneralConfig();
                cconfigClient.Close();
            }
            catch
            {
                Helper.Abort(cconfigClient);
                System.Diagnostics.Trace.WriteLine("Error:Failed to connect to CConfig");
            }
        }

        /// <summary>
        /// Hides the navigation, for pages shown to callers who may not use the others.
        /// </summary>
        public void LockItems()
        {
            navItems.Visible = false;
        }
    }
}
