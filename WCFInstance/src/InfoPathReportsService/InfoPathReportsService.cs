/*
 * Gives typed access to a remote InfoPath report service. Callers build
 * InfoPathReportsServiceClient with one of its constructors, which fix the endpoint. Each
 * operation then forwards its arguments unchanged over the ClientBase channel and returns the
 * service's ServiceResult as received. Binary mirrors System.Data.Linq.Binary on the wire: it
 * keeps the payload's bytes plus any unrecognised data contract members, and it notifies listeners
 * when the byte array is replaced. No state links Binary to the client.
 */
namespace WCFInstance.ServiceReference.InfoPathReportsService {
    /// <summary>
    /// Implementation type for the remote type 'System.Data.Linq.Binary'.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    public class Binary : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds data contract members this type does not declare so that re-sending the object
        /// keeps them. It is excluded from [Serializable] formatter output.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Marked optional so that formatter streams without this field still deserialize, leaving
        /// Bytes null.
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
                // The check compares references, not contents. An equal but separate array still
                // raises "Bytes", while the same instance or null replacing null does not.
                if ((object.ReferenceEquals(this.BytesField, value) != true)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // Reading the event into a local before testing it means a handler removed on another
            // thread between the test and the call cannot make the invocation fail.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Implementation of the <see cref="WCFInstance.ServiceReference.InfoPathReportsService.IInfoPathReportsService"/> service contract.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InfoPathReportsServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.InfoPathReportsService.IInfoPathReportsService>, WCFInstance.ServiceReference.InfoPathReportsService.IInfoPathReportsService {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoPathReportsServiceClient"/> class.
        /// </summary>
        public InfoPathReportsServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoPathReportsServiceClient"/> class.
        /// </summary>
        public InfoPathReportsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoPathReportsServiceClient"/> class.
        /// </summary>
        public InfoPathReportsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoPathReportsServiceClient"/> class.
        /// </summary>
        public InfoPathReportsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoPathReportsServiceClient"/> class.
        /// </summary>
        public InfoPathReportsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InfoPathReport>> LoadInfoPathReportByFilter(TelreDor.Common.UserContext _userContext) {
            // Sends only the user context as the filter. The reply's list, or a fault, comes from
            // the service, and channel errors are thrown here as exceptions.
            return base.Channel.LoadInfoPathReportByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInfoPathReportLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_InfoPathReport> infoPathReport) {
            // All additions, changes and removals in the modification list travel in one request,
            // answered by a single ServiceResult<bool>.
            return base.Channel.SaveInfoPathReportLists(_userContext, infoPathReport);
        }
        
        public TelreDor.Common.ServiceResult<string> GetInfoPathReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            // reportTypeId and the parameter list pass through unchecked. A null or empty list is
            // sent as it is, and the report data comes back as a string inside the ServiceResult.
            return base.Channel.GetInfoPathReportData(userContext, reportTypeId, parameters);
        }
    }
}
