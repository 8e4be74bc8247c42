// Rest of the web service client for the report server (SSRS ReportService2005.asmx) that the proxy files
// above lack: the constructor, the web methods SubscriptionProperties calls, the delegates and fields of the
// events, and the contract types those methods carry. Written from the callers in this part.
namespace TelreDor.LORREVIA.FormPlugins.Core.Reports.ssrs {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "ReportingServiceSoap", Namespace = ReportingService2005.Namespace)]
    public partial class ReportingService2005 {
        
        /// <summary>
        /// XML namespace of the SOAP body elements and of every contract type below; Action appends
        /// a slash to it to form the SOAPAction prefix.
        /// </summary>
        internal const string Namespace = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices";
        
        /// <summary>
        /// Each SoapDocumentMethod builds its action as this prefix plus the method name, as in
        /// Action + "DeleteSubscription".
        /// </summary>
        internal const string Action = Namespace + "/";
        
        /// <summary>
        /// Backing fields for the completion events. Their add and remove accessors replace them
        /// atomically, and each field stays null until a handler subscribes.
        /// </summary>
        private ListSubscriptionsCompletedEventHandler ListSubscriptionsCompletedEvent;
        
        private ListSubscriptionsUsingDataSourceCompletedEventHandler ListSubscriptionsUsingDataSourceCompletedEvent;
        
        private ListExtensionsCompletedEventHandler ListExtensionsCompletedEvent;
        
        private ListEventsCompletedEventHandler ListEventsCompletedEvent;
        
        private FireEventCompletedEventHandler FireEventCompletedEvent;
        
        private ListTasksCompletedEventHandler ListTasksCompletedEvent;
        
        private ListRolesCompletedEventHandler ListRolesCompletedEvent;
        
        private CreateRoleCompletedEventHandler CreateRoleCompletedEvent;
        
        private DeleteRoleCompletedEventHandler DeleteRoleCompletedEvent;
        
        private GetRolePropertiesCompletedEventHandler GetRolePropertiesCompletedEvent;
        
        private SetRolePropertiesCompletedEventHandler SetRolePropertiesCompletedEvent;
        
        private GetSystemPoliciesCompletedEventHandler GetSystemPoliciesCompletedEvent;
        
        private SetSystemPoliciesCompletedEventHandler SetSystemPoliciesCompletedEvent;
        
        private GetPoliciesCompletedEventHandler GetPoliciesCompletedEvent;
        
        private SetPoliciesCompletedEventHandler SetPoliciesCompletedEvent;
        
        private InheritParentSecurityCompletedEventHandler InheritParentSecurityCompletedEvent;
        
        private GetSystemPermissionsCompletedEventHandler GetSystemPermissionsCompletedEvent;
        
        private GetPermissionsCompletedEventHandler GetPermissionsCompletedEvent;
        
        private LogonUserCompletedEventHandler LogonUserCompletedEvent;
        
        private LogoffCompletedEventHandler LogoffCompletedEvent;
        
        private CreateModelCompletedEventHandler CreateModelCompletedEvent;
        
        private GetModelDefinitionCompletedEventHandler GetModelDefinitionCompletedEvent;
        
        private SetModelDefinitionCompletedEventHandler SetModelDefinitionCompletedEvent;
        
        private ListModelPerspectivesCompletedEventHandler ListModelPerspectivesCompletedEvent;
        
        private GetUserModelCompletedEventHandler GetUserModelCompletedEvent;
        
        private ListModelItemChildrenCompletedEventHandler ListModelItemChildrenCompletedEvent;
        
        private GetModelItemPermissionsCompletedEventHandler GetModelItemPermissionsCompletedEvent;
        
        private GetModelItemPoliciesCompletedEventHandler GetModelItemPoliciesCompletedEvent;
        
        /// <summary>
        /// Url is set once per instance from ClientSettings.ReportServerUrl plus the endpoint name,
        /// so a later change to the setting doesn't reach instances already built.
        /// </summary>
        public ReportingService2005() {
            this.Url = TelreDor.Common.Consts.ClientSettings.ReportServerUrl + "/ReportService2005.asmx";
        }
        
        /// <summary>
        /// Wrapped literal style: the arguments become child elements of one request element named
        /// after the method, all in Namespace.
        /// </summary>
        [SoapDocumentMethod(Action + "GetReportParameters", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray("Parameters")]
        public ReportParameter[] GetReportParameters(string Report, string HistoryID, bool ForRendering, ParameterValue[] Values, DataSourceCredentials[] Credentials) {
            // Invoke matches this array to the method's parameters by position, so the array order
            // must follow the parameter list exactly.
            object[] results = this.Invoke("GetReportParameters", new object[] { Report, HistoryID, ForRendering, Values, Credentials });
            // The single result sits at index 0 and is read from the element named Parameters, as
            // the return attribute says.
            return ((ReportParameter[])(results[0]));
        }
        
        [SoapDocumentMethod(Action + "CreateSubscription", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("SubscriptionID")]
        public string CreateSubscription(string Report, ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, ParameterValue[] Parameters) {
            // The server's new subscription id comes back at index 0, read from the SubscriptionID
            // element.
            object[] results = this.Invoke("CreateSubscription", new object[] { Report, ExtensionSettings, Description, EventType, MatchData, Parameters });
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethod(Action + "SetSubscriptionProperties", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SetSubscriptionProperties(string SubscriptionID, ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, ParameterValue[] Parameters) {
            // Returns nothing; a SOAP fault from the server surfaces as a SoapException thrown by
            // Invoke.
            this.Invoke("SetSubscriptionProperties", new object[] { SubscriptionID, ExtensionSettings, Description, EventType, MatchData, Parameters });
        }
        
        [SoapDocumentMethod(Action + "GetSubscriptionProperties", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Owner")]
        public string GetSubscriptionProperties(string SubscriptionID, out ExtensionSettings ExtensionSettings, out string Description, out ActiveState Active, out string Status, out string EventType, out string MatchData, out ParameterValue[] Parameters) {
            // Only the id is sent. The response array holds the return value first and then the
            // out values in parameter order, from index 1 for ExtensionSettings to 7 for
            // Parameters.
            object[] results = this.Invoke("GetSubscriptionProperties", new object[] { SubscriptionID });
            ExtensionSettings = ((ExtensionSettings)(results[1]));
            Description = ((string)(results[2]));
            Active = ((ActiveState)(results[3]));
            Status = ((string)(results[4]));
            EventType = ((string)(results[5]));
            MatchData = ((string)(results[6]));
            Parameters = ((ParameterValue[])(results[7]));
            // Owner is the element the return attribute names; it is read from index 0 after the
            // out values are assigned.
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethod(Action + "DeleteSubscription", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void DeleteSubscription(string SubscriptionID) {
            // Synchronous like the others: no result is read, and a fault throws SoapException.
            this.Invoke("DeleteSubscription", new object[] { SubscriptionID });
        }
    }
    
    /// <summary>
    /// Name/value pair used by GetReportParameters values, ExtensionSettings.ParameterValues and
    /// subscription parameters. A null Value is left out of the serialized XML.
    /// </summary>
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class ParameterValue {
        public string Name { get; set; }
        public string Value { get; set; }
    }
    
    /// <summary>
    /// Only Name is mapped; any other child element the server returns is ignored when the response
    /// is deserialized.
    /// </summary>
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class ReportParameter {
        public string Name { get; set; }
    }
    
    /// <summary>
    /// Has no members, so it serializes as an empty element and any content received is discarded.
    /// </summary>
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class DataSourceCredentials {
    }
    
    /// <summary>
    /// Extension names the extension whose settings travel in ParameterValues as name/value pairs.
    /// </summary>
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class ExtensionSettings {
        public string Extension { get; set; }
        public ParameterValue[] ParameterValues { get; set; }
    }
    
    /// <summary>
    /// Has no members, so no value inside the returned element is read into it.
    /// </summary>
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class ActiveState {
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class Warning {
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class ScheduleDefinition {
        /// <summary>
        /// A DateTime has no Specified companion here, so it is always written.
        /// </summary>
        public System.DateTime StartDateTime { get; set; }
        /// <summary>
        /// Item holds one recurrence. XmlSerializer picks the element name from the runtime type,
        /// so a WeeklyRecurrence is written as a WeeklyRecurrence element, and on reading the
        /// element name chooses the class. An instance of a subclass not listed here fails to
        /// serialize.
        /// </summary>
        [XmlElement("MinuteRecurrence", typeof(MinuteRecurrence))]
        [XmlElement("DailyRecurrence", typeof(DailyRecurrence))]
        [XmlElement("WeeklyRecurrence", typeof(WeeklyRecurrence))]
        [XmlElement("MonthlyRecurrence", typeof(MonthlyRecurrence))]
        [XmlElement("MonthlyDOWRecurrence", typeof(MonthlyDOWRecurrence))]
        public RecurrencePattern Item { get; set; }
    }
    
    /// <summary>
    /// Abstract, so Item is always either one of the listed subclasses or null.
    /// </summary>
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public abstract class RecurrencePattern {
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class MinuteRecurrence : RecurrencePattern {
        /// <summary>
        /// A value type without a Specified flag, so it is written even when it is 0.
        /// </summary>
        public int MinutesInterval { get; set; }
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class DailyRecurrence : RecurrencePattern {
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class WeeklyRecurrence : RecurrencePattern {
        /// <summary>
        /// Sent only when WeeksIntervalSpecified is true: setting WeeksInterval to 2 without the
        /// flag sends no element. On reading, the flag is set when the element was present.
        /// </summary>
        public int WeeksInterval { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; XmlSerializer recognizes it by its name,
        /// which is WeeksInterval plus Specified.
        /// </summary>
        [XmlIgnore]
        public bool WeeksIntervalSpecified { get; set; }
        /// <summary>
        /// A null value leaves the DaysOfWeek element out.
        /// </summary>
        public DaysOfWeekSelector DaysOfWeek { get; set; }
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class MonthlyRecurrence : RecurrencePattern {
        /// <summary>
        /// Days is a plain string sent as given, with no parsing or range check on this side.
        /// </summary>
        public string Days { get; set; }
        public MonthsOfYearSelector MonthsOfYear { get; set; }
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class MonthlyDOWRecurrence : RecurrencePattern {
    }
    
    /// <summary>
    /// Has no members, so it serializes as an empty element.
    /// </summary>
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class DaysOfWeekSelector {
    }
    
    [XmlType(Namespace = ReportingService2005.Namespace)]
    public class MonthsOfYearSelector {
    }
    
    /// <summary>
    /// Completion handler types. All but three take AsyncCompletedEventArgs; CreateModel,
    /// GetModelDefinition and SetModelDefinition take their own argument types.
    /// </summary>
    public delegate void CreateDataDrivenSubscriptionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This argument type decides what a CreateModelCompleted subscriber receives; the event
    /// accessors don't depend on it.
    /// </summary>
    public delegate void CreateModelCompletedEventHandler(object sender, CreateModelCompletedEventArgs e);
    
    public delegate void CreateReportHistorySnapshotCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void CreateRoleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void CreateScheduleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void CreateSubscriptionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteReportHistorySnapshotCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteRoleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteScheduleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteSubscriptionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void FindItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void FireEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetDataDrivenSubscriptionPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetExtensionSettingsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetModelDefinitionCompletedEventHandler(object sender, GetModelDefinitionCompletedEventArgs e);
    
    public delegate void GetModelItemPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetModelItemPoliciesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetPoliciesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetReportHistoryLimitCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetReportHistoryOptionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetRolePropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetSchedulePropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetSubscriptionPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetSystemPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetSystemPoliciesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void GetUserModelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void InheritParentSecurityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListEventsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListExtensionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListModelItemChildrenCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListModelPerspectivesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListReportHistoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListRolesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListScheduledReportsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListSchedulesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListSubscriptionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListSubscriptionsUsingDataSourceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ListTasksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void LogoffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void LogonUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void PauseScheduleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void PrepareQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ResumeScheduleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetDataDrivenSubscriptionPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetModelDefinitionCompletedEventHandler(object sender, SetModelDefinitionCompletedEventArgs e);
    
    public delegate void SetPoliciesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetReportHistoryLimitCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetReportHistoryOptionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetRolePropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetSchedulePropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetSubscriptionPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void SetSystemPoliciesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ValidateExtensionSettingsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
}
