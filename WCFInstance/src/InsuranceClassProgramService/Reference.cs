namespace WCFInstance.ServiceReference.InsuranceClassProgramService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BytesField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace WCFInstance.ServiceReference.InsuranceClassProgramService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InsuranceClassProgramServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.InsuranceClassProgramService.IInsuranceClassProgramService>, WCFInstance.ServiceReference.InsuranceClassProgramService.IInsuranceClassProgramService {
        
        public InsuranceClassProgramServiceClient() {
        }
        
        public InsuranceClassProgramServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InsuranceClassProgramServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InsuranceClassProgramServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InsuranceClassProgramServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram>> LoadInsuranceClassProgramByFilter(TelreDor.Common.UserContext _userContext, int company) {
            return base.Channel.LoadInsuranceClassProgramByFilter(_userContext, company);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInsuranceClassProgramLists(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram> deletedList) {
            return base.Channel.SaveInsuranceClassProgramLists(_userContext, addedList, updatedList, deletedList);
        }
    }
}
