/*
 * History entry tied to an entry application by id and number. It holds a type id, a number with
 * its date and decision date, an InsteadNumber with an InsteadDate, and an optional document id.
 * Each property writes its private field only when the new value differs. It calls
 * SendPropertyChanging before the write and SendPropertyChanged after it, so repeated values
 * trigger nothing.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract()]
    public class V_MemberInfoHistory : StateEntity
    {

        /// <summary>
        /// These constants are public so other code can name properties as strings. The text of
        /// each equals its property name, and the setters pass them to SendPropertyChanged; Id uses
        /// the equal literal "Id".
        /// </summary>
        public const string IdField = "Id";
        public const string EntryApplicationIdField = "EntryApplicationId";
        public const string EntryApplicationNumberField = "EntryApplicationNumber";
        public const string TypeIdField = "TypeId";
        public const string NumberField = "Number";
        public const string DateField = "Date";
        public const string DecisionDateField = "DecisionDate";
        public const string InsteadNumberField = "InsteadNumber";
        public const string InsteadDateField = "InsteadDate";
        public const string DocumentIdField = "DocumentId";

        #region Private fields

        /// <summary>
        /// The getters read these backing fields. Writing the fields directly skips both change
        /// calls.
        /// </summary>
        private int _id;
        private int _entryapplicationid;
        private string _entryapplicationnumber;
        private int _typeid;
        private string _number;
        private DateTime? _date;
        private DateTime? _decisiondate;
        private string _insteadnumber;
        private DateTime? _insteaddate;
        private int? _documentid;

        #endregion

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        [DataMember()]
        public int Id
        {
            get { return this._id; }
            set
            {
                // For the int properties, assigning the current value, such as 7 over 7, makes no
                // calls.
                if (this._id != value)
                {
                    // The call comes before the write, so whatever it triggers still sees the old
                    // Id.
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the entry application id.
        /// </summary>
        /// <value>The entry application id.</value>
        [DataMember()]
        public int EntryApplicationId
        {
            // EntryApplicationId is a plain int, so a new instance reports 0 until it is set.
            get { return this._entryapplicationid; }
            set
            {
                if (this._entryapplicationid != value)
                {
                    this.SendPropertyChanging();
                    this._entryapplicationid = value;
                    this.SendPropertyChanged(EntryApplicationIdField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the entry application number.
        /// </summary>
        /// <value>The entry application number.</value>
        [DataMember()]
        public string EntryApplicationNumber
        {
            get { return this._entryapplicationnumber; }
            set
            {
                // String != compares contents, so assigning "A-12" over an equal "A-12" makes no
                // calls. Null over null is also no change, while null to "" counts as a change.
                if (this._entryapplicationnumber != value)
                {
                    this.SendPropertyChanging();
                    this._entryapplicationnumber = value;
                    this.SendPropertyChanged(EntryApplicationNumberField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the type id.
        /// </summary>
        /// <value>The type id.</value>
        [DataMember()]
        public int TypeId
        {
            get { return this._typeid; }
            set
            {
                if (this._typeid != value)
                {
                    this.SendPropertyChanging();
                    this._typeid = value;
                    this.SendPropertyChanged(TypeIdField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        [DataMember()]
        public string Number
        {
            get { return this._number; }
            set
            {
                if (this._number != value)
                {
                    this.SendPropertyChanging();
                    this._number = value;
                    // The event names NumberField, so if the property is renamed, the constant
                    // must be renamed with it.
                    this.SendPropertyChanged(NumberField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        [DataMember()]
        public DateTime? Date
        {
            get { return this._date; }
            set
            {
                // For DateTime?, null to any date makes both calls. Two dates with the same ticks
                // are equal even if their Kind differs, so no calls follow.
                if (this._date != value)
                {
                    this.SendPropertyChanging();
                    this._date = value;
                    this.SendPropertyChanged(DateField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the decision date.
        /// </summary>
        /// <value>The decision date.</value>
        [DataMember()]
        public DateTime? DecisionDate
        {
            get { return this._decisiondate; }
            set
            {
                if (this._decisiondate != value)
                {
                    this.SendPropertyChanging();
                    this._decisiondate = value;
                    this.SendPropertyChanged(DecisionDateField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the instead number.
        /// </summary>
        /// <value>The instead number.</value>
        [DataMember()]
        public string InsteadNumber
        {
            get { return this._insteadnumber; }
            set
            {
                // InsteadNumber and InsteadDate are separate properties, so setting both makes two
                // pairs of calls, one pair per property.
                if (this._insteadnumber != value)
                {
                    this.SendPropertyChanging();
                    this._insteadnumber = value;
                    this.SendPropertyChanged(InsteadNumberField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the instead date.
        /// </summary>
        /// <value>The instead date.</value>
        [DataMember()]
        public DateTime? InsteadDate
        {
            get { return this._insteaddate; }
            set
            {
                if (this._insteaddate != value)
                {
                    this.SendPropertyChanging();
                    this._insteaddate = value;
                    this.SendPropertyChanged(InsteadDateField);
                }
            }
        }

        /// <summary>
        /// Gets or sets the document id.
        /// </summary>
        /// <value>The document id.</value>
        [DataMember()]
        public int? DocumentId
        {
            get { return this._documentid; }
            set
            {
                // This is a lifted int? comparison. Null to 0 counts as a change and makes both
                // calls, while 0 to 0 or null to null does not.
                if (this._documentid != value)
                {
                    this.SendPropertyChanging();
                    this._documentid = value;
                    // DocumentIdField is passed as the name of the property that changed.
                    this.SendPropertyChanged(DocumentIdField);
                }
            }
        }
    }
}
