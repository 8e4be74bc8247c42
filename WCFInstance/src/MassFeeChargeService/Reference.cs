namespace WCFInstance.ServiceReference.MassFeeChargeService {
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


namespace WCFInstance.ServiceReference.MassFeeChargeService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MassFeeChargeServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.MassFeeChargeService.IMassFeeChargeService>, WCFInstance.ServiceReference.MassFeeChargeService.IMassFeeChargeService {
        
        public MassFeeChargeServiceClient() {
        }
        
        public MassFeeChargeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MassFeeChargeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MassFeeChargeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MassFeeChargeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_OperationCharge>> LoadOperationChargeByFilter(TelreDor.Common.UserContext _userContext, int feeTypeId, System.Nullable<int> sROId, System.Nullable<int> periodFromId, System.Nullable<int> periodToId, System.Nullable<int> sroMemberFormId) {
            return base.Channel.LoadOperationChargeByFilter(_userContext, feeTypeId, sROId, periodFromId, periodToId, sroMemberFormId);
        }
        
        public TelreDor.Common.ServiceResult<bool> ChargeOperations(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_OperationCharge> operationList) {
            return base.Channel.ChargeOperations(_userContext, operationList);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTempSROMemberFormOperationByMax(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Temp_SROMemberFormOperationByMax> operations) {
            return base.Channel.SaveTempSROMemberFormOperationByMax(userContext, operations);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_FeeSignedBill>> LoadFeeSignedBillByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadFeeSignedBillByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Company> GetCompanyById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetCompanyById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<int> GetNextFeeSignedBillNumber(TelreDor.Common.UserContext userContext, int sroId) {
            return base.Channel.GetNextFeeSignedBillNumber(userContext, sroId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_SMTPSettings> CreateSMTPSettings(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.Enums.ESMTPSettings settingsType) {
            return base.Channel.CreateSMTPSettings(userContext, settingsType);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_MailText> GetMailText(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.Enums.EMailStereotype stereotype) {
            return base.Channel.GetMailText(userContext, stereotype);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveFeeSignedBillList(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_FeeSignedBill> vBills) {
            return base.Channel.SaveFeeSignedBillList(userContext, vBills);
        }
        
        public TelreDor.Common.ServiceResult<string> GetParametrValueBySysName(TelreDor.Common.UserContext userContext, string sysName) {
            return base.Channel.GetParametrValueBySysName(userContext, sysName);
        }
    }
}
