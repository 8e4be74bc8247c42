namespace WCFInstance.ServiceReference.UserPermissionsService {
    
    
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
    public class UserPermissionsServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.UserPermissionsService.IUserPermissionsService>, WCFInstance.ServiceReference.UserPermissionsService.IUserPermissionsService {

        public UserPermissionsServiceClient() {
        }
        
        public UserPermissionsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserPermissionsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserPermissionsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserPermissionsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User> SaveUser(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_User user) {
            return base.Channel.SaveUser(userContext, user);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_PermissionValue>> GetPermissionValues(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetPermissionValues(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Permissions>> GetPermissions(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetPermissions(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Group>> GetGroups(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetGroups(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User> GetUserById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetUserById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User> SaveUserPermissionsSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_User user, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserPermission> addedUserPermissionList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserPermission> updatedUserPermissionList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserPermission> deletedUserPermissionList) {
            return base.Channel.SaveUserPermissionsSoursable(userContext, user, addedUserPermissionList, updatedUserPermissionList, deletedUserPermissionList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User> SaveUserGroupSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_User user, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserGroup> addedUserPermissionList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserGroup> updatedUserPermissionList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_UserGroup> deletedUserPermissionList) {
            return base.Channel.SaveUserGroupSoursable(userContext, user, addedUserPermissionList, updatedUserPermissionList, deletedUserPermissionList);
        }
    }
}
