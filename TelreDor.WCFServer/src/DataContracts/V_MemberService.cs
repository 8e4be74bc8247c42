/*
 * Serializable record linking a service and its category to an entry application, with the
 * application number, service code and name, optional ordering positions, and the Applicated,
 * Approved and Recommended flags. Every setter follows one pattern: it compares the new value with
 * its backing field and, only when they differ, calls the inherited SendPropertyChanging, writes
 * the field, then calls SendPropertyChanged with the property's name. The string constants carry
 * those names for all properties except Recommended.
 */
using System;
using TelreDor.WCFServer.DataContracts.Base;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Derives from StateEntity, whose notification methods every setter here relies on; this class
    /// adds no logic beyond the guarded assignments.
    /// </summary>
    [DataContract]
    public class V_MemberService : StateEntity
    {
        /// <summary>
        /// Each constant equals its property's name, which is the string the setters pass to
        /// SendPropertyChanged; the Id setter passes a literal identical to IdField.
        /// </summary>
        public const string IdField = "Id";
        public const string ServiceIdField = "ServiceId";
        public const string ServiceCategoryIdField = "ServiceCategoryId";
        public const string EntryApplicationIdField = "EntryApplicationId";
        public const string EntryApplicationNumberField = "EntryApplicationNumber";
        public const string ServiceCodeField = "ServiceCode";
        public const string ServiceNameField = "ServiceName";
        public const string ServicePositionField = "ServicePosition";
        public const string ServiceCategoryPositionField = "ServiceCategoryPosition";
        public const string ApplicatedField = "Applicated";
        public const string ApprovedField = "Approved";

        /// <summary>
        /// Backing fields start at their type defaults (0, null, false); since DataMember is on the
        /// properties, deserialization goes through the setters and notifies for every member whose
        /// incoming value differs from these defaults.
        /// </summary>
        private int _id;

        private int _serviceid;

        private int _servicecategoryid;

        private int _entryapplicationid;

        private string _entryapplicationnumber;

        private string _servicecode;

        private string _servicename;

        /// <summary>
        /// Positions are nullable, unlike the id fields, so a record can carry no position for the
        /// service or for its category.
        /// </summary>
        private System.Nullable<int> _serviceposition;

        private System.Nullable<int> _servicecategoryposition;

        private bool _applicated;

        private bool _approved;

        private bool _recommended;

        [DataMember]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The guard makes repeated assignments silent: setting Id to 7 twice raises
                // notifications once, and a setter never notifies when nothing changes.
                if ((this._id != value))
                {
                    // Changing is raised before the write, so its handlers still see the old value
                    // in the field, and Changed after it, when the new value is in place.
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public int ServiceId
        {
            get
            {
                return this._serviceid;
            }
            set
            {
                if ((this._serviceid != value))
                {
                    this.SendPropertyChanging();
                    this._serviceid = value;
                    this.SendPropertyChanged(ServiceIdField);
                }
            }
        }

        [DataMember]
        public int ServiceCategoryId
        {
            get
            {
                return this._servicecategoryid;
            }
            set
            {
                if ((this._servicecategoryid != value))
                {
                    this.SendPropertyChanging();
                    this._servicecategoryid = value;
                    this.SendPropertyChanged(ServiceCategoryIdField);
                }
            }
        }

        [DataMember]
        public int EntryApplicationId
        {
            get
            {
                return this._entryapplicationid;
            }
            set
            {
                if ((this._entryapplicationid != value))
                {
                    this.SendPropertyChanging();
                    this._entryapplicationid = value;
                    this.SendPropertyChanged(EntryApplicationIdField);
                }
            }
        }

        [DataMember]
        public string EntryApplicationNumber
        {
            get
            {
                return this._entryapplicationnumber;
            }
            set
            {
                // For strings != compares contents, so assigning an equal string held in another
                // instance raises nothing, while null and the empty string count as different.
                if ((this._entryapplicationnumber != value))
                {
                    this.SendPropertyChanging();
                    this._entryapplicationnumber = value;
                    this.SendPropertyChanged(EntryApplicationNumberField);
                }
            }
        }

        [DataMember]
        public string ServiceCode
        {
            get
            {
                return this._servicecode;
            }
            set
            {
                if ((this._servicecode != value))
                {
                    this.SendPropertyChanging();
                    this._servicecode = value;
                    this.SendPropertyChanged(ServiceCodeField);
                }
            }
        }

        [DataMember]
        public string ServiceName
        {
            get
            {
                return this._servicename;
            }
            set
            {
                if ((this._servicename != value))
                {
                    this.SendPropertyChanging();
                    this._servicename = value;
                    this.SendPropertyChanged(ServiceNameField);
                }
            }
        }

        [DataMember]
        public System.Nullable<int> ServicePosition
        {
            get
            {
                return this._serviceposition;
            }
            set
            {
                // The lifted != treats null as a value: going from null to 3 notifies, null to
                // null does not.
                if ((this._serviceposition != value))
                {
                    this.SendPropertyChanging();
                    this._serviceposition = value;
                    this.SendPropertyChanged(ServicePositionField);
                }
            }
        }

        [DataMember]
        public System.Nullable<int> ServiceCategoryPosition
        {
            get
            {
                return this._servicecategoryposition;
            }
            set
            {
                if ((this._servicecategoryposition != value))
                {
                    this.SendPropertyChanging();
                    this._servicecategoryposition = value;
                    this.SendPropertyChanged(ServiceCategoryPositionField);
                }
            }
        }

        [DataMember]
        public bool Applicated
        {
            get
            {
                return this._applicated;
            }
            set
            {
                if ((this._applicated != value))
                {
                    this.SendPropertyChanging();
                    this._applicated = value;
                    this.SendPropertyChanged(ApplicatedField);
                }
            }
        }

        [DataMember]
        public bool Approved
        {
            get
            {
                return this._approved;
            }
            set
            {
                if ((this._approved != value))
                {
                    this.SendPropertyChanging();
                    this._approved = value;
                    this.SendPropertyChanged(ApprovedField);
                }
            }
        }

        /// <summary>
        /// Recommended has no name constant, so its setter passes the literal property name.
        /// </summary>
        [DataMember]
        public bool Recommended
        {
            get
            {
                return this._recommended;
            }
            set
            {
                if ((this._recommended != value))
                {
                    this.SendPropertyChanging();
                    this._recommended = value;
                    this.SendPropertyChanged("Recommended");
                }
            }
        }
    }
}
