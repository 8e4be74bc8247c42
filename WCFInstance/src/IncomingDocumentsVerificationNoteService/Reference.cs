namespace WCFInstance.ServiceReference.IncomingDocumentsVerificationNoteService {
    
    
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

namespace WCFInstance.ServiceReference.IncomingDocumentsVerificationNoteService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IncomingDocumentsVerificationNoteServiceClient : System.ServiceModel.ClientBase<IIncomingDocumentsVerificationNoteService>, IIncomingDocumentsVerificationNoteService {
        
        public IncomingDocumentsVerificationNoteServiceClient() {
        }
        
        public IncomingDocumentsVerificationNoteServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IncomingDocumentsVerificationNoteServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IncomingDocumentsVerificationNoteServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IncomingDocumentsVerificationNoteServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote>> LoadIncomingDocumentsVerificationNoteByFilter(TelreDor.Common.UserContext _userContext, string value) {
            return base.Channel.LoadIncomingDocumentsVerificationNoteByFilter(_userContext, value);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveIncomingDocumentsVerificationNoteLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote> incomingDocumentsVerificationNote) {
            return base.Channel.SaveIncomingDocumentsVerificationNoteLists(_userContext, incomingDocumentsVerificationNote);
        }
    }
}
