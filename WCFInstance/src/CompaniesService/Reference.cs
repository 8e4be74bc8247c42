namespace WCFInstance.ServiceReference.CompaniesService {
    
    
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

namespace WCFInstance.ServiceReference.CompaniesService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CompaniesServiceClient : System.ServiceModel.ClientBase<ICompaniesService>, ICompaniesService {
        
        public CompaniesServiceClient() {
        }
        
        public CompaniesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CompaniesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompaniesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompaniesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetInsuranceTypesDictionarty(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetInsuranceTypesDictionarty(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_FeePeriodOperation>> GetFeePeriodOperations(TelreDor.Common.UserContext userContext, int sroId, System.Nullable<int> year) {
            return base.Channel.GetFeePeriodOperations(userContext, sroId, year);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveFeePeriodOperations(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_FeePeriodOperation> modification) {
            return base.Channel.SaveFeePeriodOperations(userContext, modification);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserCompany>> LoadUserCompanyList(TelreDor.Common.UserContext userContext, int companyId) {
            return base.Channel.LoadUserCompanyList(userContext, companyId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_FeePeriod>> LoadFeePeriods(TelreDor.Common.UserContext userContext, System.Nullable<int> companyId) {
            return base.Channel.LoadFeePeriods(userContext, companyId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_User>> GetAllUsers(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetAllUsers(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsUniqueCode(TelreDor.Common.UserContext userContext, int id, string code) {
            return base.Channel.IsUniqueCode(userContext, id, code);
        }
        
        public TelreDor.Common.ServiceResult<bool> DeleteCompanyById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.DeleteCompanyById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.LightView.LightCompanyView>> GetCompaniesLV(TelreDor.Common.UserContext userContext, bool withFilials) {
            return base.Channel.GetCompaniesLV(userContext, withFilials);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Company> GetCompanyById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetCompanyById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Company> SaveCompanySoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_Company company, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserCompany> addedCompanyList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserCompany> updatedCompanyList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserCompany> deletedCompanyList) {
            return base.Channel.SaveCompanySoursable(userContext, company, addedCompanyList, updatedCompanyList, deletedCompanyList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_FeePeriodInterval>> LoadFeePeriodIntervalByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> periodId) {
            return base.Channel.LoadFeePeriodIntervalByFilter(_userContext, periodId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveFeePeriodIntervalLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_FeePeriodInterval> feePeriodInterval) {
            return base.Channel.SaveFeePeriodIntervalLists(_userContext, feePeriodInterval);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetGeneralValueDictionary(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId) {
            return base.Channel.GetGeneralValueDictionary(userContext, sroId);
        }
    }
}
