namespace WCFInstance.ServiceReference.AffiliateTypeService {

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BytesField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
                System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local0;
                do {
                    _PropertyChanged_local0 = _PropertyChanged_local;
                    System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(_PropertyChanged_local0, value)));
                    _PropertyChanged_local = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, _PropertyChanged_local1, _PropertyChanged_local0);
                }
                while ((_PropertyChanged_local != _PropertyChanged_local0));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local0;
                do {
                    _PropertyChanged_local0 = _PropertyChanged_local;
                    System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(_PropertyChanged_local0, value)));
                    _PropertyChanged_local = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, _PropertyChanged_local1, _PropertyChanged_local0);
                }
                while ((_PropertyChanged_local != _PropertyChanged_local0));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local = this.propertyChangedField;
            if ((_PropertyChanged_local != null)) {
                _PropertyChanged_local(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
