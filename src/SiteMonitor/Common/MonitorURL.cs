using System.Runtime.Serialization;

namespace SiteMonitorE.Common
{
    /// <summary>
    /// A site to monitor, as the engine's URLDS service stores it.
    /// </summary>
    [DataContract]
    public class MonitorURL
    {
        /// <summary>
        /// Without an explicit Name or Order, each member is serialized under its property name in
        /// alphabetical order. Renaming a property therefore changes what the service exchanges.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string URL { get; set; }
        [DataMember]
        public string Group { get; set; }
        [DataMember]
        public bool Enabled { get; set; }
        [DataMember]
        public int Interval { get; set; }
        [DataMember]
        public string Txt { get; set; }
        [DataMember]
        public string StatusCodeMatch { get; set; }
        [DataMember]
        public string Verb { get; set; }
        [DataMember]
        public string ContentType { get; set; }
        [DataMember]
        public string Headers { get; set; }
        [DataMember]
        public string SendData { get; set; }
        [DataMember]
        public bool ECredentials { get; set; }
        [DataMember]
        public string EUser { get; set; }
        [DataMember]
        public string EPassword { get; set; }
        [DataMember]
        public bool EmailEnabled { get; set; }
        [DataMember]
        public string EmailAdditional { get; set; }
        [DataMember]
        public bool SMSEnabled { get; set; }
        [DataMember]
        public string SMSAdditional { get; set; }
    }
}
