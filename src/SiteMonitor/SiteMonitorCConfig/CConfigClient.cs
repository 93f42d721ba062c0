namespace SiteMonitor.SiteMonitorCConfig {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CConfigClient : System.ServiceModel.ClientBase<SiteMonitor.SiteMonitorCConfig.ICConfig>, SiteMonitor.SiteMonitorCConfig.ICConfig {
        
        /// <remarks/>
        public CConfigClient() {
        }
        
        /// <remarks/>
        public CConfigClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CConfigClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CConfigClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CConfigClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public void SetSMSConfig(SiteMonitorE.Common.SMSConfig smsConfig) {
            base.Channel.SetSMSConfig(smsConfig);
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.SMSConfig GetSMSConfig() {
            return base.Channel.GetSMSConfig();
        }
        
        /// <remarks/>
        public void SetProxyConfig(SiteMonitorE.Common.ProxyConfig proxyConfig) {
            base.Channel.SetProxyConfig(proxyConfig);
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.ProxyConfig GetProxyConfig() {
            return base.Channel.GetProxyConfig();
        }
        
        /// <remarks/>
        public void SetEmailConfig(SiteMonitorE.Common.EmailConfig proxyConfig) {
            base.Channel.SetEmailConfig(proxyConfig);
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.EmailConfig GetEmailConfig() {
            return base.Channel.GetEmailConfig();
        }
        
        /// <remarks/>
        public void SetGeneralConfig(SiteMonitorE.Common.GeneralConfig proxyConfig) {
            base.Channel.SetGeneralConfig(proxyConfig);
        }
        
        /// <remarks/>
        public SiteMonitorE.Common.GeneralConfig GetGeneralConfig() {
            return base.Channel.GetGeneralConfig();
        }
        
        /// <remarks/>
        public void SetAllConfig(SiteMonitorE.Common.GeneralConfig gc, SiteMonitorE.Common.ProxyConfig pc, SiteMonitorE.Common.EmailConfig ec, SiteMonitorE.Common.SMSConfig sc) {
            base.Channel.SetAllConfig(gc, pc, ec, sc);
        }
        
        /// <remarks/>
        public bool Test() {
            return base.Channel.Test();
        }
        
        /// <remarks/>
        public bool TestConnection(out string error, string url) {
            return base.Channel.TestConnection(out error, url);
        }
        
        /// <remarks/>
        public bool SendTestEmail(out string error, SiteMonitorE.Common.EmailPorto emailporto, SiteMonitorE.Common.EmailConfig ec) {
            return base.Channel.SendTestEmail(out error, emailporto, ec);
        }
    }
}
