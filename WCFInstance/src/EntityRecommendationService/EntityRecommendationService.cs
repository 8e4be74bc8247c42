namespace WCFInstance.ServiceReference.EntityRecommendationService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EntityRecommendationServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.EntityRecommendationService.IEntityRecommendationService>, WCFInstance.ServiceReference.EntityRecommendationService.IEntityRecommendationService {
        
        public EntityRecommendationServiceClient() {
        }
        
        public EntityRecommendationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EntityRecommendationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EntityRecommendationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EntityRecommendationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntityRecommendation>> LoadEntityRecommendationByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadEntityRecommendationByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEntityRecommendationLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EntityRecommendation> entityRecommendation) {
            return base.Channel.SaveEntityRecommendationLists(_userContext, entityRecommendation);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_EntityStereotype>> GetEntityStereotypeList(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetEntityStereotypeList(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormEntityRecommendation>> LoadSROMemberFormEntityRecommendationByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadSROMemberFormEntityRecommendationByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberFormEntityRecommendationLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormEntityRecommendation> sROMemberFormEntityRecommendation) {
            return base.Channel.SaveSROMemberFormEntityRecommendationLists(_userContext, sROMemberFormEntityRecommendation);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntityRecommendation>> GetEntityRecommendationsByEntityTypeIds(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> entityTypeIds) {
            return base.Channel.GetEntityRecommendationsByEntityTypeIds(userContext, entityTypeIds);
        }
        
        public TelreDor.Common.ServiceResult<bool> DeleteEntityRecommendationListById(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> entityRecommendationIds) {
            return base.Channel.DeleteEntityRecommendationListById(userContext, entityRecommendationIds);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_MailInfo> SendRecommendations(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> rowIds, System.Collections.Generic.List<string> recipients, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> additionalParameters)
        {
            return base.Channel.SendRecommendations(userContext, rowIds, recipients, additionalParameters);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberForm> FindOnlyMemberByInnOrOrganizationName(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters)
        {
            return base.Channel.FindOnlyMemberByInnOrOrganizationName(userContext, parameters);
        }


    }
}
