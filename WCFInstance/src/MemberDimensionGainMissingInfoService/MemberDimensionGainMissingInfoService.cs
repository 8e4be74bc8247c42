/*
 * Gives typed access to a remote service for missing dimension-gain information and for member
 * dimension-gain forms. Binary is the wire form for byte payloads: it serializes as
 * System.Data.Linq.Binary, keeps unrecognised data contract members in ExtensionData, and signals
 * when its array reference changes. The client pairs a load-by-filter with a save-list operation
 * for each of two record kinds, passing arguments straight to the ClientBase channel and returning
 * the ServiceResult as received. One load returns a flat list, while the other returns a
 * PagingResult built from a generic parameter list.
 */
namespace WCFInstance.ServiceReference.MemberDimensionGainMissingInfoService {
    /// <summary>
    /// Implementation type for the remote type 'System.Data.Linq.Binary'.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    public class Binary : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// NonSerialized excludes this from [Serializable] formatter output. The data contract
        /// serializer fills it with members it could not map, so re-sending the object preserves
        /// them.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField allows formatter streams without this field to deserialize, leaving Bytes
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BytesField;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Bytes {
            get {
                return this.BytesField;
            }
            set {
                // References are compared, not contents. Giving the same array again, or null
                // where null already is, sends no notification, and element edits made in place
                // are never reported.
                if ((object.ReferenceEquals(this.BytesField, value) != true)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first keeps a handler removed concurrently from causing a
            // NullReferenceException between the check and the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Implementation of the <see cref="WCFInstance.ServiceReference.MemberDimensionGainMissingInfoService.IMemberDimensionGainMissingInfoService"/> service contract.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MemberDimensionGainMissingInfoServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.MemberDimensionGainMissingInfoService.IMemberDimensionGainMissingInfoService>, WCFInstance.ServiceReference.MemberDimensionGainMissingInfoService.IMemberDimensionGainMissingInfoService {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDimensionGainMissingInfoServiceClient"/> class.
        /// </summary>
        public MemberDimensionGainMissingInfoServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDimensionGainMissingInfoServiceClient"/> class.
        /// </summary>
        public MemberDimensionGainMissingInfoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDimensionGainMissingInfoServiceClient"/> class.
        /// </summary>
        public MemberDimensionGainMissingInfoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDimensionGainMissingInfoServiceClient"/> class.
        /// </summary>
        public MemberDimensionGainMissingInfoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDimensionGainMissingInfoServiceClient"/> class.
        /// </summary>
        public MemberDimensionGainMissingInfoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDimensionGainMissingInfo>> LoadMemberDimensionGainMissingInfoByFilter(TelreDor.Common.UserContext _userContext, int sROId, string organization, string iNN, System.Nullable<int> yearPeriodFrom, System.Nullable<int> yearPeriodTo) {
            // sROId is a plain int and always goes out as a value, while yearPeriodFrom and
            // yearPeriodTo may be null. The client does not check that From is no later than To.
            return base.Channel.LoadMemberDimensionGainMissingInfoByFilter(_userContext, sROId, organization, iNN, yearPeriodFrom, yearPeriodTo);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberDimensionGainMissingInfoLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDimensionGainMissingInfo> memberDimensionGainMissingInfo) {
            // One request carries the whole modification list, and one ServiceResult<bool> answers
            // for it. Channel failures and faults are thrown instead.
            return base.Channel.SaveMemberDimensionGainMissingInfoLists(_userContext, memberDimensionGainMissingInfo);
        }

        public TelreDor.Common.ServiceResult<TelreDor.Common.PagingResult<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain>> LoadSROMemberFormDimensionGainByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            // The filter is a generic Parameter list passed through untouched. The reply wraps a
            // PagingResult rather than a plain list, so paging information arrives with the rows.
            return base.Channel.LoadSROMemberFormDimensionGainByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberFormDimensionGainLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain> sROMemberFormDimensionGain) {
            // The modification list is typed to T_SROMemberFormDimensionGain, the element type
            // that LoadSROMemberFormDimensionGainByFilter returns. It is sent in a single call.
            return base.Channel.SaveSROMemberFormDimensionGainLists(_userContext, sROMemberFormDimensionGain);
        }
    }
}
