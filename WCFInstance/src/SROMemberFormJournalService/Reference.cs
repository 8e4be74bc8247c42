namespace WCFInstance.ServiceReference.SROMemberFormJournalService {
    using System.Runtime.Serialization;
    
    #region 
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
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
    #endregion 
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SROMemberFormJournalServiceClient : System.ServiceModel.ClientBase<ISROMemberFormJournalService>, ISROMemberFormJournalService {
        
        public SROMemberFormJournalServiceClient() {
        }
        
        public SROMemberFormJournalServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SROMemberFormJournalServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMemberFormJournalServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMemberFormJournalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberForm>> LoadFilledFormList(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> formIdList) {
            return base.Channel.LoadFilledFormList(userContext, formIdList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetMemberFellowDecisionDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetMemberFellowDecisionDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_SROMemberFormView>> LoadSROMemberFormViewByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadSROMemberFormViewByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberFormViewLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_SROMemberFormView> sROMemberFormView) {
            return base.Channel.SaveSROMemberFormViewLists(_userContext, sROMemberFormView);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormRTNHistory>> LoadSROMemberFormRTNHistoryByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> changeUserId, System.Nullable<int> sROId, System.Nullable<int> periodId) {
            return base.Channel.LoadSROMemberFormRTNHistoryByFilter(userContext, changeUserId, sROId, periodId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberFormRTNHistoryLists(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormRTNHistory> sROMemberFormRTNHistory) {
            return base.Channel.SaveSROMemberFormRTNHistoryLists(userContext, sROMemberFormRTNHistory);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormRTNHistory> GetSROMemberFormRTNHistoryById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetSROMemberFormRTNHistoryById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormRTNHistory> SaveSROMemberFormRTNHistoryEditCard(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_SROMemberFormRTNHistory sROMemberFormRTNHistory) {
            return base.Channel.SaveSROMemberFormRTNHistoryEditCard(userContext, sROMemberFormRTNHistory);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetDZODictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetDZODictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetLatestPeriodId(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetLatestPeriodId(userContext);
        }
        
        public TelreDor.Common.ServiceResult<string> GetWordReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetWordReportData(userContext, reportTypeId, parameters);
        }
    }
}
