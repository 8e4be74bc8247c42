namespace WCFInstance.ServiceReference.CompanyCompensationFundExpenseService {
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


namespace WCFInstance.ServiceReference.CompanyCompensationFundExpenseService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CompanyCompensationFundExpenseServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.CompanyCompensationFundExpenseService.ICompanyCompensationFundExpenseService>, WCFInstance.ServiceReference.CompanyCompensationFundExpenseService.ICompanyCompensationFundExpenseService {
        
        public CompanyCompensationFundExpenseServiceClient() {
        }
        
        public CompanyCompensationFundExpenseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CompanyCompensationFundExpenseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyCompensationFundExpenseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyCompensationFundExpenseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_SROMemberUnpaidFee>> LoadSROMemberUnpaidFee(TelreDor.Common.UserContext _userContext, int companyId, string sroMemberName, string directorName, string inn) {
            return base.Channel.LoadSROMemberUnpaidFee(_userContext, companyId, sroMemberName, directorName, inn);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_CompanyCompensationFundExpense>> LoadCompanyCompensationFundExpense(TelreDor.Common.UserContext _userContext, int companyId) {
            return base.Channel.LoadCompanyCompensationFundExpense(_userContext, companyId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveCompanyCompensationFundExpenseList(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_CompanyCompensationFundExpense> companyCompensationFundExpense) {
            return base.Channel.SaveCompanyCompensationFundExpenseList(_userContext, companyCompensationFundExpense);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_CompensationFund> LoadCompensationFund(TelreDor.Common.UserContext _userContext, int companyId) {
            return base.Channel.LoadCompensationFund(_userContext, companyId);
        }
    }
}
