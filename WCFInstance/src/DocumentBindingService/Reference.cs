namespace WCFInstance.ServiceReference.DocumentBindingService {
    
    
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
    public class DocumentBindingServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.DocumentBindingService.IDocumentBindingService>, WCFInstance.ServiceReference.DocumentBindingService.IDocumentBindingService {
        
        public DocumentBindingServiceClient() {
        }
        
        public DocumentBindingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DocumentBindingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DocumentBindingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DocumentBindingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> Delete(TelreDor.Common.UserContext userContext, int headerId) {
            return base.Channel.Delete(userContext, headerId);
        }
        
        public System.IO.MemoryStream GetLastDocumentForRead(TelreDor.Common.UserContext userContext, int docId) {
            return base.Channel.GetLastDocumentForRead(userContext, docId);
        }
        
        public System.IO.MemoryStream GetLastDocumentForWrite(TelreDor.Common.UserContext userContext, int docId, int userId) {
            return base.Channel.GetLastDocumentForWrite(userContext, docId, userId);
        }
        
        public System.IO.MemoryStream GetDocumentForRead(TelreDor.Common.UserContext userContext, int docHistoryId) {
            return base.Channel.GetDocumentForRead(userContext, docHistoryId);
        }
        
        public System.IO.MemoryStream GetDocumentForWrite(TelreDor.Common.UserContext userContext, int docHistoryId, int userId) {
            return base.Channel.GetDocumentForWrite(userContext, docHistoryId, userId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>> GetDocuments(TelreDor.Common.UserContext userContext, System.Nullable<System.Guid> contextId, System.Nullable<TelreDor.Common.Consts.DocumentStereotypes> stereotype, System.Nullable<int> rowId, System.Nullable<int> filterBlockerUserId, System.Nullable<int> filterChangeUserId, bool withDeleted) {
            return base.Channel.GetDocuments(userContext, contextId, stereotype, rowId, filterBlockerUserId, filterChangeUserId, withDeleted);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>> GetDocumentHistory(TelreDor.Common.UserContext userContext, int docId) {
            return base.Channel.GetDocumentHistory(userContext, docId);
        }
        
        public TelreDor.Common.ServiceResult<bool> LockDocument(TelreDor.Common.UserContext userContext, int docId, int userId) {
            return base.Channel.LockDocument(userContext, docId, userId);
        }
        
        public TelreDor.Common.ServiceResult<bool> UnlockDocument(TelreDor.Common.UserContext userContext, int docId) {
            return base.Channel.UnlockDocument(userContext, docId);
        }
        
        public TelreDor.Common.ServiceResult<bool> UpdateDocument(System.IO.MemoryStream userDoc) {
            return base.Channel.UpdateDocument(userDoc);
        }
        
        public TelreDor.Common.ServiceResult<int> AddDocument(System.IO.MemoryStream userDoc) {
            return base.Channel.AddDocument(userDoc);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetUsersDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetUsersDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>> LoadLinkedDocumentHeaderByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> blockerUserId, System.Nullable<int> changeUserId) {
            return base.Channel.LoadLinkedDocumentHeaderByFilter(userContext, blockerUserId, changeUserId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveLinkedDocumentHeaderLists(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> modificationList) {
            return base.Channel.SaveLinkedDocumentHeaderLists(userContext, modificationList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> GetLinkedDocumentHeaderById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetLinkedDocumentHeaderById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> SaveLinkedDocumentHeaderSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_LinkedDocumentHeader linkedDocumentHeader, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> addedDocumentBindingViewList, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> updatedDocumentBindingViewList, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> deletedDocumentBindingViewList) {
            return base.Channel.SaveLinkedDocumentHeaderSoursable(userContext, linkedDocumentHeader, addedDocumentBindingViewList, updatedDocumentBindingViewList, deletedDocumentBindingViewList);
        }
        
        public TelreDor.Common.ServiceResult<int> GetDocumentsCount(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.UserDocument document) {
            return base.Channel.GetDocumentsCount(userContext, document);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>> GetLastVersionDocumentsForRead(TelreDor.Common.UserContext userContext, System.Nullable<System.Guid> contextId, System.Nullable<int> rowId, TelreDor.Common.Consts.DocumentStereotypes stereotype, bool withDeleted) {
            return base.Channel.GetLastVersionDocumentsForRead(userContext, contextId, rowId, stereotype, withDeleted);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> SaveLinkedDocumentHeader(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_LinkedDocumentHeader header) {
            return base.Channel.SaveLinkedDocumentHeader(userContext, header);
        }
        
        public TelreDor.Common.ServiceResult<System.Guid> GetSavedContextId(TelreDor.Common.UserContext userContext, TelreDor.Common.Consts.DocumentStereotypes stereotype, int rowId) {
            return base.Channel.GetSavedContextId(userContext, stereotype, rowId);
        }
    }
}
