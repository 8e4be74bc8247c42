namespace WCFInstance.ServiceReference.MemberFormQuicklyService {
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DataContracts;
    
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Binary", Namespace = "http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class Binary : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField]
        private byte[] BytesField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public byte[] Bytes {
            get {
                return this.BytesField;
            }
            set {
                if (!object.ReferenceEquals(this.BytesField, value)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public Binary() {
        }
    }
    
    /// <summary>
    /// Экземпляр класса для взаимодействия с сервисом MemberFormQuicklyService
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class MemberFormQuicklyServiceClient : System.ServiceModel.ClientBase<IMemberFormQuicklyService>, IMemberFormQuicklyService {
        
        public MemberFormQuicklyServiceClient() {
        }
        
        public MemberFormQuicklyServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public MemberFormQuicklyServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberFormQuicklyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberFormQuicklyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_SROMemberFormQuicklyStatus>> GetQuicklyStatuses(TelreDor.Common.UserContext userContext) {
            return Channel.GetQuicklyStatuses(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly>> LoadSROMemberFormQuicklyByFilter(TelreDor.Common.UserContext _userContext, string iNN, string kPP, string shortName, System.Nullable<int> statusId, System.Nullable<int> sroId, System.Nullable<bool> isMemberFellow) {
            return Channel.LoadSROMemberFormQuicklyByFilter(_userContext, iNN, kPP, shortName, statusId, sroId, isMemberFellow);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberFormQuicklyLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly> sROMemberFormQuickly) {
            return Channel.SaveSROMemberFormQuicklyLists(_userContext, sROMemberFormQuickly);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly> GetSROMemberFormQuicklyById(TelreDor.Common.UserContext _userContext, int id) {
            return Channel.GetSROMemberFormQuicklyById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly> SaveSROMemberFormQuicklySoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberFormQuickly sROMemberFormQuickly) {
            return Channel.SaveSROMemberFormQuicklySoursable(_userContext, sROMemberFormQuickly);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<object>> GetLookUpSourceItems(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return Channel.GetLookUpSourceItems(_userContext, parameterList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<bool>> CheckLinkContextFileExists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<System.Guid> contextList) {
            return Channel.CheckLinkContextFileExists(userContext, contextList);
        }
        
        public TelreDor.Common.ServiceResult<bool> SincronizeBindingDocuments(TelreDor.Common.UserContext userContext) {
            return Channel.SincronizeBindingDocuments(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly> GetSROMemberFormQuicklyByINN(TelreDor.Common.UserContext userContext, string iNN) {
            return Channel.GetSROMemberFormQuicklyByINN(userContext, iNN);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsReferenceIdValueExists(TelreDor.Common.UserContext userContext, string tableName, string propertyName, object value) {
            return Channel.IsReferenceIdValueExists(userContext, tableName, propertyName, value);
        }
    }
}
