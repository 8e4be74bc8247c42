namespace WCFInstance.ServiceReference.BanksService {
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DataContracts;
    
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Binary", Namespace = "http://schemas.datacontract.org/2004/07/System.Data.Linq")]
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
    /// Экземпляр класса для взаимодействия с сервисом BanksService
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class BanksServiceClient : System.ServiceModel.ClientBase<IBanksService>, IBanksService {
        
        public BanksServiceClient() {
        }
        
        public BanksServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public BanksServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public BanksServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public BanksServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank>> LoadBankByFilter(TelreDor.Common.UserContext userContext, string bIK, string bankFullName) {
            return Channel.LoadBankByFilter(userContext, bIK, bankFullName);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveBankLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> deletedList) {
            return Channel.SaveBankLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<int> ImportBanks(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> banks) {
            return Channel.ImportBanks(userContext, banks);
        }
    }
}
