namespace WCFInstance.ServiceReference.ArbitrationSessionService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ArbitrationSessionServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.ArbitrationSessionService.IArbitrationSessionService>, WCFInstance.ServiceReference.ArbitrationSessionService.IArbitrationSessionService {

        public ArbitrationSessionServiceClient() {
        }
        
        public ArbitrationSessionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ArbitrationSessionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArbitrationSessionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArbitrationSessionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetFirmTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetFirmTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetAribitrationStatusDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetAribitrationStatusDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ArbitrationCase>> LoadArbitrationSessionByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> memberPlaintif, System.Nullable<int> memberDefendant, System.Nullable<int> status, System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate) {
            return base.Channel.LoadArbitrationSessionByFilter(_userContext, memberPlaintif, memberDefendant, status, beginDate, endDate);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveArbitrationSessionLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_ArbitrationSession> arbitrationSession) {
            return base.Channel.SaveArbitrationSessionLists(_userContext, arbitrationSession);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_ArbitrationCase> GetArbitrationCaseById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetArbitrationCaseById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_ArbitrationCase> SaveArbitrationCaseSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_ArbitrationCase arbitrationCase) {
            return base.Channel.SaveArbitrationCaseSoursable(_userContext, arbitrationCase);
        }
        
        public TelreDor.Common.ServiceResult<int> GetCaseNextNumber(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetCaseNextNumber(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<int> GetSessionNextNumber(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetSessionNextNumber(_userContext);
        }
    }
}
