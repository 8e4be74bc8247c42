/*
 * Describes a completed SRO membership entry as a data contract: ids, INN, SRO and company names,
 * application description, number, and the decision's date, type, user and comment. Every property
 * follows the same pattern built on the notification methods of StateEntity. The setter compares
 * the new value with its backing field and returns at once when they are equal. Otherwise it calls
 * SendPropertyChanging, stores the value, and then calls SendPropertyChanged with a name string.
 * The constants in the region hold those name strings and let callers refer to properties by name.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_MemberFellow : StateEntity
    {
        #region Controller propeties
        /// <summary>
        /// Strings naming the properties, used in the setters' SendPropertyChanged calls and by
        /// code that refers to a property by name.
        /// </summary>
        public const string IDField = "ID";
        public const string INNField = "INN";
        public const string SRONameField = "SROName";
        public const string CompanyNameField = "CompanyName";
        public const string EntryApplicationDescriptionField = "EntryApplicationDescription";
        public const string NumberField = "Number";
        public const string DecisionDateField = "DecisionDate";
        public const string DecisionTypeIdField = "DecisionTypeId";
        public const string DecisionUserIdField = "DecisionUserId";
        public const string DecisionCommentField = "DecisionComment";
        public const string EntryApplicationIdField = "EntryApplicationId";
        #endregion

        /// <summary>
        /// Each backing field sits next to its property and is written only inside that property's
        /// setter, between the two notification calls.
        /// </summary>
        private int _id;
        [DataMember]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // An equal value returns early, so assigning the same id again raises no
                // notifications.
                if ((this._id != value))
                {
                    // This call runs while the field still holds the old value.
                    // SendPropertyChanged follows only after the assignment.
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged(IdField);
                }
            }
        }

        private string _inn;
        [DataMember]
        public string INN
        {
            get
            {
                return this._inn;
            }
            set
            {
                // For strings, != compares contents, so an equal string held in another instance
                // raises no notification. Null compared with any non-null string counts as a
                // change.
                if ((this._inn != value))
                {
                    this.SendPropertyChanging();
                    this._inn = value;
                    this.SendPropertyChanged(INNField);
                }
            }
        }

        private string _sroName;
        [DataMember]
        public string SROName
        {
            get
            {
                return this._sroName;
            }
            set
            {
                // SROName, CompanyName, EntryApplicationDescription and Number use the same
                // content comparison on strings as INN.
                if ((this._sroName != value))
                {
                    this.SendPropertyChanging();
                    this._sroName = value;
                    this.SendPropertyChanged(SRONameField);
                }
            }
        }

        private string _companyName;
        [DataMember]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                if ((this._companyName != value))
                {
                    this.SendPropertyChanging();
                    this._companyName = value;
                    this.SendPropertyChanged(CompanyNameField);
                }
            }
        }

        private string _entryApplicationDescription;
        [DataMember]
        public string EntryApplicationDescription
        {
            get
            {
                return this._entryApplicationDescription;
            }
            set
            {
                if ((this._entryApplicationDescription != value))
                {
                    this.SendPropertyChanging();
                    this._entryApplicationDescription = value;
                    this.SendPropertyChanged(EntryApplicationDescriptionField);
                }
            }
        }

        private string _number;
        [DataMember]
        public string Number
        {
            get
            {
                return this._number;
            }
            set
            {
                if ((this._number != value))
                {
                    this.SendPropertyChanging();
                    this._number = value;
                    this.SendPropertyChanged(NumberField);
                }
            }
        }

        /// <summary>
        /// DecisionDate is a non-nullable DateTime, so a value never set stays at DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime _decisionDate;
        [DataMember]
        public System.DateTime DecisionDate
        {
            get
            {
                return this._decisionDate;
            }
            set
            {
                // DateTime != compares ticks only. Two dates with equal ticks but a different Kind
                // count as equal and raise no notification.
                if ((this._decisionDate != value))
                {
                    this.SendPropertyChanging();
                    this._decisionDate = value;
                    this.SendPropertyChanged(DecisionDateField);
                }
            }
        }

        /// <summary>
        /// The decision type and user are plain ints, so an entry whose values were never set holds
        /// 0 for both.
        /// </summary>
        private int _decisionTypeId;
        [DataMember]
        public int DecisionTypeId
        {
            get
            {
                return this._decisionTypeId;
            }
            set
            {
                if ((this._decisionTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._decisionTypeId = value;
                    this.SendPropertyChanged(DecisionTypeIdField);
                }
            }
        }

        private int _decisionUserId;
        [DataMember]
        public int DecisionUserId
        {
            get
            {
                return this._decisionUserId;
            }
            set
            {
                if ((this._decisionUserId != value))
                {
                    this.SendPropertyChanging();
                    this._decisionUserId = value;
                    this.SendPropertyChanged(DecisionUserIdField);
                }
            }
        }

        /// <summary>
        /// Same string comparison as INN: null against any text counts as a change, while equal
        /// text does not.
        /// </summary>
        private string _decisionComment;
        [DataMember]
        public string DecisionComment
        {
            get
            {
                return this._decisionComment;
            }
            set
            {
                if ((this._decisionComment != value))
                {
                    this.SendPropertyChanging();
                    this._decisionComment = value;
                    this.SendPropertyChanged(DecisionCommentField);
                }
            }
        }

        /// <summary>
        /// Like the other int properties, this one stays 0 until it is set, and only a different
        /// number triggers notifications.
        /// </summary>
        private int _entryApplicationId;
        [DataMember]
        public int EntryApplicationId
        {
            get
            {
                return this._entryApplicationId;
            }
            set
            {
                if ((this._entryApplicationId != value))
                {
                    this.SendPropertyChanging();
                    this._entryApplicationId = value;
                    this.SendPropertyChanged(EntryApplicationIdField);
                }
            }
        }
    }
}
