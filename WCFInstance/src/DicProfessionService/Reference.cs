namespace WCFInstance.ServiceReference.DicProfessionService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    public partial class Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BytesField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler tempVar;
                do {
                    tempVar = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler tempVar3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(tempVar, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, tempVar3, tempVar);
                }
                while ((PropertyChangedHandler != tempVar));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler tempVar4;
                do {
                    tempVar4 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler tempVar6 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(tempVar4, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, tempVar6, tempVar4);
                }
                while ((PropertyChangedHandler != tempVar4));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace WCFInstance.ServiceReference.DicProfessionService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DicProfessionServiceClient : System.ServiceModel.ClientBase<IDicProfessionService>, IDicProfessionService {
        
        public DicProfessionServiceClient() {
        }
        
        public DicProfessionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DicProfessionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DicProfessionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DicProfessionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationTypes(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationTypes(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Profession>> LoadSROMemberProfessionByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadSROMemberProfessionByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberProfessionLists(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Profession> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Profession> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Profession> deletedList) {
            return base.Channel.SaveSROMemberProfessionLists(_userContext, addedList, updatedList, deletedList);
        }
    }
}
