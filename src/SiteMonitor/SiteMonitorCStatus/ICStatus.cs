#pragma warning disable 1591

namespace SiteMonitor.SiteMonitorCStatus {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SiteMonitorCStatus.ICStatus")]
    public interface ICStatus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/AddStatus", ReplyAction="http://tempuri.org/ICStatus/AddStatusResponse")]
        void AddStatus(SiteMonitorE.Common.CurrentStatus cs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/GetStatus", ReplyAction="http://tempuri.org/ICStatus/GetStatusResponse")]
        SiteMonitorE.Common.CurrentStatus[] GetStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/GetLastOKStatus", ReplyAction="http://tempuri.org/ICStatus/GetLastOKStatusResponse")]
        SiteMonitorE.Common.CurrentStatus[] GetLastOKStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/RemoveStatus", ReplyAction="http://tempuri.org/ICStatus/RemoveStatusResponse")]
        bool RemoveStatus(string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/GetReportsAvailable", ReplyAction="http://tempuri.org/ICStatus/GetReportsAvailableResponse")]
        string[] GetReportsAvailable();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/GetReportLines", ReplyAction="http://tempuri.org/ICStatus/GetReportLinesResponse")]
        SiteMonitorE.Common.ReportLine[] GetReportLines(string name, int start, int end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/SetLogsFolder", ReplyAction="http://tempuri.org/ICStatus/SetLogsFolderResponse")]
        void SetLogsFolder(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/GetActivityLog", ReplyAction="http://tempuri.org/ICStatus/GetActivityLogResponse")]
        string[] GetActivityLog();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICStatus/Test", ReplyAction="http://tempuri.org/ICStatus/TestResponse")]
        bool Test();
    }
}

#pragma warning restore 1591
