namespace WCFInstance.ServiceReference.ReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.SerializableAttribute()]
    public class Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BytesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Bytes {
            get {
                return this.BytesField;
            }
            set {
                if ((object.ReferenceEquals(this.BytesField, value) != true)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.ReportService.IReportService>, WCFInstance.ServiceReference.ReportService.IReportService {
        
        public ReportServiceClient() {
        }
        
        public ReportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_Report> GetReportByReportName(TelreDor.Common.UserContext userContext, string reportName) {
            return base.Channel.GetReportByReportName(userContext, reportName);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Report>> GetReports(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetReports(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Report>> DeleteReport(TelreDor.Common.UserContext userContext, int reportId) {
            return base.Channel.DeleteReport(userContext, reportId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Objects>> GetClientForms(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetClientForms(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<int>> GetFormsIdForReport(TelreDor.Common.UserContext userContext, int reportId) {
            return base.Channel.GetFormsIdForReport(userContext, reportId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<int>> SaveClientForms(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Objects> clientForms, int reportId) {
            return base.Channel.SaveClientForms(userContext, clientForms, reportId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_Report> CreateReport(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_SYS_Report report, string permissionName) {
            return base.Channel.CreateReport(userContext, report, permissionName);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_Report> UpdateReport(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_SYS_Report report, string permissionName) {
            return base.Channel.UpdateReport(userContext, report, permissionName);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Report>> GetReportsByForm(TelreDor.Common.UserContext userContext, string formName) {
            return base.Channel.GetReportsByForm(userContext, formName);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_ReportProfile>> GetReportProfiles(TelreDor.Common.UserContext userContext, int reportId) {
            return base.Channel.GetReportProfiles(userContext, reportId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_ReportProfile>> SaveReportProfiles(TelreDor.Common.UserContext userContext, int reportId, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_ReportProfile> items) {
            return base.Channel.SaveReportProfiles(userContext, reportId, items);
        }
    }
}
