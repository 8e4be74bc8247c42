namespace WCFInstance.ServiceReference.DocumentBindingCustomService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
}
namespace WCFInstance.ServiceReference.DocumentBindingCustomService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DocumentBindingCustomServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.DocumentBindingCustomService.IDocumentBindingCustomService>, WCFInstance.ServiceReference.DocumentBindingCustomService.IDocumentBindingCustomService {
        
        public DocumentBindingCustomServiceClient() {
        }
        
        public DocumentBindingCustomServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DocumentBindingCustomServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DocumentBindingCustomServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DocumentBindingCustomServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Main_FileHeader> InsertFileHeader(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_Main_FileHeader header) {
            return base.Channel.InsertFileHeader(userContext, header);
        }
        
        public TelreDor.Common.ServiceResult<bool> Delete(TelreDor.Common.UserContext userContext, System.Guid headerId) {
            return base.Channel.Delete(userContext, headerId);
        }
        
        public TelreDor.Common.ServiceResult<bool> UnDelete(TelreDor.Common.UserContext userContext, System.Guid headerId) {
            return base.Channel.UnDelete(userContext, headerId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Main_FileHeader>> LoadLinkedDocumentHeaderByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> deletedUserId, System.Nullable<int> creationUserId) {
            return base.Channel.LoadLinkedDocumentHeaderByFilter(userContext, deletedUserId, creationUserId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveLinkedDocumentHeaderLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Main_FileHeader> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Main_FileHeader> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Main_FileHeader> deletedList) {
            return base.Channel.SaveLinkedDocumentHeaderLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Main_FileHeader> GetLinkedDocumentHeaderById(TelreDor.Common.UserContext userContext, System.Guid id) {
            return base.Channel.GetLinkedDocumentHeaderById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Main_FileHeader> SaveLinkedDocumentHeaderSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_Main_FileHeader linkedDocumentHeader, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> addedDocumentBindingViewList, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> updatedDocumentBindingViewList, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> deletedDocumentBindingViewList) {
            return base.Channel.SaveLinkedDocumentHeaderSoursable(userContext, linkedDocumentHeader, addedDocumentBindingViewList, updatedDocumentBindingViewList, deletedDocumentBindingViewList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.UserDocumentCustom> GetLastDocumentForRead(TelreDor.Common.UserContext userContext, System.Guid docId) {
            return base.Channel.GetLastDocumentForRead(userContext, docId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.UserDocumentCustom> GetLastDocumentForWrite(TelreDor.Common.UserContext userContext, System.Guid docId, System.Nullable<int> userId) {
            return base.Channel.GetLastDocumentForWrite(userContext, docId, userId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.UserDocumentCustom> GetDocumentForRead(TelreDor.Common.UserContext userContext, System.Guid rowId, TelreDor.Common.Consts.DocumentStereotypes stereoType) {
            return base.Channel.GetDocumentForRead(userContext, rowId, stereoType);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.UserDocumentCustom> GetDocumentForReadSimple(TelreDor.Common.UserContext userContext, System.Guid docHistoryId) {
            return base.Channel.GetDocumentForReadSimple(userContext, docHistoryId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.UserDocumentCustom> GetDocumentForWrite(TelreDor.Common.UserContext userContext, System.Guid docHistoryId, System.Nullable<int> userId) {
            return base.Channel.GetDocumentForWrite(userContext, docHistoryId, userId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Main_FileHeader>> GetDocuments(TelreDor.Common.UserContext userContext, TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> objId, System.Nullable<int> filterBlockerUserId, System.Nullable<int> filterChangeUserId) {
            return base.Channel.GetDocuments(userContext, stereotype, objId, filterBlockerUserId, filterChangeUserId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Main_FileHeader>> GetDocumentsWithDeleted(TelreDor.Common.UserContext userContext, TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> objId, System.Nullable<int> filterBlockerUserId, System.Nullable<int> filterChangeUserId, bool withDeleted) {
            return base.Channel.GetDocumentsWithDeleted(userContext, stereotype, objId, filterBlockerUserId, filterChangeUserId, withDeleted);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>> GetDocumentHistory(TelreDor.Common.UserContext userContext, System.Guid docId) {
            return base.Channel.GetDocumentHistory(userContext, docId);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsDocumentLocked(TelreDor.Common.UserContext userContext, object obj, System.Guid docId) {
            return base.Channel.IsDocumentLocked(userContext, obj, docId);
        }
        
        public TelreDor.Common.ServiceResult<bool> LockDocument(TelreDor.Common.UserContext userContext, System.Guid docId, System.Nullable<int> userId) {
            return base.Channel.LockDocument(userContext, docId, userId);
        }
        
        public TelreDor.Common.ServiceResult<bool> UnlockDocument(TelreDor.Common.UserContext userContext, System.Guid docId) {
            return base.Channel.UnlockDocument(userContext, docId);
        }
        
        public TelreDor.Common.ServiceResult<bool> UpdateDocument(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.UserDocumentCustom document) {
            return base.Channel.UpdateDocument(userContext, document);
        }
        
        public TelreDor.Common.ServiceResult<System.Guid> AddDocument(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.UserDocumentCustom document) {
            return base.Channel.AddDocument(userContext, document);
        }
        
        public TelreDor.Common.ServiceResult<int> GetDocumentsCount(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.UserDocumentCustom document) {
            return base.Channel.GetDocumentsCount(userContext, document);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveDocumentBindings(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_DocumentBindingModificationCustom modifications) {
            return base.Channel.SaveDocumentBindings(userContext, modifications);
        }
        
        public TelreDor.Common.ServiceResult<string> GetMODIApplicationPath(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetMODIApplicationPath(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<System.Guid>> GetDocumentHeaderId(TelreDor.Common.UserContext userContext, System.Guid rowId, TelreDor.Common.Consts.DocumentStereotypes stereotype) {
            return base.Channel.GetDocumentHeaderId(userContext, rowId, stereotype);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Main_FileHeader>> GetHeaders(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetHeaders(userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Main_FileHeader> SaveMainFileHeaderSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_Main_FileHeader header) {
            return base.Channel.SaveMainFileHeaderSoursable(userContext, header);
        }
    }
}
