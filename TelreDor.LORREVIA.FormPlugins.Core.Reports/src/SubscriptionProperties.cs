/*
 * Creates, loads, updates and deletes a timed email subscription for one report on a Reporting
 * Services server, using a ReportingService2005 proxy built on first use. The public properties
 * hold the schedule and mail settings. Create and Update both turn those properties into a
 * ScheduleDefinition, serialize it to XML and send it together with the email extension settings
 * and report parameters. Load works the other way: it reads a subscription from the server back
 * into the same properties. _subscriptionId is the state that links these calls, so Update only
 * targets a subscription after Create or Load has set it.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Reports
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using TelreDor.LORREVIA.FormPlugins.Core.Reports.ssrs;


    public class SubscriptionProperties
    {
        #region Типы
        /// <summary>
        /// Each mode is turned into its own recurrence object in CreateScheduleDefinition: Minute
        /// becomes MinuteRecurrence, Weekly becomes WeeklyRecurrence and Monthly becomes
        /// MonthlyRecurrence.
        /// </summary>
        public enum ScheduleType
        {
            Weekly,
            Monthly,
            Minute
        }
        #endregion

        #region Поля
        private string _ReportName;
        private DaysOfWeekSelector _days;
        private MonthsOfYearSelector _months;
        private string _subscriptionId;
        /// <summary>
        /// Cache of the report parameters sent with Create and Update. ReportParameters fills it on
        /// first read, and Load overwrites it with the values stored on the server.
        /// </summary>
        private ParameterValue[] _values;
        private ReportingService2005 _ReportingService;
        /// <summary>
        /// Mail extension settings. They are built once and then reused, and only the TO entry is
        /// refreshed on each read.
        /// </summary>
        private ParameterValue[] _extensionParams;
        #endregion
        #region СВойства
        public ScheduleType ScheduleMode { get; set; }

        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// Minutes between runs, read only in Minute mode. For example, Interval = 60 with
        /// ScheduleMode = Minute gives MinutesInterval = 60. Weekly mode ignores it and always uses
        /// a one-week interval.
        /// </summary>
        public int Interval { get; set; }

        /// <summary>
        /// Read only in Monthly mode, where it is passed unchanged to MonthlyRecurrence.Days. The
        /// server interprets the string.
        /// </summary>
        public string DaysOfMonth { get; set; }

        public string EMail { get; set; }

        public string Description { get; set; }

        public bool Enable { get; set; }
        public string ReportName 
        {
            get { return this._ReportName; }
        }
        //для еженедельной подписки выбранные дни недели
        public DaysOfWeekSelector Days
        {
            get { return this._days; }
        }
        //для ежемесячной
        public MonthsOfYearSelector Months
        {
            get { return this._months; }
        }
        //Id выбраной подписки
        public string SubscriptionId
        {
            get { return this._subscriptionId; }
        }
        //Если Id null, то создается новый отчет
        public bool IsSubscription
        {
            get { return (!string.IsNullOrEmpty(_subscriptionId)); }
        }

        public ParameterValue[] ReportParameters
        {
            get
            {
                // The first read makes one server call and keeps the result, even an empty array.
                // Later reads, and reads after Load has filled _values, make no further server
                // call.
                if (_values == null)
                {
                    ReportParameter[] values = ReportingService.GetReportParameters(_ReportName, null, true, null, null);
                    _values = new ParameterValue[values.Length];

                    for (int i = 0; i < values.Length; i++)
                    {
                        _values[i] = new ParameterValue();
                        _values[i].Name = values[i].Name;
                        _values[i].Value = null; //ssrs подставляет сам
                    }
                }
               
                return this._values; 
            }
        }
        
        #endregion
        /// <summary>
        /// A single proxy is shared by every server call on this instance. It is created on first
        /// access with credentials taken from the client settings.
        /// </summary>
        private ReportingService2005 ReportingService
        {
            get
            {
                if (_ReportingService == null)
                {
                    this._ReportingService = new ReportingService2005();

                    string login = TelreDor.Common.Consts.ClientSettings.ReportServerLogin;
                    string password = TelreDor.Common.Consts.ClientSettings.ReportServerPassword;
                    this._ReportingService.Credentials = new NetworkCredential(login, password);
                }
                return this._ReportingService;
            }
        }
        /// <summary>
        /// The defaults give a weekly schedule with an empty day selector. Description is built
        /// from EMail here and is not rebuilt if EMail changes later.
        /// </summary>
        public SubscriptionProperties(string report)
        {
            this._days = new DaysOfWeekSelector();
            this._months = new MonthsOfYearSelector();
            EMail = "subscriber@mail.example";
            _ReportName = report;
            Description = "Send email " + EMail;
            ScheduleMode = ScheduleType.Weekly;

            StartDateTime = System.DateTime.Now;
            Interval = 60;

            Enable = true;
            DaysOfMonth = "1;4;6-9"; 

        }
        //этот метод взят из оригинала отчета и доступ к нему из C# code был закрыт
        private string GetScheduleAsXml(ScheduleDefinition schedule)
        {
            // The schedule is serialized into a memory stream, rewound and loaded into an
            // XmlDocument so that single nodes can be edited before the XML text is returned.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(); 
            XmlSerializer xs = new XmlSerializer(typeof(ScheduleDefinition)); 
            xs.Serialize(ms, schedule); 
            ms.Seek(0, SeekOrigin.Begin); 
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
            doc.Load(ms); 
            System.Xml.XmlNamespaceManager mgr = new System.Xml.XmlNamespaceManager(doc.NameTable); 
            mgr.AddNamespace("rp", "http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices");

            // Inside a MonthlyDOWRecurrence, the WhichWeek value is rewritten from the
            // serializer's enum name to the upper-case underscore form, for example FirstWeek
            // becomes FIRST_WEEK. Schedules built by CreateScheduleDefinition never contain
            // MonthlyDOWRecurrence, so for them node is null and the XML passes through unchanged.
            System.Xml.XmlNode node = doc.SelectSingleNode("/ScheduleDefinition/rp:MonthlyDOWRecurrence/rp:WhichWeek", mgr);
            if (node != null)
            {
                switch (node.InnerXml)
                {
                    case "FirstWeek":
                        node.InnerXml = "FIRST_WEEK";
                        break;
                    case "SecondWeek":
                        {
                            node.InnerXml = "SECOND_WEEK";
                            break;
                        }
                    case "ThirdWeek":
                        {
                            node.InnerXml = "THIRD_WEEK";
                            break;
                        }
                    case "FourthWeek":
                        {
                            node.InnerXml = "FOURTH_WEEK";
                            break;
                        }
                    case "LastWeek":
                        {
                            node.InnerXml = "LAST_WEEK";
                            break;
                        }
                }
            }
            return doc.OuterXml;
        }
        //об этом см. выше
        private ScheduleDefinition GetScheduleFromXml(string xml)
        {
            // The XML string is turned into bytes with Encoding.Default and then deserialized.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(Encoding.Default.GetBytes(xml));

            XmlAttributes xattrs = new XmlAttributes();
            xattrs.XmlElements.Add(new XmlElementAttribute("MinuteRecurrence", typeof(MinuteRecurrence))); 
            xattrs.XmlElements.Add(new XmlElementAttribute("DailyRecurrence", typeof(DailyRecurrence))); 
            xattrs.XmlElements.Add(new XmlElementAttribute("WeeklyRecurrence", typeof(WeeklyRecurrence))); 
            xattrs.XmlElements.Add(new XmlElementAttribute("MonthlyRecurrence", typeof(MonthlyRecurrence))); 
            xattrs.XmlElements.Add(new XmlElementAttribute("MonthlyDOWRecurrence", typeof(MonthlyDOWRecurrence)));

            // The overrides map each recurrence element name to its class, so the serializer can
            // decide from the element it meets which type ends up in ScheduleDefinition.Item.
            XmlAttributeOverrides xoverrides = new XmlAttributeOverrides(); 
            xoverrides.Add(typeof(ScheduleDefinition), "ScheduleDefinition", xattrs); 
            XmlSerializer xs = new XmlSerializer(typeof(ScheduleDefinition), xoverrides);

            return (ScheduleDefinition)xs.Deserialize(ms);

        }

        private ScheduleDefinition CreateScheduleDefinition()
        {
            ScheduleDefinition def = new ScheduleDefinition();
            def.StartDateTime = this.StartDateTime;

            // Only the three ScheduleType values are handled. Any other value leaves Item unset,
            // and the definition then carries just the start time.
            switch (this.ScheduleMode)
            {
                case ScheduleType.Minute:
                    MinuteRecurrence minDef = new MinuteRecurrence(); 
                    minDef.MinutesInterval = this.Interval;

                    def.Item = minDef;
                    break;

                case ScheduleType.Weekly:
                    WeeklyRecurrence wDef = new WeeklyRecurrence(); 

                    wDef.DaysOfWeek = this._days;
                    wDef.WeeksInterval = 1; //недельные подписки всегда с периодом оправки в 1 неделю
                    wDef.WeeksIntervalSpecified = true;

                    def.Item = wDef;
                    break;

                case ScheduleType.Monthly:
                    MonthlyRecurrence mDef = new MonthlyRecurrence(); 

                    // The selector objects and the days string are shared by reference, so changes
                    // made through Days or Months before Create or Update show up in the schedule
                    // that is sent.
                    mDef.MonthsOfYear = this._months;
                    mDef.Days = this.DaysOfMonth;

                    def.Item = mDef;
                    break;
            }
            
            return def;
        }

        private void LoadScheduleDefinition(ScheduleDefinition definition)
        {
            this.StartDateTime = definition.StartDateTime;

            // Only Minute, Weekly and Monthly recurrences are recognised. For any other Item type,
            // such as daily or day-of-week monthly, StartDateTime is still copied but ScheduleMode
            // and the other fields keep their previous values.
            if (definition.Item is MinuteRecurrence)
            {
                this.ScheduleMode = ScheduleType.Minute;
                MinuteRecurrence min = definition.Item as MinuteRecurrence;

                this.Interval = min.MinutesInterval;
                
            }
            else if (definition.Item is WeeklyRecurrence)
            {
                this.ScheduleMode = ScheduleType.Weekly;
                WeeklyRecurrence wDef = definition.Item as WeeklyRecurrence;

                // The Days selector is replaced by the server's object, so references taken
                // earlier through Days no longer affect this instance.
                this._days = wDef.DaysOfWeek;
            }
            else if (definition.Item is MonthlyRecurrence)
            {
                this.ScheduleMode = ScheduleType.Monthly;
                MonthlyRecurrence mDef = definition.Item as MonthlyRecurrence;

                this._months = mDef.MonthsOfYear;
                this.DaysOfMonth = mDef.Days;
            }
        }
        //слать на почту
        private ParameterValue[] ExtensionParams
        {
            get
            {
                if (_extensionParams == null)
                {
                    // Settings for the server's email extension: recipient, attached report in
                    // MHTML, subject, link and priority. Of these, only TO depends on a property
                    // of this class.
                    _extensionParams = new ParameterValue[6];

                    _extensionParams[0] = new ParameterValue(); 
                    _extensionParams[0].Name = "TO"; 
                    _extensionParams[0].Value = EMail;

                    _extensionParams[1] = new ParameterValue(); 
                    _extensionParams[1].Name = "IncludeReport"; 
                    _extensionParams[1].Value = "True"; 
                    
                    _extensionParams[2] = new ParameterValue(); 
                    _extensionParams[2].Name = "RenderFormat"; 
                    _extensionParams[2].Value = "MHTML";

                    _extensionParams[3] = new ParameterValue(); 
                    _extensionParams[3].Name = "Subject"; 
                    _extensionParams[3].Value = "@ReportName";

                    _extensionParams[4] = new ParameterValue(); 
                    _extensionParams[4].Name = "IncludeLink"; 
                    _extensionParams[4].Value = "True";

                    _extensionParams[5] = new ParameterValue(); 
                    _extensionParams[5].Name = "Priority"; 
                    _extensionParams[5].Value = "NORMAL"; 
                }
                // EMail is copied on every read, so a new address takes effect even after the
                // array has been cached.
                _extensionParams[0].Value = EMail;
                return this._extensionParams; 
            }
        }
        //создать подписку
        public void Create()
        {
            // The order of steps matters: the schedule is built from the current properties,
            // turned into XML, then sent with the mail settings and ReportParameters. Reading
            // ReportParameters may itself make a server call.
            ScheduleDefinition scheduleDefinition = this.CreateScheduleDefinition();

            ExtensionSettings extensionSettings = new ExtensionSettings(); 
            extensionSettings.ParameterValues = this.ExtensionParams;
            extensionSettings.Extension = "Report Server Email"; 
            string eventType = "TimedSubscription"; 
            string scheduleXml = this.GetScheduleAsXml(scheduleDefinition);


            // The server returns the new subscription id. Storing it makes IsSubscription true and
            // lets Update and Delete use it.
            _subscriptionId = this.ReportingService.CreateSubscription(
                this._ReportName, 
                extensionSettings, 
                this.Description, 
                eventType, 
                scheduleXml, 
                this.ReportParameters);
            
        }

        //сохранить
        public void Update()
        {
            // Follows the same steps as Create but writes over the subscription named by
            // _subscriptionId. That id must already have been set by Create or Load.
            ScheduleDefinition scheduleDefinition = this.CreateScheduleDefinition(); 
            ExtensionSettings extensionSettings = new ExtensionSettings();
            extensionSettings.ParameterValues = this.ExtensionParams;
            extensionSettings.Extension = "Report Server Email"; 

            string eventType = "TimedSubscription"; 
            string scheduleXml = this.GetScheduleAsXml(scheduleDefinition);

            this.ReportingService.SetSubscriptionProperties(
                this._subscriptionId, 
                extensionSettings, 
                this.Description, 
                eventType, 
                scheduleXml, 
                ReportParameters);
        }

        //удалить
        public void Delete(string id)
        {
           
            // The server deletes the id that is passed in, not the stored one. Afterwards the
            // stored id is cleared, so IsSubscription becomes false.
            this.ReportingService.DeleteSubscription(id);
            this._subscriptionId = string.Empty;
        }
       
        public void Load(string id)
        {
            // The id is stored before the server call, so it stays set even if the call throws.
            this._subscriptionId = id;

            ActiveState activeState; 
            string status;
            string eventType; 
            string scheduleXml;
            string description; 

            ExtensionSettings extensionSettings = new ExtensionSettings();

            // The out parameter writes straight into _values. The report parameters read here are
            // therefore the ones later sent by Update, with no new call to GetReportParameters.
            this.ReportingService.GetSubscriptionProperties(
                this._subscriptionId,
                out extensionSettings,
                out description,
                out activeState,
                out status,
                out eventType, 
                out scheduleXml,
                out _values);

            if (extensionSettings != null && extensionSettings.ParameterValues != null)
            {
                // Only the TO entry is copied back, into EMail. On the next Create or Update, all
                // other mail settings come from the defaults in ExtensionParams.
                foreach (object item in extensionSettings.ParameterValues)
                {
                    ParameterValue pv = item as ParameterValue;
                    if (pv != null && pv.Name == "TO")
                        this.EMail = pv.Value;
                }
            }

            // The schedule XML is turned back into an object and then spread over ScheduleMode,
            // StartDateTime, Interval, Days, Months and DaysOfMonth.
            ScheduleDefinition scheduleDefinition = this.GetScheduleFromXml(scheduleXml);
            LoadScheduleDefinition(scheduleDefinition);

            
            this.Description = description;
           

        }
    }
}
