/*
 * Keeps per-visitor settings (four chart strings) as XML files under App_Data, named after the
 * signed-in user or, for anonymous visitors, after a generated "t_"+GUID name kept in a cookie.
 * Callers get a name from ProfileName, turn it into a file path with ProfilePath, then read or
 * write it with Load and Save through XmlSerializer. The unauthorized page only asks its master
 * page to lock its items when it loads.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using SiteMonitor;

namespace SiteMonitor
{
    [Serializable()]
    public class Profile
    {
        private string path;
        public string ResponseChart1 {get; set;}
        public string ResponseChart2 { get; set; }
        public string ResponseChart3 { get; set; }
        public string ResponseChart4 { get; set; }

        /// <summary>
        /// A blank name maps to localhost.xml. HttpContext.Current must be set, so this only works
        /// during a request.
        /// </summary>
        public static string ProfilePath(string fname) 
        {
            if (String.IsNullOrWhiteSpace(fname))
            {
                fname = "localhost";
            }
            return Path.Combine(HttpContext.Current.Server.MapPath("~/App_Data/"), fname + ".xml");
        }

        public static string ProfileName(System.Security.Principal.IPrincipal user, HttpRequest request, HttpResponse response)
        {
            string profileName = String.Empty;
            
            if (user != null && user.Identity != null)
            {
                profileName = user.Identity.Name;
            }

            // Anonymous visitors fall back to the cookie, whose value is used only if it passes
            // IsGeneratedName.
            if (String.IsNullOrWhiteSpace(profileName))
            {
                if (request.Cookies.AllKeys.Contains("uniqueName"))
                {
                    HttpCookie uniqueName = request.Cookies.Get("uniqueName");

                    if (uniqueName != null && IsGeneratedName(uniqueName.Value))
                    {
                        profileName = uniqueName.Value;
                    }
                }

                // With no valid cookie, a new name is generated and sent back in a cookie, so
                // later requests reuse the same profile file.
                if (String.IsNullOrWhiteSpace(profileName))
                {
                    profileName = "t_" + Guid.NewGuid().ToString();
                    
                    HttpCookie uniqueNameCookie = new HttpCookie("uniqueName", profileName);
                    uniqueNameCookie.Expires = DateTime.Now.AddDays(516);
                    response.Cookies.Add(uniqueNameCookie);
                }
            }
            
            return profileName;
        }

        private static bool IsGeneratedName(string name)
        {
            Guid id;
            return name != null
                && name.StartsWith("t_", StringComparison.Ordinal)
                && Guid.TryParseExact(name.Substring(2), "D", out id);
        }

        public Profile()
        {

        }

        public static Profile Load(string fname)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Profile));
                using (StreamReader reader = new StreamReader(fname))
                {
                    return (Profile)serializer.Deserialize(reader);
                }
            }
            catch (FileNotFoundException)
            {
                // When the file is missing, defaults are written so the file exists next time.
                // Save's result is ignored.
                var p = new Profile();
                Save(fname, p);
                
                return p;
            }
            catch (Exception)
            {
                // Any other read or parse error returns defaults and leaves the file untouched.
                return new Profile();
            }
        }

        /// <summary>
        /// Overwrites the whole file, and returns false rather than throwing on any error.
        /// </summary>
        public static bool Save(string fname, Profile p)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Profile));
                using (StreamWriter writer = new StreamWriter(fname))
                {
                    serializer.Serialize(writer, p);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }

    public class unauthorized : System.Web.UI.Page
    {
        /// <summary>
        /// The cast throws if the page runs under a master other than SiteMaster.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ((SiteMaster)Master).LockItems();
        }
    }
}
