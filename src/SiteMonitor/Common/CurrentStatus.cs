using System;
using System.Runtime.Serialization;

namespace SiteMonitorE.Common
{
    /// <summary>
    /// Outcome of one check of a site. CompareCSL sorts by this order.
    /// </summary>
    [DataContract]
    public enum WebCheckResult
    {
        [EnumMember]
        None,
        [EnumMember]
        Ok,
        [EnumMember]
        Failed,
        [EnumMember]
        NoMatch
    }

    /// <summary>
    /// The latest check of one monitored site, as the engine's Status service sends it.
    /// </summary>
    [DataContract]
    public class CurrentStatus
    {
        [DataMember]
        public string FriendlyName { get; set; }
        [DataMember]
        public string Group { get; set; }
        [DataMember]
        public WebCheckResult wcr { get; set; }
        [DataMember]
        public DateTime LastCheck { get; set; }
        [DataMember]
        public TimeSpan Response { get; set; }
        [DataMember]
        public string URL { get; set; }
        [DataMember]
        public int StatusCode { get; set; }
        [DataMember]
        public bool Enabled { get; set; }
    }

    /// <summary>
    /// One line of a site's report: when it was checked and how many milliseconds it took.
    /// </summary>
    [DataContract]
    public class ReportLine
    {
        [DataMember]
        public DateTime DT { get; set; }
        [DataMember]
        public double TimeTaken { get; set; }
    }
}
