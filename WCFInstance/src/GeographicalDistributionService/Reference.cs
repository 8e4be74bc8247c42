namespace WCFInstance.ServiceReference.GeographicalDistributionService {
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
namespace WCFInstance.ServiceReference.GeographicalDistributionService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GeographicalDistributionServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.GeographicalDistributionService.IGeographicalDistributionService>, WCFInstance.ServiceReference.GeographicalDistributionService.IGeographicalDistributionService {
        
        public GeographicalDistributionServiceClient() {
        }
        
        public GeographicalDistributionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GeographicalDistributionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GeographicalDistributionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GeographicalDistributionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Region>> LoadRegionByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadRegionByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveRegionLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Region> region) {
            return base.Channel.SaveRegionLists(_userContext, region);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_RegionType>> LoadRegionTypeByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadRegionTypeByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveRegionTypeLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_RegionType> regionType) {
            return base.Channel.SaveRegionTypeLists(_userContext, regionType);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_FederalDistrict>> LoadFederalDistrictByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadFederalDistrictByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveFederalDistrictLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_FederalDistrict> federalDistrict) {
            return base.Channel.SaveFederalDistrictLists(_userContext, federalDistrict);
        }
    }
}
