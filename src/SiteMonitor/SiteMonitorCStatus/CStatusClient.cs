namespace SiteMonitor.SiteMonitorCStatus {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CStatusClient : System.ServiceModel.ClientBase<SiteMonitor.SiteMonitorCStatus.ICStatus>, SiteMonitor.SiteMonitorCStatus.ICStatus {
        
        /// <remarks/>
        public CStatusClient() {
        }
        
        /// <remarks/>
        public CStatusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CStatusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CStatusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CStatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public void AddStatus(SiteMonitorE.Common.CurrentStatus cs) {
            base.Channel.AddStatus(cs);
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.CurrentStatus[] GetStatus() {
            return base.Channel.GetStatus();
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.CurrentStatus[] GetLastOKStatus() {
            return base.Channel.GetLastOKStatus();
        }
        
        /// <remarks/>
        public bool RemoveStatus(string url) {
            return base.Channel.RemoveStatus(url);
        }
        
        /// <remarks/>
        public string[] GetReportsAvailable() {
            return base.Channel.GetReportsAvailable();
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.ReportLine[] GetReportLines(string name, int start, int end) {
            return base.Channel.GetReportLines(name, start, end);
        }
        
        /// <remarks/>
        public void SetLogsFolder(string path) {
            base.Channel.SetLogsFolder(path);
        }
        
        /// <remarks/>
        public string[] GetActivityLog() {
            return base.Channel.GetActivityLog();
        }
        
        /// <remarks/>
        public bool Test() {
            return base.Channel.Test();
        }
    }
}
