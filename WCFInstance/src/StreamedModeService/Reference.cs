namespace WCFInstance.ServiceReference.StreamedModeService {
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
    public class StreamedModeServiceClient : System.ServiceModel.ClientBase<IStreamedModeService>, IStreamedModeService {
        
        public StreamedModeServiceClient() {
        }
        
        public StreamedModeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StreamedModeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamedModeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamedModeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveLinkedDocumentHeader(System.IO.Stream data) {
            return base.Channel.SaveLinkedDocumentHeader(data);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveDocumentBindings(System.IO.Stream data) {
            return base.Channel.SaveDocumentBindings(data);
        }
        
        public System.IO.Stream GetDocumentForRead(TelreDor.Common.UserContext userContext, int docHistoryId) {
            return base.Channel.GetDocumentForRead(userContext, docHistoryId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>> GetDocuments(TelreDor.Common.UserContext userContext, TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<int> objId, System.Nullable<int> filterBlockerUserId, System.Nullable<int> filterChangeUserId, bool withDeleted) {
            return base.Channel.GetDocuments(userContext, stereotype, objId, filterBlockerUserId, filterChangeUserId, withDeleted);
        }
    }
}
