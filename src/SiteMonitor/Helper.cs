/*
 * Shared helpers for the web pages. They decide whether a request may skip authentication, and
 * they build WCF clients for the /Status, /Config and /URLDS endpoints at the host and port loaded
 * from App_Data/portconfig.xml. They also abort failed clients and create or check the accounts
 * database. Each Get*Client call loads the port configuration again and builds a fresh binding.
 * The caller must Close the returned client after a successful call, or pass it to Abort after a
 * failure. BuildDB creates the SQL Server Compact file from an embedded script when the file is
 * missing, and probes or upgrades it when it exists.
 */
using System;
using System.Web;
using System.IO;
using SiteMonitorE.Common;
using System.ServiceModel;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Reflection;
using System.Diagnostics;

namespace SiteMonitor
{
    public class Helper
    {
        /// <summary>
        /// Every client gets its own binding. It accepts messages of up to 9,999,999 bytes, allows
        /// ten minutes for send and receive, and two minutes to open.
        /// </summary>
        private static WSHttpBinding setupBinding()
        {
            WSHttpBinding myBinding = new WSHttpBinding();
            myBinding.MaxReceivedMessageSize = 9999999;
            myBinding.SendTimeout = new TimeSpan(0, 10, 0);
            myBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            myBinding.OpenTimeout = new TimeSpan(0, 2, 0);
            return myBinding;
        }

