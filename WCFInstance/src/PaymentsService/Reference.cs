namespace WCFInstance.ServiceReference.PaymentsService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PaymentsServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.PaymentsService.IPaymentsService>, WCFInstance.ServiceReference.PaymentsService.IPaymentsService {
        
        public PaymentsServiceClient() {
        }
        
        public PaymentsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PaymentsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PaymentsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PaymentsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<int> SavePaymentsAndCreateTransactions(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Payments> paymentList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PaymentsError> paymentErrors) {
            return base.Channel.SavePaymentsAndCreateTransactions(userContext, paymentList, paymentErrors);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetFeeTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetFeeTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Payments>> LoadPaymentsByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Nullable<System.DateTime> innerDateFrom, System.Nullable<System.DateTime> innerDateTo, string payerINN, string operatorName, System.Nullable<int> changeUserId, System.Nullable<System.DateTime> dateLastChanged, System.Nullable<int> sROId, System.Nullable<decimal> amount, bool changedOnly, System.Nullable<int> paymentFeeTypeId, System.Nullable<int> sroMemberFormId) {
            return base.Channel.LoadPaymentsByFilter(_userContext, dateFrom, dateTo, innerDateFrom, innerDateTo, payerINN, operatorName, changeUserId, dateLastChanged, sROId, amount, changedOnly, paymentFeeTypeId, sroMemberFormId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SavePaymentsLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Payments> payments) {
            return base.Channel.SavePaymentsLists(_userContext, payments);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PaymentsError>> LoadPaymentsErrorByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, string payerINN, System.Nullable<int> sROId, System.Nullable<int> paymentFeeTypeId, bool onlyNotResolved, System.Nullable<int> changeUserId, System.Nullable<System.DateTime> dateImportFrom, System.Nullable<System.DateTime> dateImportTo) {
            return base.Channel.LoadPaymentsErrorByFilter(_userContext, dateFrom, dateTo, payerINN, sROId, paymentFeeTypeId, onlyNotResolved, changeUserId, dateImportFrom, dateImportTo);
        }
        
        public TelreDor.Common.ServiceResult<bool> SavePaymentsErrorLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_PaymentsError> paymentsError) {
            return base.Channel.SavePaymentsErrorLists(_userContext, paymentsError);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_PaymentsError> GetPaymentsErrorById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetPaymentsErrorById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_PaymentsError> SavePaymentsErrorSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_PaymentsError paymentsError) {
            return base.Channel.SavePaymentsErrorSoursable(_userContext, paymentsError);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.SerializableAttribute()]
    public partial class Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
