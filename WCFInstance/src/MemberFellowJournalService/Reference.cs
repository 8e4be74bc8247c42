namespace WCFInstance.ServiceReference.MemberFellowJournalService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberFellowJournalServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.MemberFellowJournalService.IMemberFellowJournalService>, WCFInstance.ServiceReference.MemberFellowJournalService.IMemberFellowJournalService {
        
        public MemberFellowJournalServiceClient() {
        }
        
        public MemberFellowJournalServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MemberFellowJournalServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberFellowJournalServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberFellowJournalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> DeleteFellows(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> deletedList) {
            return base.Channel.DeleteFellows(userContext, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetDecisionTypes(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetDecisionTypes(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberFellowJournalItem>> LoadMemberFellowJournalItemByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return base.Channel.LoadMemberFellowJournalItemByFilter(_userContext, parameterList);
        }
        
        public TelreDor.Common.ServiceResult<string> GetInfoPathReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetInfoPathReportData(userContext, reportTypeId, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetDZODictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetDZODictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetLatestPeriodId(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetLatestPeriodId(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow>> LoadMemberFellowRegistrationDateByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadMemberFellowRegistrationDateByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberFellowRegistrationDateLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_MemberFellow> memberFellow) {
            return base.Channel.SaveMemberFellowRegistrationDateLists(_userContext, memberFellow);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTempRegistrationDateData(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Temp_SROMemberFormRegistration> registrations) {
            return base.Channel.SaveTempRegistrationDateData(userContext, registrations);
        }
        
        public TelreDor.Common.ServiceResult<bool> RecalculateCharges(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> fellowIds) {
            return base.Channel.RecalculateCharges(userContext, fellowIds);
        }


        public TelreDor.Common.ServiceResult<bool> SaveTempRegistrationDateWithINNData(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Temp_SROMemberFormRegistrationWithINN> registrations) {
            return base.Channel.SaveTempRegistrationDateWithINNData(userContext, registrations);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.SerializableAttribute()]
    public partial class Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
