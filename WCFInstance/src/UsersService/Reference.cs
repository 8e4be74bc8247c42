namespace WCFInstance.ServiceReference.UsersService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    public class Binary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BytesField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UsersServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.UsersService.IUsersService>, WCFInstance.ServiceReference.UsersService.IUsersService {
        
        public UsersServiceClient() {
        }
        
        public UsersServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UsersServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UsersServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UsersServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> IsUniqueLogin(TelreDor.Common.UserContext userContext, int userId, string login) {
            return base.Channel.IsUniqueLogin(userContext, userId, login);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_User>> LoadUserByFilter(TelreDor.Common.UserContext userContext) {
            return base.Channel.LoadUserByFilter(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveUserLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_User> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_User> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_User> deletedList) {
            return base.Channel.SaveUserLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User> GetUserById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetUserById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User> SaveUserEditCard(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_User user) {
            return base.Channel.SaveUserEditCard(userContext, user);
        }
        
        public TelreDor.Common.ServiceResult<bool> ChangePassword(TelreDor.Common.UserContext userContext, int userID, string lastPWD, string newPDW) {
            return base.Channel.ChangePassword(userContext, userID, lastPWD, newPDW);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_UserSync>> LoadUserSyncByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadUserSyncByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveUserSyncLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_UserSync> userSync) {
            return base.Channel.SaveUserSyncLists(_userContext, userSync);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_UserSync> GetUserSyncById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetUserSyncById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_UserSync> SaveUserSyncSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.V_UserSync userSync) {
            return base.Channel.SaveUserSyncSoursable(_userContext, userSync);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_UserSync> SaveUserSyncEditCard(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.V_UserSync user) {
            return base.Channel.SaveUserSyncEditCard(userContext, user);
        }
        
        public TelreDor.Common.ServiceResult<bool> SyncUsersBlocking(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_UserSync> users, bool isBlock) {
            return base.Channel.SyncUsersBlocking(userContext, users, isBlock);
        }
    }
}
