using System.Runtime.Serialization;

namespace SiteMonitorE.Common
{
    /// <summary>
    /// General settings of the engine, read through its Config service.
    /// </summary>
    [DataContract]
    public class GeneralConfig
    {
        /// <summary>
        /// When true, callers that are not local may use the dashboard without signing in.
        /// </summary>
        [DataMember]
        public bool UnAuthWebAccess { get; set; }
    }

    // The dashboard passes these through CConfigClient without reading any of their members.

    [DataContract]
    public class SMSConfig
    {
    }

    [DataContract]
    public class ProxyConfig
    {
    }

    [DataContract]
    public class EmailConfig
    {
    }

    [DataContract]
    public class EmailPorto
    {
    }
}
