namespace WCFInstance.ServiceReference.StockItemsService {
    
    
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
    public class StockItemsServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.StockItemsService.IStockItemsService>, WCFInstance.ServiceReference.StockItemsService.IStockItemsService {

        public StockItemsServiceClient() {
        }
        
        public StockItemsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StockItemsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StockItemsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StockItemsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockCategory>> GetStockCategories(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetStockCategories(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockCategory>> LoadStockCategoryByFilter(TelreDor.Common.UserContext userContext) {
            return base.Channel.LoadStockCategoryByFilter(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveStockCategoryLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockCategory> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockCategory> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockCategory> deletedList) {
            return base.Channel.SaveStockCategoryLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_StockCategory> GetStockCategoryById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetStockCategoryById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_StockCategory> SaveStockCategoryEditCard(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_StockCategory stockCategory) {
            return base.Channel.SaveStockCategoryEditCard(userContext, stockCategory);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockItem>> LoadStockItemByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> categoryId, System.Nullable<int> suplierId, string stockName) {
            return base.Channel.LoadStockItemByFilter(userContext, categoryId, suplierId, stockName);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveStockItemLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockItem> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockItem> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_StockItem> deletedList) {
            return base.Channel.SaveStockItemLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsStockCodeUnique(TelreDor.Common.UserContext userContext, int stockId, int supplierId, string code) {
            return base.Channel.IsStockCodeUnique(userContext, stockId, supplierId, code);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsStockNameUnique(TelreDor.Common.UserContext userContext, int stockId, int supplierId, string name) {
            return base.Channel.IsStockNameUnique(userContext, stockId, supplierId, name);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsAllowCategoryDelete(TelreDor.Common.UserContext userContext, int categoryId) {
            return base.Channel.IsAllowCategoryDelete(userContext, categoryId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetVATCodeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetVATCodeDictionary(userContext);
        }
    }
}
