/*
 * Tests the web part: creating the SQL Server Compact user database, choosing or keeping a profile
 * name from the uniqueName cookie, loading profile files, and sorting site statuses with
 * CompareCSL. Files created here get GUID-based names and are deleted in finally blocks, so runs
 * neither share nor leave behind data. ProfileName is called on hand-built HttpRequest and
 * HttpResponse objects, and the response's cookies show whether a new name was issued.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using SiteMonitor;
using SiteMonitorE.Common;
using Xunit;

namespace SiteMonitor.Web.Tests
{
    public class WebTests
    {
        [Fact]
        public void BuildDB_CreatesTheUsersTableAndOpensItAgain()
        {
            // BuildDB takes only a file name and places it under App_Data in the application base
            // folder, where the check below opens it.
            string name = "test-" + Guid.NewGuid().ToString("N") + ".sdf";
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", name);
            try
            {
                Helper.BuildDB(name);
                // A second call on an existing file must neither fail nor add rows.
                Helper.BuildDB(name);

                using (SqlCeConnection conn = new SqlCeConnection("Data Source=" + file))
                {
                    conn.Open();
                    using (SqlCeCommand cmd = new SqlCeCommand("SELECT Count(*) FROM Users", conn))
                    {
                        Assert.Equal(0L, Convert.ToInt64(cmd.ExecuteScalar()));
                    }
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ProfileName_ReplacesACookieThatIsNotAGeneratedName()
        {
            HttpRequest request = new HttpRequest("", "http://localhost/JSONData.aspx", "");
            // A value with the t_ prefix but no GUID after it, here path-like, must not be reused.
            request.Cookies.Add(new HttpCookie("uniqueName", "t_../../Web"));
            HttpResponse response = new HttpResponse(new StringWriter());

            string name = Profile.ProfileName(null, request, response);

            Assert.StartsWith("t_", name);
            // The new name is t_ followed by a GUID, and it is also sent back as the uniqueName
            // cookie.
            Assert.True(Guid.TryParse(name.Substring(2), out Guid id));
            Assert.Equal(name, response.Cookies.Get("uniqueName").Value);
        }

        [Fact]
        public void ProfileName_KeepsAGeneratedCookieAndSetsNone()
        {
            string generated = "t_" + Guid.NewGuid();
            HttpRequest request = new HttpRequest("", "http://localhost/JSONData.aspx", "");
            request.Cookies.Add(new HttpCookie("uniqueName", generated));
            HttpResponse response = new HttpResponse(new StringWriter());
            // A GenericIdentity with an empty name is not authenticated, so the cookie decides the
            // name.
            IPrincipal anonymous = new GenericPrincipal(new GenericIdentity(""), new string[0]);

            Assert.Equal(generated, Profile.ProfileName(anonymous, request, response));
            Assert.Empty(response.Cookies.AllKeys);
        }

        [Fact]
        public void ProfileLoad_CreatesAMissingFileWithEmptySettings()
        {
            string file = Path.Combine(Path.GetTempPath(), "profile-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Profile p = Profile.Load(file);

                // A missing file yields a profile with no chart settings and is written to disk.
                Assert.Null(p.ResponseChart1);
                Assert.True(File.Exists(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static List<CurrentStatus> Sites()
        {
            return new List<CurrentStatus>
            {
                new CurrentStatus { FriendlyName = "b", Response = TimeSpan.FromMilliseconds(300), wcr = WebCheckResult.Failed },
                new CurrentStatus { FriendlyName = "c", Response = TimeSpan.FromMilliseconds(100), wcr = WebCheckResult.None },
                new CurrentStatus { FriendlyName = "a", Response = TimeSpan.FromMilliseconds(200), wcr = WebCheckResult.Ok }
            };
        }

        [Fact]
        public void CompareCSL_SortsByResponseDescending()
        {
            List<CurrentStatus> sites = Sites();

            // Descending by response time, 300, 200 and 100 ms give b, a, c.
            sites.Sort(new CompareCSL("Response", false));

            Assert.Equal(new[] { "b", "a", "c" }, sites.Select(s => s.FriendlyName));
        }

        [Fact]
        public void CompareCSL_UnknownKeySortsByName()
        {
            List<CurrentStatus> sites = Sites();

            // An unrecognised key falls back to FriendlyName, here in ascending order.
            sites.Sort(new CompareCSL("NoSuchColumn", true));

            Assert.Equal(new[] { "a", "b", "c" }, sites.Select(s => s.FriendlyName));
        }
    }
}
