#pragma warning disable 1591

namespace SiteMonitor.SiteMonitorCUrlDS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SiteMonitorCUrlDS.ICUrlDS")]
    public interface ICUrlDS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/AddUpdateURL", ReplyAction="http://tempuri.org/ICUrlDS/AddUpdateURLResponse")]
        bool AddUpdateURL(SiteMonitorE.Common.MonitorURL m_url);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/RemoveURL", ReplyAction="http://tempuri.org/ICUrlDS/RemoveURLResponse")]
        bool RemoveURL(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/GetAllURLs", ReplyAction="http://tempuri.org/ICUrlDS/GetAllURLsResponse")]
        SiteMonitorE.Common.MonitorURL[] GetAllURLs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/GetMonitorURL", ReplyAction="http://tempuri.org/ICUrlDS/GetMonitorURLResponse")]
        SiteMonitorE.Common.MonitorURL GetMonitorURL(string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/GetMonitorID", ReplyAction="http://tempuri.org/ICUrlDS/GetMonitorIDResponse")]
        SiteMonitorE.Common.MonitorURL GetMonitorID(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/GetAllGroups", ReplyAction="http://tempuri.org/ICUrlDS/GetAllGroupsResponse")]
        string[] GetAllGroups();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/EnableDisable", ReplyAction="http://tempuri.org/ICUrlDS/EnableDisableResponse")]
        bool EnableDisable(string id, bool enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICUrlDS/Test", ReplyAction="http://tempuri.org/ICUrlDS/TestResponse")]
        bool Test();
    }
}

#pragma warning restore 1591