        /// <summary>
        /// Check if the client is the same host as the IIS server
        /// </summary>
        /// <param name="UserHostAddress">Address of the client</param>
        /// <returns>Result of test</returns>
        public static bool AllowLocal(string UserHostAddress, SiteMaster sm)
        {
            // Only these three exact strings count as local. They pass at once, without contacting
            // any service.
            if (UserHostAddress == "localhost" || UserHostAddress == "127.0.0.1" || UserHostAddress == "::1")
            {
                return true;
            }
            SiteMonitorCConfig.CConfigClient cconfigClient = null;
            try
            {
                // With no master page, UnAuthWebAccess is fetched live from the Config service,
                // and a failure is traced and ends in false. With a master page, its
                // GeneralSMConfig is read instead and the service is not called.
                if (sm == null)
                {
                    cconfigClient = GetConfigClient();
                    bool res = cconfigClient.GetGeneralConfig().UnAuthWebAccess;
                    cconfigClient.Close();
                    return res;
                }
            }
            catch
            {
                // cconfigClient is still null if GetConfigClient itself threw, and Abort ignores
                // null.
                Abort(cconfigClient);
                System.Diagnostics.Trace.WriteLine("Error:Failed to connect to CConfig");
            }
            if (sm != null)
            {
                if (sm.GeneralSMConfig != null)
                {
                    if (sm.GeneralSMConfig.UnAuthWebAccess)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The same loopback test, without consulting UnAuthWebAccess in any form.
        /// </summary>
        public static bool AllowLocal(string UserHostAddress)
        {
            if (UserHostAddress == "localhost" || UserHostAddress == "127.0.0.1" || UserHostAddress == "::1")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Aborts a client after a failed call. One whose channel was never made (still Created) is
        /// left alone: it holds nothing, and Mono's Abort would try to make the channel and throw.
        /// </summary>
        public static void Abort(ICommunicationObject client)
        {
            if (client != null && client.State != CommunicationState.Created)
            {
                client.Abort();
            }
        }

        public static SiteMonitorCStatus.CStatusClient GetClient()
        {
            // The endpoint address is built from the loaded host, the remoting port and the
            // /Status path.
            PortConf pc = PortConf.Load(System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/App_Data/"), "portconfig.xml"));
            WSHttpBinding myBinding = setupBinding();
            EndpointAddress myEndpoint = new EndpointAddress("http://" + pc.GetHost() + ":" + pc.RemotingPort + "/Status");
            SiteMonitorCStatus.CStatusClient smc = new SiteMonitorCStatus.CStatusClient(myBinding, myEndpoint);
            // A newly constructed ClientBase is in the Created state, so this check passes and the
            // client is returned unopened. Its channel opens on the first service call.
            if (smc.State != CommunicationState.Created && smc.State != CommunicationState.Opened && smc.State != CommunicationState.Opening)
            {
                smc = null;
            }
            return smc;
        }

        public static SiteMonitorCConfig.CConfigClient GetConfigClient()
        {
            // Built the same way as GetClient, but aimed at the /Config path.
            PortConf pc = PortConf.Load(System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/App_Data/"), "portconfig.xml"));
            WSHttpBinding myBinding = setupBinding();
            EndpointAddress myEndpoint = new EndpointAddress("http://" + pc.GetHost() + ":" + pc.RemotingPort + "/Config");
            SiteMonitorCConfig.CConfigClient smc = new SiteMonitorCConfig.CConfigClient(myBinding, myEndpoint);
            if (smc.State != CommunicationState.Created && smc.State != CommunicationState.Opened && smc.State != CommunicationState.Opening)
            {
                smc = null;
            }
            return smc;
        }

        public static SiteMonitorCUrlDS.CUrlDSClient GetUrlDSClient()
        {
            // Built the same way as GetClient, but aimed at the /URLDS path.
            PortConf pc = PortConf.Load(System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/App_Data/"), "portconfig.xml"));
            WSHttpBinding myBinding = setupBinding();
            EndpointAddress myEndpoint = new EndpointAddress("http://" + pc.GetHost() + ":" + pc.RemotingPort + "/URLDS");
            SiteMonitorCUrlDS.CUrlDSClient smc = new SiteMonitorCUrlDS.CUrlDSClient(myBinding, myEndpoint);
            if (smc.State != CommunicationState.Created && smc.State != CommunicationState.Opened && smc.State != CommunicationState.Opening)
            {
                smc = null;
            }
            return smc;
        }

        public static void BuildDB(string dbf)
        {

            // The file sits in App_Data under the application base directory. For example,
            // "aspnetdb.sdf" becomes App_Data\aspnetdb.sdf there.
            string directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            string database = Path.Combine(directory, dbf);

            string connectionString = String.Format(@"Data Source={0};Persist Security Info=False;", database);
            if (!File.Exists(database))
            {
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                using (SqlCeEngine engine = new SqlCeEngine(connectionString))
                {
                    // CreateDatabase makes an empty file, and the schema then comes from the
                    // embedded script. The script is split on "--SPLIT" markers because a
                    // SqlCeCommand runs one statement at a time, and RemoveEmptyEntries drops
                    // empty pieces between adjacent markers.
                    engine.CreateDatabase();
                    Assembly assembly = Assembly.GetAssembly(typeof(Helper));
                    StreamReader reader = new StreamReader(assembly.GetManifestResourceStream("SiteMonitor.Account.sqlceprovider.sql"));
                    String[] res = reader.ReadToEnd().Split(new String[] { "--SPLIT" }, StringSplitOptions.RemoveEmptyEntries);
                    reader.Close();
                    using (SqlCeConnection conn = new SqlCeConnection(connectionString))
                    {
                        conn.Open();

                        foreach (string t in res)
                        {
                            using (SqlCeCommand cmd = new SqlCeCommand(t, conn))
                            {
                                // Statements run in script order. If one throws, the exception
                                // reaches the caller, but the created file remains, so later calls
                                // take the existing-file branch.
                                cmd.ExecuteNonQuery();
                            }
                        }
                        conn.Close();
                    }
                }
            }
            else
            {
                // For an existing file, counting the Users rows serves only as a probe, and the
                // count is discarded.
                SqlCeEngine engine = new SqlCeEngine(connectionString);
                try
                {
                    using (SqlCeConnection conn = new SqlCeConnection(connectionString))
                    {
                        conn.Open();
                        using (SqlCeCommand cmd = new SqlCeCommand("SELECT Count(*) FROM Users", conn))
                        {
                            cmd.ExecuteScalar();
                        }
                        conn.Close();
                    }
                }
                catch (SqlCeInvalidDatabaseFormatException)
                {
                    // Database must be upgraded
                    try
                    {
                        // Upgrade converts an older-format file in place. Upgrade failures and
                        // other read errors are only traced, so BuildDB returns normally.
                        engine.Upgrade();
                    }
                    catch(Exception ex)
                    {
                        Trace.WriteLine("Failed to Upgrade Users DB " + ex.Message);
                    }
                }
                catch(Exception ex)
                {
                    Trace.WriteLine("Failed to Read Users DB " + ex.Message);
                }
                // No using block encloses this engine, so it is disposed here on every path
                // through the probe.
                engine.Dispose();
            }
        }
    }
}
