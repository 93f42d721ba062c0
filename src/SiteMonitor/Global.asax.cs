/*
 * Prepares the web application at start-up. It first lets SQL Server Compact run under ASP.NET
 * hosting, then tries to load the native SQL Server types assemblies from bin. Finally it makes
 * sure the accounts database exists through Helper.BuildDB. The remaining handlers are empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Data.SqlServerCe;

namespace SiteMonitor
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {
            // This flag has to be set before any SqlCe engine or connection is created, because
            // SQL Server Compact otherwise refuses to run under web hosting.
            AppDomain.CurrentDomain.SetData("SQLServerCompactEditionUnderWebHosting", true);

            try
            {
                // A failure here is swallowed, so start-up goes on without the native assemblies.
                SqlServerTypes.Utilities.LoadNativeAssemblies(Server.MapPath("~/bin"));
            }
            catch
            { 
            }

            try
            {
                Helper.BuildDB("aspnetdb.sdf");
            }
            catch (Exception ex)
            {
                // A database failure stops start-up. The message gives the base directory, while
                // the file itself lives in that directory's App_Data folder.
                throw new ApplicationException("Failed to Create AccountsDB in " + AppDomain.CurrentDomain.BaseDirectory + ". Inner Exception " + ex.Message);
            }

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }
    }
}
