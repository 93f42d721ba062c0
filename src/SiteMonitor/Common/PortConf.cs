using System;
using System.IO;
using System.Xml.Serialization;

namespace SiteMonitorE.Common
{
    /// <summary>
    /// Where the engine's WCF services listen, read from App_Data/portconfig.xml.
    /// </summary>
    [Serializable]
    public class PortConf
    {
        public string Host = "localhost";
        public int RemotingPort = 8733;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public PortConf()
        {
        }

        /// <summary>
        /// A blank host means this machine.
        /// </summary>
        public string GetHost()
        {
            if (String.IsNullOrWhiteSpace(Host))
            {
                return "localhost";
            }
            return Host;
        }

        /// <summary>
        /// A missing or unreadable file yields the defaults above.
        /// </summary>
        public static PortConf Load(string fname)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(PortConf));
                using (StreamReader reader = new StreamReader(fname))
                {
                    return (PortConf)xs.Deserialize(reader);
                }
            }
            catch (Exception)
            {
                return new PortConf();
            }
        }
    }
}
