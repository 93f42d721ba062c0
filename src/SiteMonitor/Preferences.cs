/*
 * Holds the application's settings and reads and writes them as XML with XmlSerializer. Every
 * public field is one element. The field initializers are the defaults, kept by a new instance and
 * by any element missing from the file. Load falls back to a default instance on any error, and
 * Save reports failure by returning false.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace SiteMonitor
{
    [Serializable]
    public class Preferences
    {
        public const string PrefFileName = "smconfig.xml";

        public int emailporto = 0;
        public int sizex = 0;
        public int sizey = 0;
        public int col1size = 0;
        public int col2size = 0;
        public int col3size = 0;
        public int col4size = 0;
        public int topx = -1;
        public int topy = -1;
        public bool checkUpdates = true;
        /// <summary>
        /// Seconds between check rounds; the worker multiplies it by 1000.
        /// </summary>
        public int checkInterval = 30;
        /// <summary>
        /// Milliseconds for the request and read timeouts of each check.
        /// </summary>
        public int timeout = 100000;
        public bool individualLog = true;
        public int truncate = 5;
        public bool csvLogs = true;
        public string logFolder = String.Empty;
        public string exec = String.Empty;
        public bool beepFailure = false;
        /// <summary>
        /// Alerts start once a site's consecutive failures exceed this value; with 3, on the fourth
        /// failure.
        /// </summary>
        public int failureAfter = 3;
        public string emailAddrFrom = String.Empty;
        public string emailAddrTo = String.Empty;
        public string smtpServer = String.Empty;
        public string emailuser = String.Empty;
        /// <summary>
        /// Passed through PasswordCipher.Decrypt before use, like smsPass.
        /// </summary>
        public string emailpass = String.Empty;
        public bool sms = false;
        public string smsUser = String.Empty;
        /// <summary>
        /// Decrypted before use, and only with smsProvider 1.
        /// </summary>
        public string smsPass = String.Empty;
        public string smsAPIID = String.Empty;
        public string smsTo = String.Empty;
        /// <summary>
        /// 1 selects the gateway that takes smsPass and smsAPIID; any other value selects the one
        /// that takes smsRes1 and smsRes2.
        /// </summary>
        public int smsProvider = 1;
        public string smsRes1 = String.Empty;
        public string smsRes2 = String.Empty;
        public string unlock = String.Empty;
        public bool ssl3 = false;
        public bool alwaysOnTop = false;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor.
        /// </summary>
        public Preferences()
        {
        }

        public static Preferences Load(string fname)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(Preferences));
                using (StreamReader reader = new StreamReader(fname))
                {
                    return (Preferences)xs.Deserialize(reader);
                }
            }
            catch (FileNotFoundException)
            {
                return new Preferences();
            }
            catch (Exception)
            {
                // A corrupt or unreadable file also yields defaults, and the next Save replaces
                // it.
                return new Preferences();
            }
        }

        public static bool Save(string fname,Preferences p)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(Preferences));
                using (StreamWriter writer = new StreamWriter(fname))
                {
                    xs.Serialize(writer,p);
                }
            }
            catch (Exception)
            {
                // Errors are not rethrown; MainForm does not check this result.
                return false;
            }
            return true;
        }
    }
}
