namespace WCFInstance.ServiceReference.InsuranceCompaniesService {
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DataContracts;
    
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Binary", Namespace = "http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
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
    /// Экземпляр класса для взаимодействия с сервисом InsuranceCompaniesService
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class InsuranceCompaniesServiceClient : System.ServiceModel.ClientBase<IInsuranceCompaniesService>, IInsuranceCompaniesService {
        
        public InsuranceCompaniesServiceClient() {
        }
        
        public InsuranceCompaniesServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public InsuranceCompaniesServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public InsuranceCompaniesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public InsuranceCompaniesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany>> LoadInsuranceCompanyByFilter(TelreDor.Common.UserContext userContext) {
            return Channel.LoadInsuranceCompanyByFilter(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInsuranceCompanyLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany> deletedList) {
            return Channel.SaveInsuranceCompanyLists(userContext, addedList, updatedList, deletedList);
        }
    }
}
