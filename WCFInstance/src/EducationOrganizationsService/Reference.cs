namespace WCFInstance.ServiceReference.EducationOrganizationsService {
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
    public class EducationOrganizationsServiceClient : System.ServiceModel.ClientBase<IEducationOrganizationsService>, IEducationOrganizationsService {
        
        public EducationOrganizationsServiceClient() {
        }
        
        public EducationOrganizationsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EducationOrganizationsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationOrganizationsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationOrganizationsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationTypeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetEducationTypeDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<string>> GetEducationTypeCityDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetEducationTypeCityDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationalOrganization>> LoadEducationalOrganizationByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> educationTypeId, string city, string name, bool isEducationalCenter) {
            return base.Channel.LoadEducationalOrganizationByFilter(userContext, educationTypeId, city, name, isEducationalCenter);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEducationalOrganizationLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationalOrganization> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationalOrganization> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationalOrganization> deletedList) {
            return base.Channel.SaveEducationalOrganizationLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationalOrganization> GetEducationalOrganizationById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetEducationalOrganizationById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationalOrganization> SaveEducationalOrganizationSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EducationalOrganization educationalOrganization) {
            return base.Channel.SaveEducationalOrganizationSoursable(_userContext, educationalOrganization);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Profession>> GetProfessions(TelreDor.Common.UserContext _userContext, System.Nullable<int> educationTypeId) {
            return base.Channel.GetProfessions(_userContext, educationTypeId);
        }
    }
}
