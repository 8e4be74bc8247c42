/*
 * Gives typed access to a remote newsletter service. NewsletterServiceClient takes its endpoint
 * from the constructor used, then forwards each operation's arguments over the ClientBase channel
 * and returns the service's ServiceResult without inspecting it. A caller loads the newsletter
 * list, edits it, and sends the changes back through the save method as an S_ListModifications.
 * Binary is the byte-payload data contract that serializes as System.Data.Linq.Binary, and it
 * shares no state with the client.
 */
namespace WCFInstance.ServiceReference.NewsletterService {
    /// <summary>
    /// Implementation type for the remote type 'System.Data.Linq.Binary'.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    public class Binary : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Kept out of [Serializable] formatter output. It holds data contract members this type
        /// does not declare, so the object can be sent back without losing them.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Lets formatter data that lacks this field still load, with the array null.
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
                // Only assigning a different array raises "Bytes". The same instance, null over
                // null, or in-place edits to the array's elements raise nothing.
                if ((object.ReferenceEquals(this.BytesField, value) != true)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // The local copy stops a handler that is unsubscribed between the null test and the
            // call from causing an exception.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Implementation of the <see cref="WCFInstance.ServiceReference.NewsletterService.INewsletterService"/> service contract.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NewsletterServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.NewsletterService.INewsletterService>, WCFInstance.ServiceReference.NewsletterService.INewsletterService {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewsletterServiceClient"/> class.
        /// </summary>
        public NewsletterServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewsletterServiceClient"/> class.
        /// </summary>
        public NewsletterServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewsletterServiceClient"/> class.
        /// </summary>
        public NewsletterServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewsletterServiceClient"/> class.
        /// </summary>
        public NewsletterServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewsletterServiceClient"/> class.
        /// </summary>
        public NewsletterServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Newsletter>> LoadNewsletterByFilter(TelreDor.Common.UserContext _userContext) {
            // No filter values are sent apart from the user context. Communication errors and
            // faults are thrown from here, and a normal reply yields the list inside the
            // ServiceResult.
            return base.Channel.LoadNewsletterByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveNewsletterLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Newsletter> newsletter) {
            // Every addition, change and removal in the list goes out in one request, and one
            // ServiceResult<bool> reports on all of them.
            return base.Channel.SaveNewsletterLists(_userContext, newsletter);
        }
    }
}
