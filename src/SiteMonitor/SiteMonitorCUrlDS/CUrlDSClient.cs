namespace SiteMonitor.SiteMonitorCUrlDS {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUrlDSClient : System.ServiceModel.ClientBase<SiteMonitor.SiteMonitorCUrlDS.ICUrlDS>, SiteMonitor.SiteMonitorCUrlDS.ICUrlDS {
        
        /// <remarks/>
        public CUrlDSClient() {
        }
        
        /// <remarks/>
        public CUrlDSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CUrlDSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CUrlDSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CUrlDSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public bool AddUpdateURL(SiteMonitorE.Common.MonitorURL m_url) {
            return base.Channel.AddUpdateURL(m_url);
        }
        
        /// <remarks/>
        public bool RemoveURL(string id) {
            return base.Channel.RemoveURL(id);
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.MonitorURL[] GetAllURLs() {
            return base.Channel.GetAllURLs();
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.MonitorURL GetMonitorURL(string url) {
            return base.Channel.GetMonitorURL(url);
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.MonitorURL GetMonitorID(string id) {
            return base.Channel.GetMonitorID(id);
        }
        
        /// <remarks/>
        public string[] GetAllGroups() {
            return base.Channel.GetAllGroups();
        }
        
        /// <remarks/>
        public bool EnableDisable(string id, bool enable) {
            return base.Channel.EnableDisable(id, enable);
        }
        
        /// <remarks/>
        public bool Test() {
            return base.Channel.Test();
        }
    }
}
