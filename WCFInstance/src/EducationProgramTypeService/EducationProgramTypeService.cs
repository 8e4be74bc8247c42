namespace WCFInstance.ServiceReference.EducationProgramTypeService {
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DataContracts;
    
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Binary", Namespace = "http://schemas.datacontract.org/2004/07/System.Data.Linq")]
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
    /// Экземпляр класса для взаимодействия с сервисом EducationProgramTypeService
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EducationProgramTypeServiceClient : System.ServiceModel.ClientBase<IEducationProgramTypeService>, IEducationProgramTypeService {
        
        public EducationProgramTypeServiceClient() {
        }
        
        public EducationProgramTypeServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public EducationProgramTypeServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationProgramTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationProgramTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetServicePeriodDictionary(TelreDor.Common.UserContext userContext) {
            return Channel.GetServicePeriodDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramTypeDetail>> GetEducationProgramTypeDetailAll(TelreDor.Common.UserContext _userContext) {
            return Channel.GetEducationProgramTypeDetailAll(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramType>> LoadEducationProgramTypeByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return Channel.LoadEducationProgramTypeByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEducationProgramTypeLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EducationProgramType> educationProgramType) {
            return Channel.SaveEducationProgramTypeLists(_userContext, educationProgramType);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramType> GetEducationProgramTypeById(TelreDor.Common.UserContext _userContext, int id) {
            return Channel.GetEducationProgramTypeById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramType> SaveEducationProgramTypeSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EducationProgramType educationProgramType) {
            return Channel.SaveEducationProgramTypeSoursable(_userContext, educationProgramType);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceCategory>> GetServiceAll(TelreDor.Common.UserContext _userContext) {
            return Channel.GetServiceAll(_userContext);
        }
    }
}
