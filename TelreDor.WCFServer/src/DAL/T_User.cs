/*
 * Maps the dbo.T_User table to an entity that LINQ to SQL tracks and WCF sends as a data contract.
 * Scalar columns live in private fields behind properties that raise the inherited change
 * notifications only when the new value differs from the old one, and a rowversion column versions
 * the row. Each one-to-many link to another table is an EntitySet created in Initialize, wired to
 * an attach/detach pair that sets or clears the child's back-reference when a child joins or
 * leaves the set. Initialize has to run both from the constructor and before deserialization,
 * because the data contract serializer does not call the constructor. Between OnSerializing and
 * OnSerialized the serializing flag makes association getters hide sets that were never loaded, so
 * sending one user does not pull every related row with it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Binds the class to dbo.T_User for LINQ to SQL. Through DataContract only members marked
    /// DataMember become part of the WCF contract, so Permissions and FIO, which lack that
    /// attribute, are never sent. No Column attribute below gives a Name, so each mapped property
    /// name doubles as its column name.
    /// </summary>
    [Table(Name = "dbo.T_User")]
    [DataContract()]
    public class T_User : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        /// <summary>
        /// Static, so every T_User shares this one instance instead of allocating new arguments
        /// each time.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        
        /// <summary>
        /// Backing store for Id. Because the Column attribute names it as Storage, LINQ to SQL
        /// writes this field directly when it materializes a row or copies back the identity after
        /// insert, so those writes skip the setter and raise no notifications.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Holds the rowversion bytes that the database replaces on every write to the row. LINQ to
        /// SQL reads the value back after insert and uses it to detect concurrent edits.
        /// </summary>
        private System.Data.Linq.Binary _Timestamp;

        /// <summary>
        /// Id of the user recorded against the row's last change, held as a bare int. No
        /// association on this class loads that user, so changing the number moves no object
        /// reference.
        /// </summary>
        private int _ChangeUserId;

        /// <summary>
        /// Backs ChangeDate. Nothing in this class stamps it, so it holds whatever the last caller
        /// assigned.
        /// </summary>
        private System.DateTime _ChangeDate;

        /// <summary>
        /// Backs Login, which the mapping caps at 25 characters and marks non-null.
        /// </summary>
        private string _Login;

        private string _Password;

        /// <summary>
        /// Backs WorkStartedDate, a non-nullable date with the same range rule as ChangeDate.
        /// </summary>
        private System.DateTime _WorkStartedDate;

        /// <summary>
        /// IsBlocked and BlockDate are separate fields. No code here keeps them in step, so a
        /// caller that blocks or unblocks a user sets each one itself.
        /// </summary>
        private bool _IsBlocked;

        /// <summary>
        /// Backs Name, the only required part of the three name fields that FIO joins.
        /// </summary>
        private string _Name;

        private string _Firstname;

        private string _Surname;

        private string _PhoneNumber;

        private string _MobileNumber;

        private string _Email;

        /// <summary>
        /// The only nullable date on the user. Null means no block date has been recorded.
        /// </summary>
        private System.Nullable<System.DateTime> _BlockDate;

        private string _Position;

        /// <summary>
        /// Backs PositinPresidium under the same spelling that the property, the constant and the
        /// notification use.
        /// </summary>
        private string _PositinPresidium;

        private bool _IsOrganization;

        /// <summary>
        /// Backs Gid, a UniqueIdentifier column kept apart from the integer identity key.
        /// </summary>
        private System.Guid _Gid;

        /// <summary>
        /// Each EntitySet field holds the many side of one link in which a child table points at
        /// this user's Id. All of them are created in Initialize, so none is null after
        /// construction or deserialization.
        /// </summary>
        private EntitySet<T_AuditLog> _T_AuditLog;

        private EntitySet<T_Bank> _T_Bank;

        private EntitySet<T_Case> _T_Case;

        private EntitySet<T_CasePropertyItem> _T_CasePropertyItem;

        private EntitySet<T_CaseTableItem> _T_CaseTableItem;

        private EntitySet<T_Cluster> _T_Cluster;

        private EntitySet<T_EntryApplication> _T_EntryApplication;

        /// <summary>
        /// Holds the same child type as _T_EntryApplication, but matched through a different key
        /// column. Its association property gives the details.
        /// </summary>
        private EntitySet<T_EntryApplication> _T_EntryApplication_T_User1;

        private EntitySet<T_EntryApplicationRecomendation> _T_EntryApplicationRecomendation;

        private EntitySet<T_FeePeriod> _T_FeePeriod;

        private EntitySet<T_FeePeriodInterval> _T_FeePeriodInterval;

        private EntitySet<T_FeePeriodIntervalValue> _T_FeePeriodIntervalValue;

        private EntitySet<T_FeePeriodOperation> _T_FeePeriodOperation;

        private EntitySet<T_FeePeriodSize> _T_FeePeriodSize;

        private EntitySet<T_FeePeriodSizeLinkedServiceCategory> _T_FeePeriodSizeLinkedServiceCategory;

        private EntitySet<T_Group> _T_Group;

        private EntitySet<T_GroupPermisson> _T_GroupPermisson;

        private EntitySet<T_IncomingDocumentsType> _T_IncomingDocumentsType;

        private EntitySet<T_InspectionFreeFormReports> _T_InspectionFreeFormReports;

        private EntitySet<T_InspectionOrderExecutionHistory> _T_InspectionOrderExecutionHistory;

        private EntitySet<T_InspectionPlanLoadEntry> _T_InspectionPlanLoadEntry;

        private EntitySet<T_InspectionRequirement> _T_InspectionRequirement;

        private EntitySet<T_InspectionRequirementLawItem> _T_InspectionRequirementLawItem;

        private EntitySet<T_InspectionRequirementService> _T_InspectionRequirementService;

        private EntitySet<T_InspectionStandard> _T_InspectionStandard;

        private EntitySet<T_InspectionStandardLawItem> _T_InspectionStandardLawItem;

        private EntitySet<T_InspectionStandardService> _T_InspectionStandardService;

        private EntitySet<T_InspectionTypeRequirement> _T_InspectionTypeRequirement;

        private EntitySet<T_InspectionTypeRequirementLawItem> _T_InspectionTypeRequirementLawItem;

        private EntitySet<T_InspectionTypeRequirementService> _T_InspectionTypeRequirementService;

        private EntitySet<T_InspectionTypeStandard> _T_InspectionTypeStandard;

        private EntitySet<T_InspectionTypeStandardLawItem> _T_InspectionTypeStandardLawItem;

        private EntitySet<T_InspectionTypeStandardService> _T_InspectionTypeStandardService;

        private EntitySet<T_Inspector> _T_Inspector;

        private EntitySet<T_InsuranceCompany> _T_InsuranceCompany;

        private EntitySet<T_LinkedDocumentDetail> _T_LinkedDocumentDetail;

        private EntitySet<T_LinkedDocumentHeader> _T_LinkedDocumentHeader;

        /// <summary>
        /// Second set of T_LinkedDocumentHeader children. It matches them through BlockerUserId
        /// rather than ChangeUserId.
        /// </summary>
        private EntitySet<T_LinkedDocumentHeader> _T_LINKED_48_T_USER;

        private EntitySet<T_MemberFellow> _T_MemberFellow;

        /// <summary>
        /// _T_MemberFellow, _T_MemberFellow_T_User1 and _T_MemberFellow_T_User2 hold the same child
        /// type under three different keys. One T_MemberFellow row can therefore sit in several of
        /// them at once.
        /// </summary>
        private EntitySet<T_MemberFellow> _T_MemberFellow_T_User1;

        private EntitySet<T_MemberFellow> _T_MemberFellow_T_User2;

        private EntitySet<T_MemberFellowDocumentHistory> _T_MemberFellowDocumentHistory;

        private EntitySet<T_MemberFellowService> _T_MemberFellowService;

        private EntitySet<T_OrganizationForm> _T_OrganizationForm;

        private EntitySet<T_ParameterAgreementType> _T_ParameterAgreementType;

        private EntitySet<T_PresidiumMeeting> _T_PresidiumMeeting;

        private EntitySet<T_PresidiumMeetingMember> _T_PresidiumMeetingMember;

        private EntitySet<T_PresidiumMeetingOther> _T_PresidiumMeetingOther;

        private EntitySet<T_PresidiumMeetingStructure> _T_PresidiumMeetingStructure;

        private EntitySet<T_SROMemberForm> _T_SROMemberForm;

        private EntitySet<T_SROMemberForm> _T_SROMemberForm_T_User1;

        private EntitySet<T_SROMemberFormActivity> _T_SROMemberFormActivity;

        private EntitySet<T_SROMemberFormActivity> _T_SROMemberFormActivity_T_User_Initiator;

        private EntitySet<T_SROMemberFormDeveloperObject> _T_SROMemberFormDeveloperObject;

        private EntitySet<T_SROMemberFormDeveloperObjectServiceCategory> _T_SROMemberFormDeveloperObjectServiceCategory;

        private EntitySet<T_SROMemberFormDimensionGain> _T_SROMemberFormDimensionGain;

        private EntitySet<T_SROMemberFormEntityRecommendation> _T_SROMemberFormEntityRecommendation;

        private EntitySet<T_SROMemberFormInformationDocument> _T_SROMemberFormInformationDocument;

        private EntitySet<T_SROMemberFormInspection> _T_SROMemberFormInspection;

        private EntitySet<T_SROMemberFormMTB> _T_SROMemberFormMTB;

        private EntitySet<T_SROMemberFormMTBServiceCategory> _T_SROMemberFormMTBServiceCategory;

        private EntitySet<T_SROMemberFormOperation> _T_SROMemberFormOperation;

        private EntitySet<T_SROMemberFormOperationGuarantee> _T_SROMemberFormOperationGuarantee;

        /// <summary>
        /// Holds T_MemberFellowDocumentHistory rows, the same type as
        /// _T_MemberFellowDocumentHistory, but keyed by ChangeUserId.
        /// </summary>
        private EntitySet<T_MemberFellowDocumentHistory> _T_SROMemberOrderInfoHistory_T_User;

        private EntitySet<T_SROMemberWorker> _T_SROMemberWorker;

        private EntitySet<T_SROMemberWorkerEducation> _T_SROMemberWorkerEducation;

        private EntitySet<T_SROMemberWorkerTraining> _T_SROMemberWorkerTraining;

        private EntitySet<T_StockCategory> _T_StockCategory;

        private EntitySet<T_StockItem> _T_StockItem;

        private EntitySet<T_StockOnWarehouse> _T_StockOnWarehouse;

        private EntitySet<T_SYS_Menu> _T_SYS_Menu;

        /// <summary>
        /// Second T_SYS_Menu set, keyed by ChangeUserId, whereas _T_SYS_Menu is keyed by UserId.
        /// </summary>
        private EntitySet<T_SYS_Menu> _T_SYS_ME_41_T_USER;

        private EntitySet<T_TypeBuildingObjects> _T_TypeBuildingObjects;

        private EntitySet<T_TypeBuildingProjects> _T_TypeBuildingProjects;

        private EntitySet<T_TypeBuildingObjectsSchema> _T_TypeBuildingObjectsSchema;

        private EntitySet<T_TypeBuildingObjectsToProjects> _T_TypeBuildingObjectsToProjects;

        private EntitySet<T_TypeLawActs> _T_TypeLawActs;

        private EntitySet<T_TypeLawActsItem> _T_TypeLawActsItem;

        private EntitySet<T_TypeOversightCommitteeGroup> _T_TypeOversightCommitteeGroup;

        private EntitySet<T_TypeOversightCommitteeUser> _T_TypeOversightCommitteeUser;

        private EntitySet<T_TypePosition> _T_TypePosition;

        private EntitySet<T_TypeViolationLawItem> _T_TypeViolationLawItem;

        private EntitySet<T_UserCompany> _T_UserCompany;

        private EntitySet<T_UserGroup> _T_UserGroup;

        /// <summary>
        /// Second T_UserGroup set, keyed by ChangeUserId, whereas _T_UserGroup is keyed by UserId.
        /// </summary>
        private EntitySet<T_UserGroup> _T_USERGR_8_T_USER;

        private EntitySet<T_UserPermission> _T_UserPermission;

        /// <summary>
        /// Second T_UserPermission set, keyed by UserId. The first one, _T_UserPermission, is keyed
        /// by ChangeUserId.
        /// </summary>
        private EntitySet<T_UserPermission> _T_USERPE_13_T_USER;

        private EntitySet<T_Warehouse> _T_Warehouse;

        private EntitySet<T_AttachedWordTemplate> _T_AttachedWordTemplate;

        /// <summary>
        /// True only between OnSerializing and OnSerialized. Every association getter reads it to
        /// decide whether to hide an unloaded set. It is per instance, so it affects only this
        /// object's own serialization pass.
        /// </summary>
        private bool serializing;

        /// <summary>
        /// Builds all association sets through Initialize and leaves every scalar field at its type
        /// default. Login, Password and Name, which are non-null in the database, therefore start
        /// as null strings until a caller sets them.
        /// </summary>
        public T_User()
        {
            this.Initialize();
        }

        /// <summary>
        /// Identity primary key. The database assigns it on insert (IsDbGenerated), and
        /// AutoSync.OnInsert copies it into _Id after SubmitChanges, so a new user has no
        /// meaningful Id before then. Renaming this or any other mapped property also changes the
        /// column it binds to and its serialized member name, because neither Column nor DataMember
        /// sets an explicit Name.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The inequality check keeps an assignment of the current value from raising
                // either notification. Every scalar setter in the class follows the same pattern.
                if ((this._Id != value))
                {
                    // The changing notice goes out before the field is overwritten and the changed
                    // notice, carrying the property name, goes out after. The order matters to any
                    // listener that records the old value on the first call.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Holds the property name as a constant, the same string the setter passes to
        /// SendPropertyChanged. The other *Field constants follow the same rule.
        /// </summary>
        public const string IdField = "Id";
        
        /// <summary>
        /// Marked IsVersion, so LINQ to SQL uses this rowversion for optimistic concurrency. Every
        /// other column is UpdateCheck.Never, which makes this the sole concurrency check on
        /// updates and deletes. AutoSync.OnInsert copies the value back only after an insert.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=2)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                // System.Data.Linq.Binary defines equality by content, so assigning a new Binary
                // with the same bytes does not count as a change.
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }
        public const string TimestampField = "Timestamp";
        
        /// <summary>
        /// Stored as a plain int with no foreign-key association on this side. Other tables'
        /// ChangeUserId columns point at this class's Id instead, through the association sets
        /// below.
        /// </summary>
        [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=3)]
        public int ChangeUserId
        {
            get
            {
                return this._ChangeUserId;
            }
            set
            {
                if ((this._ChangeUserId != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged("ChangeUserId");
                }
            }
        }
        public const string ChangeUserIdField = "ChangeUserId";

        /// <summary>
        /// Must be set before insert. The default DateTime falls in year 1, while the SQL DateTime
        /// type starts in 1753, so an unset value cannot be stored in this NOT NULL column.
        /// </summary>
        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=4)]
        public System.DateTime ChangeDate
        {
            get
            {
                return this._ChangeDate;
            }
            set
            {
                if ((this._ChangeDate != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged("ChangeDate");
                }
            }
        }
        public const string ChangeDateField = "ChangeDate";
        
        /// <summary>
        /// The NVarChar(25) column is much shorter than the 255 allowed for the other strings. The
        /// setter checks no length, so a 26-character login is accepted here and fails only when
        /// the database receives it.
        /// </summary>
        [Column(Storage = "_Login", DbType = "NVarChar(25) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=5)]
        public string Login
        {
            get
            {
                return this._Login;
            }
            set
            {
                if ((this._Login != value))
                {
                    this.SendPropertyChanging();
                    this._Login = value;
                    this.SendPropertyChanged("Login");
                }
            }
        }
        public const string LoginField = "Login";

        /// <summary>
        /// NVarChar(255) NOT NULL. The property passes values through unchanged, so whatever form a
        /// caller supplies is what gets stored, and it is sent as data member 6 like any other
        /// field.
        /// </summary>
        [Column(Storage = "_Password", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=6)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if ((this._Password != value))
                {
                    this.SendPropertyChanging();
                    this._Password = value;
                    this.SendPropertyChanged("Password");
                }
            }
        }
        public const string PasswordField = "Password";
        
        /// <summary>
        /// Follows the same rule as ChangeDate: the column is NOT NULL DateTime, so an unset
        /// default cannot be inserted.
        /// </summary>
        [Column(Storage = "_WorkStartedDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=7)]
        public System.DateTime WorkStartedDate
        {
            get
            {
                return this._WorkStartedDate;
            }
            set
            {
                if ((this._WorkStartedDate != value))
                {
                    this.SendPropertyChanging();
                    this._WorkStartedDate = value;
                    this.SendPropertyChanged("WorkStartedDate");
                }
            }
        }
        public const string WorkStartedDateField = "WorkStartedDate";
        
        /// <summary>
        /// Bit NOT NULL, false on a new instance. This setter does not touch BlockDate.
        /// </summary>
        [Column(Storage = "_IsBlocked", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=8)]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }
        public const string IsBlockedField = "IsBlocked";

        /// <summary>
        /// The only name part marked NOT NULL. Firstname and Surname may be null, and FIO joins all
        /// three.
        /// </summary>
        [Column(Storage = "_Name", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=9)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }
        public const string NameField = "Name";
        
        /// <summary>
        /// Nullable. FIO puts this value first, ahead of Name and Surname.
        /// </summary>
        [Column(Storage = "_Firstname", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=10)]
        public string Firstname
        {
            get
            {
                return this._Firstname;
            }
            set
            {
                if ((this._Firstname != value))
                {
                    this.SendPropertyChanging();
                    this._Firstname = value;
                    this.SendPropertyChanged("Firstname");
                }
            }
        }
        public const string FirstnameField = "Firstname";

        /// <summary>
        /// Nullable like Firstname. FIO puts it last.
        /// </summary>
        [Column(Storage = "_Surname", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=11)]
        public string Surname
        {
            get
            {
                return this._Surname;
            }
            set
            {
                if ((this._Surname != value))
                {
                    this.SendPropertyChanging();
                    this._Surname = value;
                    this.SendPropertyChanged("Surname");
                }
            }
        }
        public const string SurnameField = "Surname";
        
        /// <summary>
        /// PhoneNumber, MobileNumber and Email are all nullable NVarChar(255). No format is checked
        /// before a value is stored.
        /// </summary>
        [Column(Storage = "_PhoneNumber", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=12)]
        public string PhoneNumber
        {
            get
            {
                return this._PhoneNumber;
            }
            set
            {
                if ((this._PhoneNumber != value))
                {
                    this.SendPropertyChanging();
                    this._PhoneNumber = value;
                    this.SendPropertyChanged("PhoneNumber");
                }
            }
        }
        public const string PhoneNumberField = "PhoneNumber";
        
        [Column(Storage = "_MobileNumber", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=13)]
        public string MobileNumber
        {
            get
            {
                return this._MobileNumber;
            }
            set
            {
                if ((this._MobileNumber != value))
                {
                    this.SendPropertyChanging();
                    this._MobileNumber = value;
                    this.SendPropertyChanged("MobileNumber");
                }
            }
        }
        public const string MobileNumberField = "MobileNumber";
        
        [Column(Storage = "_Email", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=14)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        public const string EmailField = "Email";

        /// <summary>
        /// Nullable date. Assigning null clears the stored block date.
        /// </summary>
        [Column(Storage = "_BlockDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=15)]
        public System.Nullable<System.DateTime> BlockDate
        {
            get
            {
                return this._BlockDate;
            }
            set
            {
                // With Nullable<DateTime>, null against a date counts as a change and null against
                // null does not, so clearing an already cleared date raises nothing.
                if ((this._BlockDate != value))
                {
                    this.SendPropertyChanging();
                    this._BlockDate = value;
                    this.SendPropertyChanged("BlockDate");
                }
            }
        }
        public const string BlockDateField = "BlockDate";
        
        [Column(Storage = "_Position", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=16)]
        public string Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                if ((this._Position != value))
                {
                    this.SendPropertyChanging();
                    this._Position = value;
                    this.SendPropertyChanged("Position");
                }
            }
        }
        public const string PositionField = "Position";
        
        /// <summary>
        /// The spelling PositinPresidium is shared by the property, the constant, the notification
        /// name and, through the default mapping, the column and the serialized member. Renaming
        /// only some of them would break the column binding or the contract.
        /// </summary>
        [Column(Storage = "_PositinPresidium", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=17)]
        public string PositinPresidium
        {
            get
            {
                return this._PositinPresidium;
            }
            set
            {
                if ((this._PositinPresidium != value))
                {
                    this.SendPropertyChanging();
                    this._PositinPresidium = value;
                    this.SendPropertyChanged("PositinPresidium");
                }
            }
        }
        public const string PositinPresidiumField = "PositinPresidium";
        
        /// <summary>
        /// Bit NOT NULL, false on a new instance. None of the associations below read it.
        /// </summary>
        [Column(Storage = "_IsOrganization", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=18)]
        public bool IsOrganization
        {
            get
            {
                return this._IsOrganization;
            }
            set
            {
                if ((this._IsOrganization != value))
                {
                    this.SendPropertyChanging();
                    this._IsOrganization = value;
                    this.SendPropertyChanged("IsOrganization");
                }
            }
        }
        public const string IsOrganizationField = "IsOrganization";

        /// <summary>
        /// Not marked IsDbGenerated, so the database does not fill this NOT NULL column through
        /// this mapping. Whatever the instance holds at insert is what gets written.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order=19)]
        public System.Guid Gid
        {
            get
            {
                return this._Gid;
            }
            set
            {
                if ((this._Gid != value))
                {
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged("Gid");
                }
            }
        }
        public const string GidField = "Gid";
        
        /// <summary>
        /// Audit rows whose UserId equals this user's Id. ThisKey is not given, so it defaults to
        /// the primary key. EmitDefaultValue=false lets the serializer leave the member out
        /// whenever the getter returns null.
        /// </summary>
        [Association(Name="FK_T_AUDITL_15_T_USER", Storage="_T_AuditLog", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order=20, EmitDefaultValue=false)]
        public EntitySet<T_AuditLog> T_AuditLog
        {
            get
            {
                // While serializing, a set that was neither loaded nor assigned is reported as
                // null. The serializer then neither writes it nor triggers a deferred load of
                // every audit row. Outside serialization the live set is returned, and enumerating
                // it can query the database. For example, if a user is loaded with only
                // T_UserGroup loaded, the message carries members 1–19 plus T_UserGroup.
                if (serializing && !_T_AuditLog.HasLoadedOrAssignedValues) return null;
                return this._T_AuditLog;
            }
            set
            {
                // Assign copies the given entities into the existing set instead of replacing the
                // field. The attach/detach callbacks wired in Initialize therefore stay attached.
                this._T_AuditLog.Assign(value);
            }
        }
        public const string T_AuditLogField = "T_AuditLog";
        
        /// <summary>
        /// From here to T_AttachedWordTemplate, most sets join on the child's ChangeUserId, and the
        /// few other keys are noted where they occur. Every link uses the default ThisKey (Id) and
        /// records DeleteRule NO ACTION, so the mapping itself cascades nothing.
        /// </summary>
        [Association(Name="FK_T_Bank_T_User", Storage="_T_Bank", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=21, EmitDefaultValue=false)]
        public EntitySet<T_Bank> T_Bank
        {
            get
            {
                if (serializing && !_T_Bank.HasLoadedOrAssignedValues) return null;
                return this._T_Bank;
            }
            set
            {
                this._T_Bank.Assign(value);
            }
        }
        public const string T_BankField = "T_Bank";
        
        /// <summary>
        /// T_Case, T_CasePropertyItem and T_CaseTableItem are independent sets. Each is filtered by
        /// its own row's ChangeUserId, so related rows changed by different users land in different
        /// users' sets.
        /// </summary>
        [Association(Name="FK_T_Case_T_User", Storage="_T_Case", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=22, EmitDefaultValue=false)]
        public EntitySet<T_Case> T_Case
        {
            get
            {
                if (serializing && !_T_Case.HasLoadedOrAssignedValues) return null;
                return this._T_Case;
            }
            set
            {
                this._T_Case.Assign(value);
            }
        }
        public const string T_CaseField = "T_Case";
        
        [Association(Name="FK_T_CasePropertyItem_T_User", Storage="_T_CasePropertyItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=23, EmitDefaultValue=false)]
        public EntitySet<T_CasePropertyItem> T_CasePropertyItem
        {
            get
            {
                if (serializing && !_T_CasePropertyItem.HasLoadedOrAssignedValues) return null;
                return this._T_CasePropertyItem;
            }
            set
            {
                this._T_CasePropertyItem.Assign(value);
            }
        }
        public const string T_CasePropertyItemField = "T_CasePropertyItem";
        
        [Association(Name="FK_T_CaseTableItem_T_User", Storage="_T_CaseTableItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=24, EmitDefaultValue=false)]
        public EntitySet<T_CaseTableItem> T_CaseTableItem
        {
            get
            {
                if (serializing && !_T_CaseTableItem.HasLoadedOrAssignedValues) return null;
                return this._T_CaseTableItem;
            }
            set
            {
                this._T_CaseTableItem.Assign(value);
            }
        }
        public const string T_CaseTableItemField = "T_CaseTableItem";
        
        [Association(Name="FK_T_Cluster_T_User", Storage="_T_Cluster", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=25, EmitDefaultValue=false)]
        public EntitySet<T_Cluster> T_Cluster
        {
            get
            {
                if (serializing && !_T_Cluster.HasLoadedOrAssignedValues) return null;
                return this._T_Cluster;
            }
            set
            {
                this._T_Cluster.Assign(value);
            }
        }
        public const string T_ClusterField = "T_Cluster";

        /// <summary>
        /// Applications whose ReceiveUserId equals this Id. The attach callback pairs this set with
        /// the child's T_User reference.
        /// </summary>
        [Association(Name="FK_T_EntryApplication_T_User", Storage="_T_EntryApplication", OtherKey="ReceiveUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=26, EmitDefaultValue=false)]
        public EntitySet<T_EntryApplication> T_EntryApplication
        {
            get
            {
                // An application received and processed by the same user appears here and also in
                // T_EntryApplication_T_User1, one entry per key.
                if (serializing && !_T_EntryApplication.HasLoadedOrAssignedValues) return null;
                return this._T_EntryApplication;
            }
            set
            {
                this._T_EntryApplication.Assign(value);
            }
        }
        public const string T_EntryApplicationField = "T_EntryApplication";
        
        /// <summary>
        /// Applications whose ProcessUserId equals this Id. Its attach callback sets the child's
        /// ProcessUser rather than T_User.
        /// </summary>
        [Association(Name="FK_T_EntryApplication_T_User1", Storage="_T_EntryApplication_T_User1", OtherKey="ProcessUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=27, EmitDefaultValue=false)]
        public EntitySet<T_EntryApplication> T_EntryApplication_T_User1
        {
            get
            {
                if (serializing && !_T_EntryApplication_T_User1.HasLoadedOrAssignedValues) return null;
                return this._T_EntryApplication_T_User1;
            }
            set
            {
                this._T_EntryApplication_T_User1.Assign(value);
            }
        }
        public const string T_EntryApplication_T_User1Field = "T_EntryApplication_T_User1";
        
        /// <summary>
        /// Recommendations whose AuthorId equals this Id, not ChangeUserId.
        /// </summary>
        [Association(Name="FK_T_EntryApplicationRecomendation_T_User", Storage="_T_EntryApplicationRecomendation", OtherKey="AuthorId", DeleteRule="NO ACTION")]
        [DataMember(Order=28, EmitDefaultValue=false)]
        public EntitySet<T_EntryApplicationRecomendation> T_EntryApplicationRecomendation
        {
            get
            {
                if (serializing && !_T_EntryApplicationRecomendation.HasLoadedOrAssignedValues) return null;
                return this._T_EntryApplicationRecomendation;
            }
            set
            {
                this._T_EntryApplicationRecomendation.Assign(value);
            }
        }
        public const string T_EntryApplicationRecomendationField = "T_EntryApplicationRecomendation";

        /// <summary>
        /// The six fee-period sets from here to T_FeePeriodSizeLinkedServiceCategory all join on
        /// ChangeUserId and serialize as members 29 to 34.
        /// </summary>
        [Association(Name="FK_T_FeePeriod_T_User", Storage="_T_FeePeriod", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=29, EmitDefaultValue=false)]
        public EntitySet<T_FeePeriod> T_FeePeriod
        {
            get
            {
                if (serializing && !_T_FeePeriod.HasLoadedOrAssignedValues) return null;
                return this._T_FeePeriod;
            }
            set
            {
                this._T_FeePeriod.Assign(value);
            }
        }
        public const string T_FeePeriodField = "T_FeePeriod";
        
        [Association(Name="FK_T_FeePeriodInterval_T_User", Storage="_T_FeePeriodInterval", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=30, EmitDefaultValue=false)]
        public EntitySet<T_FeePeriodInterval> T_FeePeriodInterval
        {
            get
            {
                if (serializing && !_T_FeePeriodInterval.HasLoadedOrAssignedValues) return null;
                return this._T_FeePeriodInterval;
            }
            set
            {
                this._T_FeePeriodInterval.Assign(value);
            }
        }
        public const string T_FeePeriodIntervalField = "T_FeePeriodInterval";
        
        [Association(Name="FK_T_FeePeriodIntervalValue_T_User", Storage="_T_FeePeriodIntervalValue", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=31, EmitDefaultValue=false)]
        public EntitySet<T_FeePeriodIntervalValue> T_FeePeriodIntervalValue
        {
            get
            {
                if (serializing && !_T_FeePeriodIntervalValue.HasLoadedOrAssignedValues) return null;
                return this._T_FeePeriodIntervalValue;
            }
            set
            {
                this._T_FeePeriodIntervalValue.Assign(value);
            }
        }
        public const string T_FeePeriodIntervalValueField = "T_FeePeriodIntervalValue";

        [Association(Name="FK_T_FeePeriodOperation_T_User", Storage="_T_FeePeriodOperation", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=32, EmitDefaultValue=false)]
        public EntitySet<T_FeePeriodOperation> T_FeePeriodOperation
        {
            get
            {
                if (serializing && !_T_FeePeriodOperation.HasLoadedOrAssignedValues) return null;
                return this._T_FeePeriodOperation;
            }
            set
            {
                this._T_FeePeriodOperation.Assign(value);
            }
        }
        public const string T_FeePeriodOperationField = "T_FeePeriodOperation";

        [Association(Name="FK_T_FeePeriodSize_T_User", Storage="_T_FeePeriodSize", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=33, EmitDefaultValue=false)]
        public EntitySet<T_FeePeriodSize> T_FeePeriodSize
        {
            get
            {
                if (serializing && !_T_FeePeriodSize.HasLoadedOrAssignedValues) return null;
                return this._T_FeePeriodSize;
            }
            set
            {
                this._T_FeePeriodSize.Assign(value);
            }
        }
        public const string T_FeePeriodSizeField = "T_FeePeriodSize";

        [Association(Name="FK_T_FeePeriodSizeLinkedServiceCategory_T_User", Storage="_T_FeePeriodSizeLinkedServiceCategory", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=34, EmitDefaultValue=false)]
        public EntitySet<T_FeePeriodSizeLinkedServiceCategory> T_FeePeriodSizeLinkedServiceCategory
        {
            get
            {
                if (serializing && !_T_FeePeriodSizeLinkedServiceCategory.HasLoadedOrAssignedValues) return null;
                return this._T_FeePeriodSizeLinkedServiceCategory;
            }
            set
            {
                this._T_FeePeriodSizeLinkedServiceCategory.Assign(value);
            }
        }
        public const string T_FeePeriodSizeLinkedServiceCategoryField = "T_FeePeriodSizeLinkedServiceCategory";
        
        /// <summary>
        /// T_Group and T_GroupPermisson list rows whose ChangeUserId equals this Id. Group rows
        /// that name this user through UserId are in T_UserGroup instead.
        /// </summary>
        [Association(Name="FK_T_GROUP_5_T_USER", Storage="_T_Group", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=35, EmitDefaultValue=false)]
        public EntitySet<T_Group> T_Group
        {
            get
            {
                if (serializing && !_T_Group.HasLoadedOrAssignedValues) return null;
                return this._T_Group;
            }
            set
            {
                this._T_Group.Assign(value);
            }
        }
        public const string T_GroupField = "T_Group";

        [Association(Name="FK_T_GROUPP_4_T_USER", Storage="_T_GroupPermisson", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=36, EmitDefaultValue=false)]
        public EntitySet<T_GroupPermisson> T_GroupPermisson
        {
            get
            {
                if (serializing && !_T_GroupPermisson.HasLoadedOrAssignedValues) return null;
                return this._T_GroupPermisson;
            }
            set
            {
                this._T_GroupPermisson.Assign(value);
            }
        }
        public const string T_GroupPermissonField = "T_GroupPermisson";
        
        /// <summary>
        /// Incoming document types keyed by ChangeUserId, serialized as member 37.
        /// </summary>
        [Association(Name="FK_T_IncomingDocumentsType_T_User", Storage="_T_IncomingDocumentsType", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=37, EmitDefaultValue=false)]
        public EntitySet<T_IncomingDocumentsType> T_IncomingDocumentsType
        {
            get
            {
                if (serializing && !_T_IncomingDocumentsType.HasLoadedOrAssignedValues) return null;
                return this._T_IncomingDocumentsType;
            }
            set
            {
                this._T_IncomingDocumentsType.Assign(value);
            }
        }
        public const string T_IncomingDocumentsTypeField = "T_IncomingDocumentsType";
        
        /// <summary>
        /// Free-form reports whose AuthorId equals this Id. This is one of two AuthorId links, the
        /// other being T_EntryApplicationRecomendation.
        /// </summary>
        [Association(Name="FK_T_InspectionFreeFormReports_T_User", Storage="_T_InspectionFreeFormReports", OtherKey="AuthorId", DeleteRule="NO ACTION")]
        [DataMember(Order=38, EmitDefaultValue=false)]
        public EntitySet<T_InspectionFreeFormReports> T_InspectionFreeFormReports
        {
            get
            {
                if (serializing && !_T_InspectionFreeFormReports.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionFreeFormReports;
            }
            set
            {
                this._T_InspectionFreeFormReports.Assign(value);
            }
        }
        public const string T_InspectionFreeFormReportsField = "T_InspectionFreeFormReports";

        /// <summary>
        /// Execution-history rows keyed by ChangeUserId, serialized as member 39.
        /// </summary>
        [Association(Name="FK_T_InspectionOrderExecutionHistory_T_User", Storage="_T_InspectionOrderExecutionHistory", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=39, EmitDefaultValue=false)]
        public EntitySet<T_InspectionOrderExecutionHistory> T_InspectionOrderExecutionHistory
        {
            get
            {
                if (serializing && !_T_InspectionOrderExecutionHistory.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionOrderExecutionHistory;
            }
            set
            {
                this._T_InspectionOrderExecutionHistory.Assign(value);
            }
        }
        public const string T_InspectionOrderExecutionHistoryField = "T_InspectionOrderExecutionHistory";
        
        [Association(Name="FK_T_InspectionPlanLoadEntry_T_User", Storage="_T_InspectionPlanLoadEntry", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=40, EmitDefaultValue=false)]
        public EntitySet<T_InspectionPlanLoadEntry> T_InspectionPlanLoadEntry
        {
            get
            {
                if (serializing && !_T_InspectionPlanLoadEntry.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionPlanLoadEntry;
            }
            set
            {
                this._T_InspectionPlanLoadEntry.Assign(value);
            }
        }
        public const string T_InspectionPlanLoadEntryField = "T_InspectionPlanLoadEntry";

        /// <summary>
        /// The twelve requirement and standard sets from here through
        /// T_InspectionTypeStandardService all join on ChangeUserId. Four of their constraint names
        /// say LawAct while the properties and child types say LawItem, so trace a key by both
        /// spellings.
        /// </summary>
        [Association(Name="FK_T_InspectionRequirement_T_User", Storage="_T_InspectionRequirement", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=41, EmitDefaultValue=false)]
        public EntitySet<T_InspectionRequirement> T_InspectionRequirement
        {
            get
            {
                if (serializing && !_T_InspectionRequirement.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionRequirement;
            }
            set
            {
                this._T_InspectionRequirement.Assign(value);
            }
        }
        public const string T_InspectionRequirementField = "T_InspectionRequirement";
        
        [Association(Name="FK_T_InspectionRequirementLawAct_T_User", Storage="_T_InspectionRequirementLawItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=42, EmitDefaultValue=false)]
        public EntitySet<T_InspectionRequirementLawItem> T_InspectionRequirementLawItem
        {
            get
            {
                if (serializing && !_T_InspectionRequirementLawItem.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionRequirementLawItem;
            }
            set
            {
                this._T_InspectionRequirementLawItem.Assign(value);
            }
        }
        public const string T_InspectionRequirementLawItemField = "T_InspectionRequirementLawItem";

        [Association(Name="FK_T_InspectionRequirementService_T_User", Storage="_T_InspectionRequirementService", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=43, EmitDefaultValue=false)]
        public EntitySet<T_InspectionRequirementService> T_InspectionRequirementService
        {
            get
            {
                if (serializing && !_T_InspectionRequirementService.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionRequirementService;
            }
            set
            {
                this._T_InspectionRequirementService.Assign(value);
            }
        }
        public const string T_InspectionRequirementServiceField = "T_InspectionRequirementService";
        
        [Association(Name="FK_T_InspectionStandard_T_User", Storage="_T_InspectionStandard", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=44, EmitDefaultValue=false)]
        public EntitySet<T_InspectionStandard> T_InspectionStandard
        {
            get
            {
                if (serializing && !_T_InspectionStandard.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionStandard;
            }
            set
            {
                this._T_InspectionStandard.Assign(value);
            }
        }
        public const string T_InspectionStandardField = "T_InspectionStandard";

        [Association(Name="FK_T_InspectionStandardLawAct_T_User", Storage="_T_InspectionStandardLawItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=45, EmitDefaultValue=false)]
        public EntitySet<T_InspectionStandardLawItem> T_InspectionStandardLawItem
        {
            get
            {
                if (serializing && !_T_InspectionStandardLawItem.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionStandardLawItem;
            }
            set
            {
                this._T_InspectionStandardLawItem.Assign(value);
            }
        }
        public const string T_InspectionStandardLawItemField = "T_InspectionStandardLawItem";

        [Association(Name="FK_T_InspectionStandardService_T_User", Storage="_T_InspectionStandardService", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=46, EmitDefaultValue=false)]
        public EntitySet<T_InspectionStandardService> T_InspectionStandardService
        {
            get
            {
                if (serializing && !_T_InspectionStandardService.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionStandardService;
            }
            set
            {
                this._T_InspectionStandardService.Assign(value);
            }
        }
        public const string T_InspectionStandardServiceField = "T_InspectionStandardService";
        
        [Association(Name="FK_T_InspectionTypeRequirement_T_User", Storage="_T_InspectionTypeRequirement", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=47, EmitDefaultValue=false)]
        public EntitySet<T_InspectionTypeRequirement> T_InspectionTypeRequirement
        {
            get
            {
                if (serializing && !_T_InspectionTypeRequirement.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionTypeRequirement;
            }
            set
            {
                this._T_InspectionTypeRequirement.Assign(value);
            }
        }
        public const string T_InspectionTypeRequirementField = "T_InspectionTypeRequirement";

        [Association(Name="FK_T_InspectionTypeRequirementLawAct_T_User", Storage="_T_InspectionTypeRequirementLawItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=48, EmitDefaultValue=false)]
        public EntitySet<T_InspectionTypeRequirementLawItem> T_InspectionTypeRequirementLawItem
        {
            get
            {
                if (serializing && !_T_InspectionTypeRequirementLawItem.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionTypeRequirementLawItem;
            }
            set
            {
                this._T_InspectionTypeRequirementLawItem.Assign(value);
            }
        }
        public const string T_InspectionTypeRequirementLawItemField = "T_InspectionTypeRequirementLawItem";

        [Association(Name="FK_T_InspectionTypeRequirementService_T_User", Storage="_T_InspectionTypeRequirementService", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=49, EmitDefaultValue=false)]
        public EntitySet<T_InspectionTypeRequirementService> T_InspectionTypeRequirementService
        {
            get
            {
                if (serializing && !_T_InspectionTypeRequirementService.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionTypeRequirementService;
            }
            set
            {
                this._T_InspectionTypeRequirementService.Assign(value);
            }
        }
        public const string T_InspectionTypeRequirementServiceField = "T_InspectionTypeRequirementService";
        
        [Association(Name="FK_T_InspectionTypeStandard_T_User", Storage="_T_InspectionTypeStandard", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=50, EmitDefaultValue=false)]
        public EntitySet<T_InspectionTypeStandard> T_InspectionTypeStandard
        {
            get
            {
                if (serializing && !_T_InspectionTypeStandard.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionTypeStandard;
            }
            set
            {
                this._T_InspectionTypeStandard.Assign(value);
            }
        }
        public const string T_InspectionTypeStandardField = "T_InspectionTypeStandard";

        [Association(Name="FK_T_InspectionTypeStandardLawAct_T_User", Storage="_T_InspectionTypeStandardLawItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=51, EmitDefaultValue=false)]
        public EntitySet<T_InspectionTypeStandardLawItem> T_InspectionTypeStandardLawItem
        {
            get
            {
                if (serializing && !_T_InspectionTypeStandardLawItem.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionTypeStandardLawItem;
            }
            set
            {
                this._T_InspectionTypeStandardLawItem.Assign(value);
            }
        }
        public const string T_InspectionTypeStandardLawItemField = "T_InspectionTypeStandardLawItem";

        [Association(Name="FK_T_InspectionTypeStandardService_T_User", Storage="_T_InspectionTypeStandardService", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=52, EmitDefaultValue=false)]
        public EntitySet<T_InspectionTypeStandardService> T_InspectionTypeStandardService
        {
            get
            {
                if (serializing && !_T_InspectionTypeStandardService.HasLoadedOrAssignedValues) return null;
                return this._T_InspectionTypeStandardService;
            }
            set
            {
                this._T_InspectionTypeStandardService.Assign(value);
            }
        }
        public const string T_InspectionTypeStandardServiceField = "T_InspectionTypeStandardService";
        
        /// <summary>
        /// Matched through the inspector row's ChangeUserId. This class has no other association to
        /// T_Inspector.
        /// </summary>
        [Association(Name="FK_T_Inspector_T_User", Storage="_T_Inspector", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=53, EmitDefaultValue=false)]
        public EntitySet<T_Inspector> T_Inspector
        {
            get
            {
                if (serializing && !_T_Inspector.HasLoadedOrAssignedValues) return null;
                return this._T_Inspector;
            }
            set
            {
                this._T_Inspector.Assign(value);
            }
        }
        public const string T_InspectorField = "T_Inspector";

        /// <summary>
        /// Insurance companies keyed by ChangeUserId, serialized as member 54.
        /// </summary>
        [Association(Name="FK_T_InsuranceCompany_T_User", Storage="_T_InsuranceCompany", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=54, EmitDefaultValue=false)]
        public EntitySet<T_InsuranceCompany> T_InsuranceCompany
        {
            get
            {
                if (serializing && !_T_InsuranceCompany.HasLoadedOrAssignedValues) return null;
                return this._T_InsuranceCompany;
            }
            set
            {
                this._T_InsuranceCompany.Assign(value);
            }
        }
        public const string T_InsuranceCompanyField = "T_InsuranceCompany";

        /// <summary>
        /// Constraints T_LINKED_46, 47 and 48 give three links into the linked-document tables:
        /// detail and header by ChangeUserId, and a second header set by BlockerUserId.
        /// </summary>
        [Association(Name="FK_T_LINKED_46_T_USER", Storage="_T_LinkedDocumentDetail", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=55, EmitDefaultValue=false)]
        public EntitySet<T_LinkedDocumentDetail> T_LinkedDocumentDetail
        {
            get
            {
                if (serializing && !_T_LinkedDocumentDetail.HasLoadedOrAssignedValues) return null;
                return this._T_LinkedDocumentDetail;
            }
            set
            {
                this._T_LinkedDocumentDetail.Assign(value);
            }
        }
        public const string T_LinkedDocumentDetailField = "T_LinkedDocumentDetail";
        
        [Association(Name="FK_T_LINKED_47_T_USER", Storage="_T_LinkedDocumentHeader", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=56, EmitDefaultValue=false)]
        public EntitySet<T_LinkedDocumentHeader> T_LinkedDocumentHeader
        {
            get
            {
                if (serializing && !_T_LinkedDocumentHeader.HasLoadedOrAssignedValues) return null;
                return this._T_LinkedDocumentHeader;
            }
            set
            {
                this._T_LinkedDocumentHeader.Assign(value);
            }
        }
        public const string T_LinkedDocumentHeaderField = "T_LinkedDocumentHeader";

        /// <summary>
        /// Headers whose BlockerUserId equals this Id. Its attach callback sets the child's
        /// BlockerUser, not T_User, so a header can appear both here and in T_LinkedDocumentHeader.
        /// </summary>
        [Association(Name="FK_T_LINKED_48_T_USER", Storage="_T_LINKED_48_T_USER", OtherKey="BlockerUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=57, EmitDefaultValue=false)]
        public EntitySet<T_LinkedDocumentHeader> T_LINKED_48_T_USER
        {
            get
            {
                // When sent, this member appears only if the blocker set was loaded or assigned
                // beforehand.
                if (serializing && !_T_LINKED_48_T_USER.HasLoadedOrAssignedValues) return null;
                return this._T_LINKED_48_T_USER;
            }
            set
            {
                this._T_LINKED_48_T_USER.Assign(value);
            }
        }
        public const string T_LINKED_48_T_USERField = "T_LINKED_48_T_USER";
        
        /// <summary>
        /// Member records whose DecisionUserId equals this Id. The attach callback pairs the set
        /// with the child's T_User reference.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_User", Storage="_T_MemberFellow", OtherKey="DecisionUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=58, EmitDefaultValue=false)]
        public EntitySet<T_MemberFellow> T_MemberFellow
        {
            get
            {
                if (serializing && !_T_MemberFellow.HasLoadedOrAssignedValues) return null;
                return this._T_MemberFellow;
            }
            set
            {
                this._T_MemberFellow.Assign(value);
            }
        }
        public const string T_MemberFellowField = "T_MemberFellow";
        
        /// <summary>
        /// Member records whose ChangeUserId equals this Id. The attach callback pairs the set with
        /// the child's ChangeUser reference.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_User1", Storage="_T_MemberFellow_T_User1", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=59, EmitDefaultValue=false)]
        public EntitySet<T_MemberFellow> T_MemberFellow_T_User1
        {
            get
            {
                if (serializing && !_T_MemberFellow_T_User1.HasLoadedOrAssignedValues) return null;
                return this._T_MemberFellow_T_User1;
            }
            set
            {
                this._T_MemberFellow_T_User1.Assign(value);
            }
        }
        public const string T_MemberFellow_T_User1Field = "T_MemberFellow_T_User1";
        
        /// <summary>
        /// Member records whose ExcludeUserId equals this Id. The attach callback pairs the set
        /// with the child's ExcludeUser reference.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_User2", Storage="_T_MemberFellow_T_User2", OtherKey="ExcludeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order = 60, EmitDefaultValue = false)]
        public EntitySet<T_MemberFellow> T_MemberFellow_T_User2
        {
            get
            {
                if (serializing && !_T_MemberFellow_T_User2.HasLoadedOrAssignedValues) return null;
                return this._T_MemberFellow_T_User2;
            }
            set
            {
                this._T_MemberFellow_T_User2.Assign(value);
            }
        }
        public const string T_MemberFellow_T_User2Field = "T_MemberFellow_T_User2";
        
        /// <summary>
        /// Matches history rows by their ExcludeUserId and pairs with the child's T_User reference.
        /// History rows matched by ChangeUserId are in T_SROMemberOrderInfoHistory_T_User.
        /// </summary>
        [Association(Name="FK_T_MemberFellowDocumentHistory_T_User", Storage="_T_MemberFellowDocumentHistory", OtherKey="ExcludeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=61, EmitDefaultValue=false)]
        public EntitySet<T_MemberFellowDocumentHistory> T_MemberFellowDocumentHistory
        {
            get
            {
                if (serializing && !_T_MemberFellowDocumentHistory.HasLoadedOrAssignedValues) return null;
                return this._T_MemberFellowDocumentHistory;
            }
            set
            {
                this._T_MemberFellowDocumentHistory.Assign(value);
            }
        }
        public const string T_MemberFellowDocumentHistoryField = "T_MemberFellowDocumentHistory";

        [Association(Name="FK_T_MemberFellowService_T_User", Storage="_T_MemberFellowService", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=62, EmitDefaultValue=false)]
        public EntitySet<T_MemberFellowService> T_MemberFellowService
        {
            get
            {
                if (serializing && !_T_MemberFellowService.HasLoadedOrAssignedValues) return null;
                return this._T_MemberFellowService;
            }
            set
            {
                this._T_MemberFellowService.Assign(value);
            }
        }
        public const string T_MemberFellowServiceField = "T_MemberFellowService";
        
        /// <summary>
        /// Organization forms keyed by ChangeUserId, serialized as member 63.
        /// </summary>
        [Association(Name="FK_T_OrganizationForm_T_User", Storage="_T_OrganizationForm", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=63, EmitDefaultValue=false)]
        public EntitySet<T_OrganizationForm> T_OrganizationForm
        {
            get
            {
                if (serializing && !_T_OrganizationForm.HasLoadedOrAssignedValues) return null;
                return this._T_OrganizationForm;
            }
            set
            {
                this._T_OrganizationForm.Assign(value);
            }
        }
        public const string T_OrganizationFormField = "T_OrganizationForm";

        /// <summary>
        /// Joins on the child's UserId rather than ChangeUserId, serialized as member 64.
        /// </summary>
        [Association(Name="FK_T_ParameterAgreementType_T_User", Storage="_T_ParameterAgreementType", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order = 64, EmitDefaultValue = false)]
        public EntitySet<T_ParameterAgreementType> T_ParameterAgreementType
        {
            get
            {
                if (serializing && !_T_ParameterAgreementType.HasLoadedOrAssignedValues) return null;
                return this._T_ParameterAgreementType;
            }
            set
            {
                this._T_ParameterAgreementType.Assign(value);
            }
        }
        public const string T_ParameterAgreementTypeField = "T_ParameterAgreementType";
        
        /// <summary>
        /// T_PresidiumMeeting, T_PresidiumMeetingMember and T_PresidiumMeetingOther join on
        /// ChangeUserId. T_PresidiumMeetingStructure, below, joins on UserId.
        /// </summary>
        [Association(Name="FK_T_PresidiumMeeting_T_User", Storage="_T_PresidiumMeeting", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=65, EmitDefaultValue=false)]
        public EntitySet<T_PresidiumMeeting> T_PresidiumMeeting
        {
            get
            {
                if (serializing && !_T_PresidiumMeeting.HasLoadedOrAssignedValues) return null;
                return this._T_PresidiumMeeting;
            }
            set
            {
                this._T_PresidiumMeeting.Assign(value);
            }
        }
        public const string T_PresidiumMeetingField = "T_PresidiumMeeting";
        
        [Association(Name="FK_T_PresidiumMeetingMember_T_User", Storage="_T_PresidiumMeetingMember", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=66, EmitDefaultValue=false)]
        public EntitySet<T_PresidiumMeetingMember> T_PresidiumMeetingMember
        {
            get
            {
                if (serializing && !_T_PresidiumMeetingMember.HasLoadedOrAssignedValues) return null;
                return this._T_PresidiumMeetingMember;
            }
            set
            {
                this._T_PresidiumMeetingMember.Assign(value);
            }
        }
        public const string T_PresidiumMeetingMemberField = "T_PresidiumMeetingMember";

        [Association(Name="FK_T_PresidiumMeetingOther_T_User", Storage="_T_PresidiumMeetingOther", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=67, EmitDefaultValue=false)]
        public EntitySet<T_PresidiumMeetingOther> T_PresidiumMeetingOther
        {
            get
            {
                if (serializing && !_T_PresidiumMeetingOther.HasLoadedOrAssignedValues) return null;
                return this._T_PresidiumMeetingOther;
            }
            set
            {
                this._T_PresidiumMeetingOther.Assign(value);
            }
        }
        public const string T_PresidiumMeetingOtherField = "T_PresidiumMeetingOther";

        /// <summary>
        /// Structure rows whose UserId equals this Id. It is the only presidium set not keyed by
        /// ChangeUserId.
        /// </summary>
        [Association(Name="FK_T_PresidiumMeetingStructure_T_User", Storage="_T_PresidiumMeetingStructure", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order=68, EmitDefaultValue=false)]
        public EntitySet<T_PresidiumMeetingStructure> T_PresidiumMeetingStructure
        {
            get
            {
                if (serializing && !_T_PresidiumMeetingStructure.HasLoadedOrAssignedValues) return null;
                return this._T_PresidiumMeetingStructure;
            }
            set
            {
                this._T_PresidiumMeetingStructure.Assign(value);
            }
        }
        public const string T_PresidiumMeetingStructureField = "T_PresidiumMeetingStructure";
        
        /// <summary>
        /// Member forms whose ResponsibleDirectorId equals this Id. The attach callback pairs the
        /// set with the child's T_User reference.
        /// </summary>
        [Association(Name="FK_T_SROMemberForm_T_User", Storage="_T_SROMemberForm", OtherKey="ResponsibleDirectorId", DeleteRule="NO ACTION")]
        [DataMember(Order=69, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberForm> T_SROMemberForm
        {
            get
            {
                if (serializing && !_T_SROMemberForm.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberForm;
            }
            set
            {
                this._T_SROMemberForm.Assign(value);
            }
        }
        public const string T_SROMemberFormField = "T_SROMemberForm";
        
        /// <summary>
        /// Member forms whose ResponsibleUserId equals this Id. The attach callback pairs the set
        /// with the child's ResponsibleUser reference, so one form can sit in both sets.
        /// </summary>
        [Association(Name="FK_T_SROMemberForm_T_User1", Storage="_T_SROMemberForm_T_User1", OtherKey="ResponsibleUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=70, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberForm> T_SROMemberForm_T_User1
        {
            get
            {
                if (serializing && !_T_SROMemberForm_T_User1.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberForm_T_User1;
            }
            set
            {
                this._T_SROMemberForm_T_User1.Assign(value);
            }
        }
        public const string T_SROMemberForm_T_User1Field = "T_SROMemberForm_T_User1";

        /// <summary>
        /// Activities whose Executor column equals this Id. The attach callback pairs the set with
        /// the child's T_User reference.
        /// </summary>
        [Association(Name="FK_T_SROMemberFormActivity_T_User_Executor", Storage="_T_SROMemberFormActivity", OtherKey="Executor", DeleteRule="NO ACTION")]
        [DataMember(Order = 71, EmitDefaultValue = false)]
        public EntitySet<T_SROMemberFormActivity> T_SROMemberFormActivity
        {
            get
            {
                if (serializing && !_T_SROMemberFormActivity.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormActivity;
            }
            set
            {
                this._T_SROMemberFormActivity.Assign(value);
            }
        }
        public const string T_SROMemberFormActivityField = "T_SROMemberFormActivity";

        /// <summary>
        /// Activities whose Initiator column equals this Id. The attach callback pairs the set with
        /// the child's InitiatorT_User reference.
        /// </summary>
        [Association(Name="FK_T_SROMemberFormActivity_T_User_Initiator", Storage="_T_SROMemberFormActivity_T_User_Initiator", OtherKey="Initiator", DeleteRule="NO ACTION")]
        [DataMember(Order = 72, EmitDefaultValue = false)]
        public EntitySet<T_SROMemberFormActivity> T_SROMemberFormActivity_T_User_Initiator
        {
            get
            {
                if (serializing && !_T_SROMemberFormActivity_T_User_Initiator.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormActivity_T_User_Initiator;
            }
            set
            {
                this._T_SROMemberFormActivity_T_User_Initiator.Assign(value);
            }
        }
        public const string T_SROMemberFormActivity_T_User_InitiatorField = "T_SROMemberFormActivity_T_User_Initiator";
        
        /// <summary>
        /// The member-form detail sets from here to T_SROMemberFormOperationGuarantee join on
        /// ChangeUserId, except T_SROMemberFormEntityRecommendation, which joins on UserId.
        /// </summary>
        [Association(Name="FK_T_SROMemberFormDeveloperObject_T_User", Storage="_T_SROMemberFormDeveloperObject", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=73, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormDeveloperObject> T_SROMemberFormDeveloperObject
        {
            get
            {
                if (serializing && !_T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormDeveloperObject;
            }
            set
            {
                this._T_SROMemberFormDeveloperObject.Assign(value);
            }
        }
        public const string T_SROMemberFormDeveloperObjectField = "T_SROMemberFormDeveloperObject";

        [Association(Name="FK_T_SROMemberFormDeveloperObjectServiceCategory_T_User", Storage="_T_SROMemberFormDeveloperObjectServiceCategory", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=74, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormDeveloperObjectServiceCategory> T_SROMemberFormDeveloperObjectServiceCategory
        {
            get
            {
                if (serializing && !_T_SROMemberFormDeveloperObjectServiceCategory.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormDeveloperObjectServiceCategory;
            }
            set
            {
                this._T_SROMemberFormDeveloperObjectServiceCategory.Assign(value);
            }
        }
        public const string T_SROMemberFormDeveloperObjectServiceCategoryField = "T_SROMemberFormDeveloperObjectServiceCategory";

        [Association(Name="FK_T_SROMemberFormDimensionGain_T_User", Storage="_T_SROMemberFormDimensionGain", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=75, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormDimensionGain> T_SROMemberFormDimensionGain
        {
            get
            {
                if (serializing && !_T_SROMemberFormDimensionGain.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormDimensionGain;
            }
            set
            {
                this._T_SROMemberFormDimensionGain.Assign(value);
            }
        }
        public const string T_SROMemberFormDimensionGainField = "T_SROMemberFormDimensionGain";
        
        /// <summary>
        /// Recommendations whose UserId, not ChangeUserId, equals this Id.
        /// </summary>
        [Association(Name="FK_T_SROMemberFormEntityRecommendation_T_User", Storage="_T_SROMemberFormEntityRecommendation", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order=76, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormEntityRecommendation> T_SROMemberFormEntityRecommendation
        {
            get
            {
                if (serializing && !_T_SROMemberFormEntityRecommendation.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormEntityRecommendation;
            }
            set
            {
                this._T_SROMemberFormEntityRecommendation.Assign(value);
            }
        }
        public const string T_SROMemberFormEntityRecommendationField = "T_SROMemberFormEntityRecommendation";

        [Association(Name="FK_T_SROMemberFormInformationDocument_T_User", Storage="_T_SROMemberFormInformationDocument", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=77, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormInformationDocument> T_SROMemberFormInformationDocument
        {
            get
            {
                if (serializing && !_T_SROMemberFormInformationDocument.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormInformationDocument;
            }
            set
            {
                this._T_SROMemberFormInformationDocument.Assign(value);
            }
        }
        public const string T_SROMemberFormInformationDocumentField = "T_SROMemberFormInformationDocument";

        [Association(Name="FK_T_SROMemberFormInspection_T_User", Storage="_T_SROMemberFormInspection", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=78, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormInspection> T_SROMemberFormInspection
        {
            get
            {
                if (serializing && !_T_SROMemberFormInspection.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormInspection;
            }
            set
            {
                this._T_SROMemberFormInspection.Assign(value);
            }
        }
        public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
        
        [Association(Name="FK_T_SROMemberFormMTB_T_User", Storage="_T_SROMemberFormMTB", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=79, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormMTB> T_SROMemberFormMTB
        {
            get
            {
                if (serializing && !_T_SROMemberFormMTB.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormMTB;
            }
            set
            {
                this._T_SROMemberFormMTB.Assign(value);
            }
        }
        public const string T_SROMemberFormMTBField = "T_SROMemberFormMTB";

        [Association(Name="FK_T_SROMemberFormMTBServiceCategory_T_User", Storage="_T_SROMemberFormMTBServiceCategory", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=80, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormMTBServiceCategory> T_SROMemberFormMTBServiceCategory
        {
            get
            {
                if (serializing && !_T_SROMemberFormMTBServiceCategory.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormMTBServiceCategory;
            }
            set
            {
                this._T_SROMemberFormMTBServiceCategory.Assign(value);
            }
        }
        public const string T_SROMemberFormMTBServiceCategoryField = "T_SROMemberFormMTBServiceCategory";

        [Association(Name="FK_T_SROMemberFormOperation_T_User", Storage="_T_SROMemberFormOperation", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=81, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormOperation> T_SROMemberFormOperation
        {
            get
            {
                if (serializing && !_T_SROMemberFormOperation.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormOperation;
            }
            set
            {
                this._T_SROMemberFormOperation.Assign(value);
            }
        }
        public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";

        [Association(Name="FK_T_SROMemberFormOperationGuarantee_T_User", Storage="_T_SROMemberFormOperationGuarantee", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=82, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormOperationGuarantee> T_SROMemberFormOperationGuarantee
        {
            get
            {
                if (serializing && !_T_SROMemberFormOperationGuarantee.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberFormOperationGuarantee;
            }
            set
            {
                this._T_SROMemberFormOperationGuarantee.Assign(value);
            }
        }
        public const string T_SROMemberFormOperationGuaranteeField = "T_SROMemberFormOperationGuarantee";

        /// <summary>
        /// Despite the property name, this set holds T_MemberFellowDocumentHistory rows. It matches
        /// them by ChangeUserId and pairs with the child's ChangeUser reference.
        /// </summary>
        [Association(Name="FK_T_SROMemberOrderInfoHistory_T_User", Storage="_T_SROMemberOrderInfoHistory_T_User", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=83, EmitDefaultValue=false)]
        public EntitySet<T_MemberFellowDocumentHistory> T_SROMemberOrderInfoHistory_T_User
        {
            get
            {
                if (serializing && !_T_SROMemberOrderInfoHistory_T_User.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberOrderInfoHistory_T_User;
            }
            set
            {
                this._T_SROMemberOrderInfoHistory_T_User.Assign(value);
            }
        }
        public const string T_SROMemberOrderInfoHistory_T_UserField = "T_SROMemberOrderInfoHistory_T_User";
        
        /// <summary>
        /// Worker, worker education and worker training sets all join on ChangeUserId, as members
        /// 84 to 86.
        /// </summary>
        [Association(Name="FK_T_SROMemberWorker_T_User", Storage="_T_SROMemberWorker", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=84, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberWorker> T_SROMemberWorker
        {
            get
            {
                if (serializing && !_T_SROMemberWorker.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberWorker;
            }
            set
            {
                this._T_SROMemberWorker.Assign(value);
            }
        }
        public const string T_SROMemberWorkerField = "T_SROMemberWorker";

        [Association(Name="FK_T_SROMemberWorkerEducation_T_User", Storage="_T_SROMemberWorkerEducation", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=85, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberWorkerEducation> T_SROMemberWorkerEducation
        {
            get
            {
                if (serializing && !_T_SROMemberWorkerEducation.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberWorkerEducation;
            }
            set
            {
                this._T_SROMemberWorkerEducation.Assign(value);
            }
        }
        public const string T_SROMemberWorkerEducationField = "T_SROMemberWorkerEducation";

        [Association(Name="FK_T_SROMemberWorkerTraining_T_User", Storage="_T_SROMemberWorkerTraining", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=86, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberWorkerTraining> T_SROMemberWorkerTraining
        {
            get
            {
                if (serializing && !_T_SROMemberWorkerTraining.HasLoadedOrAssignedValues) return null;
                return this._T_SROMemberWorkerTraining;
            }
            set
            {
                this._T_SROMemberWorkerTraining.Assign(value);
            }
        }
        public const string T_SROMemberWorkerTrainingField = "T_SROMemberWorkerTraining";
        
        /// <summary>
        /// The stock and warehouse sets (constraints STOCKC_59, STOCKI_55, STOCKO_56 and WAREHO_52)
        /// all join on ChangeUserId.
        /// </summary>
        [Association(Name="FK_T_STOCKC_59_T_USER", Storage="_T_StockCategory", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=87, EmitDefaultValue=false)]
        public EntitySet<T_StockCategory> T_StockCategory
        {
            get
            {
                if (serializing && !_T_StockCategory.HasLoadedOrAssignedValues) return null;
                return this._T_StockCategory;
            }
            set
            {
                this._T_StockCategory.Assign(value);
            }
        }
        public const string T_StockCategoryField = "T_StockCategory";

        [Association(Name="FK_T_STOCKI_55_T_USER", Storage="_T_StockItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=88, EmitDefaultValue=false)]
        public EntitySet<T_StockItem> T_StockItem
        {
            get
            {
                if (serializing && !_T_StockItem.HasLoadedOrAssignedValues) return null;
                return this._T_StockItem;
            }
            set
            {
                this._T_StockItem.Assign(value);
            }
        }
        public const string T_StockItemField = "T_StockItem";

        [Association(Name="FK_T_STOCKO_56_T_USER", Storage="_T_StockOnWarehouse", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=89, EmitDefaultValue=false)]
        public EntitySet<T_StockOnWarehouse> T_StockOnWarehouse
        {
            get
            {
                if (serializing && !_T_StockOnWarehouse.HasLoadedOrAssignedValues) return null;
                return this._T_StockOnWarehouse;
            }
            set
            {
                this._T_StockOnWarehouse.Assign(value);
            }
        }
        public const string T_StockOnWarehouseField = "T_StockOnWarehouse";

        /// <summary>
        /// Menu rows whose UserId equals this Id. The attach callback pairs the set with the
        /// child's T_User reference.
        /// </summary>
        [Association(Name="FK_T_SYS_ME_40_T_USER", Storage="_T_SYS_Menu", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order=90, EmitDefaultValue=false)]
        public EntitySet<T_SYS_Menu> T_SYS_Menu
        {
            get
            {
                if (serializing && !_T_SYS_Menu.HasLoadedOrAssignedValues) return null;
                return this._T_SYS_Menu;
            }
            set
            {
                this._T_SYS_Menu.Assign(value);
            }
        }
        public const string T_SYS_MenuField = "T_SYS_Menu";
        
        /// <summary>
        /// Menu rows whose ChangeUserId equals this Id. The attach callback pairs the set with the
        /// child's ChangeUser reference.
        /// </summary>
        [Association(Name="FK_T_SYS_ME_41_T_USER", Storage="_T_SYS_ME_41_T_USER", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=91, EmitDefaultValue=false)]
        public EntitySet<T_SYS_Menu> T_SYS_ME_41_T_USER
        {
            get
            {
                if (serializing && !_T_SYS_ME_41_T_USER.HasLoadedOrAssignedValues) return null;
                return this._T_SYS_ME_41_T_USER;
            }
            set
            {
                this._T_SYS_ME_41_T_USER.Assign(value);
            }
        }
        public const string T_SYS_ME_41_T_USERField = "T_SYS_ME_41_T_USER";
        
        /// <summary>
        /// The four building-type sets join on ChangeUserId. The constraint for
        /// T_TypeBuildingProjects is named FK_T_TypeBuildingObjectsProjects_T_User.
        /// </summary>
        [Association(Name="FK_T_TypeBuildingObjects_T_User", Storage="_T_TypeBuildingObjects", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=92, EmitDefaultValue=false)]
        public EntitySet<T_TypeBuildingObjects> T_TypeBuildingObjects
        {
            get
            {
                if (serializing && !_T_TypeBuildingObjects.HasLoadedOrAssignedValues) return null;
                return this._T_TypeBuildingObjects;
            }
            set
            {
                this._T_TypeBuildingObjects.Assign(value);
            }
        }
        public const string T_TypeBuildingObjectsField = "T_TypeBuildingObjects";

        [Association(Name="FK_T_TypeBuildingObjectsProjects_T_User", Storage="_T_TypeBuildingProjects", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=93, EmitDefaultValue=false)]
        public EntitySet<T_TypeBuildingProjects> T_TypeBuildingProjects
        {
            get
            {
                if (serializing && !_T_TypeBuildingProjects.HasLoadedOrAssignedValues) return null;
                return this._T_TypeBuildingProjects;
            }
            set
            {
                this._T_TypeBuildingProjects.Assign(value);
            }
        }
        public const string T_TypeBuildingProjectsField = "T_TypeBuildingProjects";

        [Association(Name="FK_T_TypeBuildingObjectsSchema_T_User", Storage="_T_TypeBuildingObjectsSchema", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order = 94, EmitDefaultValue = false)]
        public EntitySet<T_TypeBuildingObjectsSchema> T_TypeBuildingObjectsSchema
        {
            get
            {
                if (serializing && !_T_TypeBuildingObjectsSchema.HasLoadedOrAssignedValues) return null;
                return this._T_TypeBuildingObjectsSchema;
            }
            set
            {
                this._T_TypeBuildingObjectsSchema.Assign(value);
            }
        }
        public const string T_TypeBuildingObjectsSchemaField = "T_TypeBuildingObjectsSchema";

        [Association(Name="FK_T_TypeBuildingObjectsToProjects_T_User", Storage="_T_TypeBuildingObjectsToProjects", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=95, EmitDefaultValue=false)]
        public EntitySet<T_TypeBuildingObjectsToProjects> T_TypeBuildingObjectsToProjects
        {
            get
            {
                if (serializing && !_T_TypeBuildingObjectsToProjects.HasLoadedOrAssignedValues) return null;
                return this._T_TypeBuildingObjectsToProjects;
            }
            set
            {
                this._T_TypeBuildingObjectsToProjects.Assign(value);
            }
        }
        public const string T_TypeBuildingObjectsToProjectsField = "T_TypeBuildingObjectsToProjects";
        
        /// <summary>
        /// Law act types and their items both join on ChangeUserId.
        /// </summary>
        [Association(Name="FK_T_TypeLawActs_T_User", Storage="_T_TypeLawActs", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=96, EmitDefaultValue=false)]
        public EntitySet<T_TypeLawActs> T_TypeLawActs
        {
            get
            {
                if (serializing && !_T_TypeLawActs.HasLoadedOrAssignedValues) return null;
                return this._T_TypeLawActs;
            }
            set
            {
                this._T_TypeLawActs.Assign(value);
            }
        }
        public const string T_TypeLawActsField = "T_TypeLawActs";
        
        [Association(Name="FK_T_TypeLawActsItem_T_User", Storage="_T_TypeLawActsItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=97, EmitDefaultValue=false)]
        public EntitySet<T_TypeLawActsItem> T_TypeLawActsItem
        {
            get
            {
                if (serializing && !_T_TypeLawActsItem.HasLoadedOrAssignedValues) return null;
                return this._T_TypeLawActsItem;
            }
            set
            {
                this._T_TypeLawActsItem.Assign(value);
            }
        }
        public const string T_TypeLawActsItemField = "T_TypeLawActsItem";
        
        /// <summary>
        /// Both oversight-committee sets, T_TypeOversightCommitteeUser included, join on
        /// ChangeUserId rather than on a UserId column.
        /// </summary>
        [Association(Name="FK_T_TypeOversightCommitteeGroup_T_USER", Storage="_T_TypeOversightCommitteeGroup", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=98, EmitDefaultValue=false)]
        public EntitySet<T_TypeOversightCommitteeGroup> T_TypeOversightCommitteeGroup
        {
            get
            {
                if (serializing && !_T_TypeOversightCommitteeGroup.HasLoadedOrAssignedValues) return null;
                return this._T_TypeOversightCommitteeGroup;
            }
            set
            {
                this._T_TypeOversightCommitteeGroup.Assign(value);
            }
        }
        public const string T_TypeOversightCommitteeGroupField = "T_TypeOversightCommitteeGroup";

        [Association(Name="FK_T_TypeOversightCommitteeUser_T_USER", Storage="_T_TypeOversightCommitteeUser", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=99, EmitDefaultValue=false)]
        public EntitySet<T_TypeOversightCommitteeUser> T_TypeOversightCommitteeUser
        {
            get
            {
                if (serializing && !_T_TypeOversightCommitteeUser.HasLoadedOrAssignedValues) return null;
                return this._T_TypeOversightCommitteeUser;
            }
            set
            {
                this._T_TypeOversightCommitteeUser.Assign(value);
            }
        }
        public const string T_TypeOversightCommitteeUserField = "T_TypeOversightCommitteeUser";

        /// <summary>
        /// This class's own Position column is a plain string with no association to these rows.
        /// </summary>
        [Association(Name="FK_T_TypePosition_T_User", Storage="_T_TypePosition", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=100, EmitDefaultValue=false)]
        public EntitySet<T_TypePosition> T_TypePosition
        {
            get
            {
                if (serializing && !_T_TypePosition.HasLoadedOrAssignedValues) return null;
                return this._T_TypePosition;
            }
            set
            {
                this._T_TypePosition.Assign(value);
            }
        }
        public const string T_TypePositionField = "T_TypePosition";
        
        /// <summary>
        /// Violation law items keyed by ChangeUserId, serialized as member 101.
        /// </summary>
        [Association(Name="FK_T_TypeViolationLawItem_T_User", Storage="_T_TypeViolationLawItem", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=101, EmitDefaultValue=false)]
        public EntitySet<T_TypeViolationLawItem> T_TypeViolationLawItem
        {
            get
            {
                if (serializing && !_T_TypeViolationLawItem.HasLoadedOrAssignedValues) return null;
                return this._T_TypeViolationLawItem;
            }
            set
            {
                this._T_TypeViolationLawItem.Assign(value);
            }
        }
        public const string T_TypeViolationLawItemField = "T_TypeViolationLawItem";

        /// <summary>
        /// Company links whose UserId equals this Id.
        /// </summary>
        [Association(Name="FK_T_UserCompany_T_User", Storage="_T_UserCompany", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order=102, EmitDefaultValue=false)]
        public EntitySet<T_UserCompany> T_UserCompany
        {
            get
            {
                if (serializing && !_T_UserCompany.HasLoadedOrAssignedValues) return null;
                return this._T_UserCompany;
            }
            set
            {
                this._T_UserCompany.Assign(value);
            }
        }
        public const string T_UserCompanyField = "T_UserCompany";

        /// <summary>
        /// Group rows whose UserId equals this Id. The attach callback pairs the set with the
        /// child's T_User reference.
        /// </summary>
        [Association(Name="FK_T_USERGR_7_T_USER", Storage="_T_UserGroup", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order=103, EmitDefaultValue=false)]
        public EntitySet<T_UserGroup> T_UserGroup
        {
            get
            {
                if (serializing && !_T_UserGroup.HasLoadedOrAssignedValues) return null;
                return this._T_UserGroup;
            }
            set
            {
                this._T_UserGroup.Assign(value);
            }
        }
        public const string T_UserGroupField = "T_UserGroup";
        
        /// <summary>
        /// Group rows whose ChangeUserId equals this Id. The attach callback pairs the set with the
        /// child's ChangeUser reference.
        /// </summary>
        [Association(Name="FK_T_USERGR_8_T_USER", Storage="_T_USERGR_8_T_USER", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=104, EmitDefaultValue=false)]
        public EntitySet<T_UserGroup> T_USERGR_8_T_USER
        {
            get
            {
                if (serializing && !_T_USERGR_8_T_USER.HasLoadedOrAssignedValues) return null;
                return this._T_USERGR_8_T_USER;
            }
            set
            {
                this._T_USERGR_8_T_USER.Assign(value);
            }
        }
        public const string T_USERGR_8_T_USERField = "T_USERGR_8_T_USER";

        /// <summary>
        /// Despite its plain name, this permission set is keyed by ChangeUserId, so it lists
        /// permission rows this user is recorded against as changer. Rows naming the user through
        /// UserId are in T_USERPE_13_T_USER.
        /// </summary>
        [Association(Name="FK_T_USERPE_12_T_USER", Storage="_T_UserPermission", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=105, EmitDefaultValue=false)]
        public EntitySet<T_UserPermission> T_UserPermission
        {
            get
            {
                if (serializing && !_T_UserPermission.HasLoadedOrAssignedValues) return null;
                return this._T_UserPermission;
            }
            set
            {
                this._T_UserPermission.Assign(value);
            }
        }
        public const string T_UserPermissionField = "T_UserPermission";
        
        /// <summary>
        /// Permission rows whose UserId equals this Id. The attach callback pairs the set with the
        /// child's User reference.
        /// </summary>
        [Association(Name="FK_T_USERPE_13_T_USER", Storage="_T_USERPE_13_T_USER", OtherKey="UserId", DeleteRule="NO ACTION")]
        [DataMember(Order=106, EmitDefaultValue=false)]
        public EntitySet<T_UserPermission> T_USERPE_13_T_USER
        {
            get
            {
                // A user is sent with these grants only if the set was loaded beforehand, for
                // example through DataLoadOptions. Otherwise the member is absent from the
                // message.
                if (serializing && !_T_USERPE_13_T_USER.HasLoadedOrAssignedValues) return null;
                return this._T_USERPE_13_T_USER;
            }
            set
            {
                this._T_USERPE_13_T_USER.Assign(value);
            }
        }
        public const string T_USERPE_13_T_USERField = "T_USERPE_13_T_USER";
        
        /// <summary>
        /// Warehouses keyed by ChangeUserId under constraint WAREHO_52.
        /// </summary>
        [Association(Name="FK_T_WAREHO_52_T_USER", Storage="_T_Warehouse", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=107, EmitDefaultValue=false)]
        public EntitySet<T_Warehouse> T_Warehouse
        {
            get
            {
                if (serializing && !_T_Warehouse.HasLoadedOrAssignedValues) return null;
                return this._T_Warehouse;
            }
            set
            {
                this._T_Warehouse.Assign(value);
            }
        }
        public const string T_WarehouseField = "T_Warehouse";
        
        /// <summary>
        /// Attached templates keyed by ChangeUserId. The constraint is named
        /// FK_T_WordTemplates_T_User.
        /// </summary>
        [Association(Name="FK_T_WordTemplates_T_User", Storage="_T_AttachedWordTemplate", OtherKey="ChangeUserId", DeleteRule="NO ACTION")]
        [DataMember(Order=108, EmitDefaultValue=false)]
        public EntitySet<T_AttachedWordTemplate> T_AttachedWordTemplate
        {
            get
            {
                if (serializing && !_T_AttachedWordTemplate.HasLoadedOrAssignedValues) return null;
                return this._T_AttachedWordTemplate;
            }
            set
            {
                this._T_AttachedWordTemplate.Assign(value);
            }
        }
        public const string T_AttachedWordTemplateField = "T_AttachedWordTemplate";
        
        /// <summary>
        /// Runs when an audit row is added to _T_AuditLog, either directly or through Assign. It
        /// points the child back at this user so both sides agree.
        /// </summary>
        private void attach_T_AuditLog(T_AuditLog entity)
        {
            // Tells listeners this user is about to change before the child's reference moves.
            // Every attach and detach callback below opens with the same call.
            this.SendPropertyChanging();
            // What else the child updates, such as its key column, depends on its own T_User
            // setter.
            entity.T_User = this;
        }
        
        /// <summary>
        /// Runs when an audit row leaves the set and clears the child's back-reference, the mirror
        /// of the attach callback.
        /// </summary>
        private void detach_T_AuditLog(T_AuditLog entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_Bank(T_Bank entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_Bank(T_Bank entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_Case(T_Case entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_Case(T_Case entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_CasePropertyItem(T_CasePropertyItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_CasePropertyItem(T_CasePropertyItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_CaseTableItem(T_CaseTableItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_CaseTableItem(T_CaseTableItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_Cluster(T_Cluster entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_Cluster(T_Cluster entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ReceiveUserId set with the child's T_User reference.
        /// </summary>
        private void attach_T_EntryApplication(T_EntryApplication entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_EntryApplication(T_EntryApplication entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ProcessUserId set with the child's ProcessUser reference, so adding an
        /// application here never touches its T_User.
        /// </summary>
        private void attach_T_EntryApplication_T_User1(T_EntryApplication entity)
        {
            this.SendPropertyChanging();
            entity.ProcessUser = this;
        }
        
        /// <summary>
        /// Clears only ProcessUser. The child's T_User link, if any, is left as it was.
        /// </summary>
        private void detach_T_EntryApplication_T_User1(T_EntryApplication entity)
        {
            this.SendPropertyChanging();
            entity.ProcessUser = null;
        }
        
        private void attach_T_EntryApplicationRecomendation(T_EntryApplicationRecomendation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_EntryApplicationRecomendation(T_EntryApplicationRecomendation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_FeePeriod(T_FeePeriod entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_FeePeriod(T_FeePeriod entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_FeePeriodInterval(T_FeePeriodInterval entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_FeePeriodInterval(T_FeePeriodInterval entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_FeePeriodIntervalValue(T_FeePeriodIntervalValue entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_FeePeriodIntervalValue(T_FeePeriodIntervalValue entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_FeePeriodOperation(T_FeePeriodOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_FeePeriodOperation(T_FeePeriodOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_FeePeriodSize(T_FeePeriodSize entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_FeePeriodSize(T_FeePeriodSize entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_FeePeriodSizeLinkedServiceCategory(T_FeePeriodSizeLinkedServiceCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_FeePeriodSizeLinkedServiceCategory(T_FeePeriodSizeLinkedServiceCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_Group(T_Group entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_Group(T_Group entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_GroupPermisson(T_GroupPermisson entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_GroupPermisson(T_GroupPermisson entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_IncomingDocumentsType(T_IncomingDocumentsType entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_IncomingDocumentsType(T_IncomingDocumentsType entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionFreeFormReports(T_InspectionFreeFormReports entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionFreeFormReports(T_InspectionFreeFormReports entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionOrderExecutionHistory(T_InspectionOrderExecutionHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionOrderExecutionHistory(T_InspectionOrderExecutionHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionPlanLoadEntry(T_InspectionPlanLoadEntry entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionPlanLoadEntry(T_InspectionPlanLoadEntry entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionRequirement(T_InspectionRequirement entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionRequirement(T_InspectionRequirement entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionRequirementLawItem(T_InspectionRequirementLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionRequirementLawItem(T_InspectionRequirementLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionRequirementService(T_InspectionRequirementService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionRequirementService(T_InspectionRequirementService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionStandard(T_InspectionStandard entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionStandard(T_InspectionStandard entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionStandardLawItem(T_InspectionStandardLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionStandardLawItem(T_InspectionStandardLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionStandardService(T_InspectionStandardService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionStandardService(T_InspectionStandardService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionTypeRequirement(T_InspectionTypeRequirement entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionTypeRequirement(T_InspectionTypeRequirement entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionTypeRequirementLawItem(T_InspectionTypeRequirementLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionTypeRequirementLawItem(T_InspectionTypeRequirementLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionTypeRequirementService(T_InspectionTypeRequirementService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionTypeRequirementService(T_InspectionTypeRequirementService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionTypeStandard(T_InspectionTypeStandard entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionTypeStandard(T_InspectionTypeStandard entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionTypeStandardLawItem(T_InspectionTypeStandardLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionTypeStandardLawItem(T_InspectionTypeStandardLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InspectionTypeStandardService(T_InspectionTypeStandardService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InspectionTypeStandardService(T_InspectionTypeStandardService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_Inspector(T_Inspector entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_Inspector(T_Inspector entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_InsuranceCompany(T_InsuranceCompany entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_InsuranceCompany(T_InsuranceCompany entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_LinkedDocumentDetail(T_LinkedDocumentDetail entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_LinkedDocumentDetail(T_LinkedDocumentDetail entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_LinkedDocumentHeader(T_LinkedDocumentHeader entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_LinkedDocumentHeader(T_LinkedDocumentHeader entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the BlockerUserId set with the header's BlockerUser reference.
        /// </summary>
        private void attach_T_LINKED_48_T_USER(T_LinkedDocumentHeader entity)
        {
            this.SendPropertyChanging();
            entity.BlockerUser = this;
        }
        
        /// <summary>
        /// Clears only BlockerUser, leaving the header's T_User intact.
        /// </summary>
        private void detach_T_LINKED_48_T_USER(T_LinkedDocumentHeader entity)
        {
            this.SendPropertyChanging();
            entity.BlockerUser = null;
        }
        
        /// <summary>
        /// Pairs the DecisionUserId set with the member record's T_User reference.
        /// </summary>
        private void attach_T_MemberFellow(T_MemberFellow entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_MemberFellow(T_MemberFellow entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ChangeUserId set with the member record's ChangeUser reference.
        /// </summary>
        private void attach_T_MemberFellow_T_User1(T_MemberFellow entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = this;
        }
        
        private void detach_T_MemberFellow_T_User1(T_MemberFellow entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = null;
        }
        
        /// <summary>
        /// Pairs the ExcludeUserId set with the member record's ExcludeUser reference.
        /// </summary>
        private void attach_T_MemberFellow_T_User2(T_MemberFellow entity)
        {
            this.SendPropertyChanging();
            entity.ExcludeUser = this;
        }
        
        private void detach_T_MemberFellow_T_User2(T_MemberFellow entity)
        {
            this.SendPropertyChanging();
            entity.ExcludeUser = null;
        }
        
        /// <summary>
        /// Pairs the ExcludeUserId history set with the child's T_User reference.
        /// </summary>
        private void attach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_MemberFellowService(T_MemberFellowService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_MemberFellowService(T_MemberFellowService entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_OrganizationForm(T_OrganizationForm entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_OrganizationForm(T_OrganizationForm entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_ParameterAgreementType(T_ParameterAgreementType entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_ParameterAgreementType(T_ParameterAgreementType entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_PresidiumMeeting(T_PresidiumMeeting entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_PresidiumMeeting(T_PresidiumMeeting entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_PresidiumMeetingMember(T_PresidiumMeetingMember entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_PresidiumMeetingMember(T_PresidiumMeetingMember entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_PresidiumMeetingOther(T_PresidiumMeetingOther entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_PresidiumMeetingOther(T_PresidiumMeetingOther entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_PresidiumMeetingStructure(T_PresidiumMeetingStructure entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_PresidiumMeetingStructure(T_PresidiumMeetingStructure entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ResponsibleDirectorId set with the form's T_User reference.
        /// </summary>
        private void attach_T_SROMemberForm(T_SROMemberForm entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberForm(T_SROMemberForm entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ResponsibleUserId set with the form's ResponsibleUser reference.
        /// </summary>
        private void attach_T_SROMemberForm_T_User1(T_SROMemberForm entity)
        {
            this.SendPropertyChanging();
            entity.ResponsibleUser = this;
        }
        
        private void detach_T_SROMemberForm_T_User1(T_SROMemberForm entity)
        {
            this.SendPropertyChanging();
            entity.ResponsibleUser = null;
        }
        
        /// <summary>
        /// Pairs the Executor set with the activity's T_User reference.
        /// </summary>
        private void attach_T_SROMemberFormActivity(T_SROMemberFormActivity entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormActivity(T_SROMemberFormActivity entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the Initiator set with the activity's InitiatorT_User reference.
        /// </summary>
        private void attach_T_SROMemberFormActivity_T_User_Initiator(T_SROMemberFormActivity entity)
        {
            this.SendPropertyChanging();
            entity.InitiatorT_User = this;
        }
        
        private void detach_T_SROMemberFormActivity_T_User_Initiator(T_SROMemberFormActivity entity)
        {
            this.SendPropertyChanging();
            entity.InitiatorT_User = null;
        }
        
        private void attach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormDeveloperObjectServiceCategory(T_SROMemberFormDeveloperObjectServiceCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormDeveloperObjectServiceCategory(T_SROMemberFormDeveloperObjectServiceCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormDimensionGain(T_SROMemberFormDimensionGain entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormDimensionGain(T_SROMemberFormDimensionGain entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormEntityRecommendation(T_SROMemberFormEntityRecommendation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormEntityRecommendation(T_SROMemberFormEntityRecommendation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormInformationDocument(T_SROMemberFormInformationDocument entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormInformationDocument(T_SROMemberFormInformationDocument entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormMTB(T_SROMemberFormMTB entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormMTB(T_SROMemberFormMTB entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormMTBServiceCategory(T_SROMemberFormMTBServiceCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormMTBServiceCategory(T_SROMemberFormMTBServiceCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberFormOperationGuarantee(T_SROMemberFormOperationGuarantee entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberFormOperationGuarantee(T_SROMemberFormOperationGuarantee entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ChangeUserId history set with the child's ChangeUser reference.
        /// </summary>
        private void attach_T_SROMemberOrderInfoHistory_T_User(T_MemberFellowDocumentHistory entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = this;
        }
        
        private void detach_T_SROMemberOrderInfoHistory_T_User(T_MemberFellowDocumentHistory entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = null;
        }
        
        private void attach_T_SROMemberWorker(T_SROMemberWorker entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberWorker(T_SROMemberWorker entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_SROMemberWorkerTraining(T_SROMemberWorkerTraining entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SROMemberWorkerTraining(T_SROMemberWorkerTraining entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_StockCategory(T_StockCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_StockCategory(T_StockCategory entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_StockItem(T_StockItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_StockItem(T_StockItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_StockOnWarehouse(T_StockOnWarehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_StockOnWarehouse(T_StockOnWarehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the UserId menu set with the menu row's T_User reference.
        /// </summary>
        private void attach_T_SYS_Menu(T_SYS_Menu entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_SYS_Menu(T_SYS_Menu entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ChangeUserId menu set with the menu row's ChangeUser reference.
        /// </summary>
        private void attach_T_SYS_ME_41_T_USER(T_SYS_Menu entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = this;
        }
        
        private void detach_T_SYS_ME_41_T_USER(T_SYS_Menu entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = null;
        }
        
        private void attach_T_TypeBuildingObjects(T_TypeBuildingObjects entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeBuildingObjects(T_TypeBuildingObjects entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeBuildingProjects(T_TypeBuildingProjects entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeBuildingProjects(T_TypeBuildingProjects entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeBuildingObjectsToProjects(T_TypeBuildingObjectsToProjects entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeBuildingObjectsToProjects(T_TypeBuildingObjectsToProjects entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeLawActs(T_TypeLawActs entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeLawActs(T_TypeLawActs entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeLawActsItem(T_TypeLawActsItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeLawActsItem(T_TypeLawActsItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeOversightCommitteeGroup(T_TypeOversightCommitteeGroup entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeOversightCommitteeGroup(T_TypeOversightCommitteeGroup entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeOversightCommitteeUser(T_TypeOversightCommitteeUser entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeOversightCommitteeUser(T_TypeOversightCommitteeUser entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypePosition(T_TypePosition entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypePosition(T_TypePosition entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_TypeViolationLawItem(T_TypeViolationLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_TypeViolationLawItem(T_TypeViolationLawItem entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        private void attach_T_UserCompany(T_UserCompany entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_UserCompany(T_UserCompany entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the UserId group set with the group row's T_User reference.
        /// </summary>
        private void attach_T_UserGroup(T_UserGroup entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_UserGroup(T_UserGroup entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the ChangeUserId group set with the group row's ChangeUser reference.
        /// </summary>
        private void attach_T_USERGR_8_T_USER(T_UserGroup entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = this;
        }
        
        private void detach_T_USERGR_8_T_USER(T_UserGroup entity)
        {
            this.SendPropertyChanging();
            entity.ChangeUser = null;
        }
        
        /// <summary>
        /// Pairs the ChangeUserId permission set with the permission row's T_User reference.
        /// </summary>
        private void attach_T_UserPermission(T_UserPermission entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_UserPermission(T_UserPermission entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// Pairs the UserId permission set with the permission row's User reference.
        /// </summary>
        private void attach_T_USERPE_13_T_USER(T_UserPermission entity)
        {
            this.SendPropertyChanging();
            entity.User = this;
        }
        
        private void detach_T_USERPE_13_T_USER(T_UserPermission entity)
        {
            this.SendPropertyChanging();
            entity.User = null;
        }
        
        private void attach_T_Warehouse(T_Warehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_Warehouse(T_Warehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }
        
        /// <summary>
        /// The last attach callback, for templates keyed by ChangeUserId.
        /// </summary>
        private void attach_T_AttachedWordTemplate(T_AttachedWordTemplate entity)
        {
            this.SendPropertyChanging();
            entity.T_User = this;
        }
        
        private void detach_T_AttachedWordTemplate(T_AttachedWordTemplate entity)
        {
            this.SendPropertyChanging();
            entity.T_User = null;
        }

        /// <summary>
        /// Runs before any member is read back. The data contract serializer creates the object
        /// without calling the constructor, so the EntitySets would otherwise still be null.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // The association setters that run during deserialization call Assign on these fields,
            // so they must already exist.
            this.Initialize();
        }

        /// <summary>
        /// Сохранение данных
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // Runs before members are written, so every association getter sees the flag for the
            // whole pass.
            this.serializing = true;
        }

        /// <summary>
        /// Вызывается к конце сохранения данных
        /// </summary>
        [global::System.Runtime.Serialization.OnSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            // Restores normal getters afterwards. If serialization throws partway through, this
            // callback does not run and the flag stays set on this instance.
            this.serializing = false;
        }

        /// <summary>
        /// Инициализация набора связей
        /// </summary>
        private void Initialize()
        {
            // Runs from both the constructor and OnDeserializing. Any new association field must
            // also be created here, or its getter's HasLoadedOrAssignedValues check will throw a
            // NullReferenceException on a null field.
            this._T_AuditLog = new EntitySet<T_AuditLog>(new Action<T_AuditLog>(this.attach_T_AuditLog), new Action<T_AuditLog>(this.detach_T_AuditLog));
            this._T_Bank = new EntitySet<T_Bank>(new Action<T_Bank>(this.attach_T_Bank), new Action<T_Bank>(this.detach_T_Bank));
            this._T_Case = new EntitySet<T_Case>(new Action<T_Case>(this.attach_T_Case), new Action<T_Case>(this.detach_T_Case));
            this._T_CasePropertyItem = new EntitySet<T_CasePropertyItem>(new Action<T_CasePropertyItem>(this.attach_T_CasePropertyItem), new Action<T_CasePropertyItem>(this.detach_T_CasePropertyItem));
            this._T_CaseTableItem = new EntitySet<T_CaseTableItem>(new Action<T_CaseTableItem>(this.attach_T_CaseTableItem), new Action<T_CaseTableItem>(this.detach_T_CaseTableItem));
            this._T_Cluster = new EntitySet<T_Cluster>(new Action<T_Cluster>(this.attach_T_Cluster), new Action<T_Cluster>(this.detach_T_Cluster));
            this._T_EntryApplication = new EntitySet<T_EntryApplication>(new Action<T_EntryApplication>(this.attach_T_EntryApplication), new Action<T_EntryApplication>(this.detach_T_EntryApplication));
            // Same child type as the previous set, but wired to the ProcessUser callbacks.
            // Swapping the pair would set the wrong reference on its children.
            this._T_EntryApplication_T_User1 = new EntitySet<T_EntryApplication>(new Action<T_EntryApplication>(this.attach_T_EntryApplication_T_User1), new Action<T_EntryApplication>(this.detach_T_EntryApplication_T_User1));
            this._T_EntryApplicationRecomendation = new EntitySet<T_EntryApplicationRecomendation>(new Action<T_EntryApplicationRecomendation>(this.attach_T_EntryApplicationRecomendation), new Action<T_EntryApplicationRecomendation>(this.detach_T_EntryApplicationRecomendation));
            this._T_FeePeriod = new EntitySet<T_FeePeriod>(new Action<T_FeePeriod>(this.attach_T_FeePeriod), new Action<T_FeePeriod>(this.detach_T_FeePeriod));
            this._T_FeePeriodInterval = new EntitySet<T_FeePeriodInterval>(new Action<T_FeePeriodInterval>(this.attach_T_FeePeriodInterval), new Action<T_FeePeriodInterval>(this.detach_T_FeePeriodInterval));
            this._T_FeePeriodIntervalValue = new EntitySet<T_FeePeriodIntervalValue>(new Action<T_FeePeriodIntervalValue>(this.attach_T_FeePeriodIntervalValue), new Action<T_FeePeriodIntervalValue>(this.detach_T_FeePeriodIntervalValue));
            this._T_FeePeriodOperation = new EntitySet<T_FeePeriodOperation>(new Action<T_FeePeriodOperation>(this.attach_T_FeePeriodOperation), new Action<T_FeePeriodOperation>(this.detach_T_FeePeriodOperation));
            this._T_FeePeriodSize = new EntitySet<T_FeePeriodSize>(new Action<T_FeePeriodSize>(this.attach_T_FeePeriodSize), new Action<T_FeePeriodSize>(this.detach_T_FeePeriodSize));
            this._T_FeePeriodSizeLinkedServiceCategory = new EntitySet<T_FeePeriodSizeLinkedServiceCategory>(new Action<T_FeePeriodSizeLinkedServiceCategory>(this.attach_T_FeePeriodSizeLinkedServiceCategory), new Action<T_FeePeriodSizeLinkedServiceCategory>(this.detach_T_FeePeriodSizeLinkedServiceCategory));
            this._T_Group = new EntitySet<T_Group>(new Action<T_Group>(this.attach_T_Group), new Action<T_Group>(this.detach_T_Group));
            this._T_GroupPermisson = new EntitySet<T_GroupPermisson>(new Action<T_GroupPermisson>(this.attach_T_GroupPermisson), new Action<T_GroupPermisson>(this.detach_T_GroupPermisson));
            this._T_IncomingDocumentsType = new EntitySet<T_IncomingDocumentsType>(new Action<T_IncomingDocumentsType>(this.attach_T_IncomingDocumentsType), new Action<T_IncomingDocumentsType>(this.detach_T_IncomingDocumentsType));
            this._T_InspectionFreeFormReports = new EntitySet<T_InspectionFreeFormReports>(new Action<T_InspectionFreeFormReports>(this.attach_T_InspectionFreeFormReports), new Action<T_InspectionFreeFormReports>(this.detach_T_InspectionFreeFormReports));
            this._T_InspectionOrderExecutionHistory = new EntitySet<T_InspectionOrderExecutionHistory>(new Action<T_InspectionOrderExecutionHistory>(this.attach_T_InspectionOrderExecutionHistory), new Action<T_InspectionOrderExecutionHistory>(this.detach_T_InspectionOrderExecutionHistory));
            this._T_InspectionPlanLoadEntry = new EntitySet<T_InspectionPlanLoadEntry>(new Action<T_InspectionPlanLoadEntry>(this.attach_T_InspectionPlanLoadEntry), new Action<T_InspectionPlanLoadEntry>(this.detach_T_InspectionPlanLoadEntry));
            this._T_InspectionRequirement = new EntitySet<T_InspectionRequirement>(new Action<T_InspectionRequirement>(this.attach_T_InspectionRequirement), new Action<T_InspectionRequirement>(this.detach_T_InspectionRequirement));
            this._T_InspectionRequirementLawItem = new EntitySet<T_InspectionRequirementLawItem>(new Action<T_InspectionRequirementLawItem>(this.attach_T_InspectionRequirementLawItem), new Action<T_InspectionRequirementLawItem>(this.detach_T_InspectionRequirementLawItem));
            this._T_InspectionRequirementService = new EntitySet<T_InspectionRequirementService>(new Action<T_InspectionRequirementService>(this.attach_T_InspectionRequirementService), new Action<T_InspectionRequirementService>(this.detach_T_InspectionRequirementService));
            this._T_InspectionStandard = new EntitySet<T_InspectionStandard>(new Action<T_InspectionStandard>(this.attach_T_InspectionStandard), new Action<T_InspectionStandard>(this.detach_T_InspectionStandard));
            this._T_InspectionStandardLawItem = new EntitySet<T_InspectionStandardLawItem>(new Action<T_InspectionStandardLawItem>(this.attach_T_InspectionStandardLawItem), new Action<T_InspectionStandardLawItem>(this.detach_T_InspectionStandardLawItem));
            this._T_InspectionStandardService = new EntitySet<T_InspectionStandardService>(new Action<T_InspectionStandardService>(this.attach_T_InspectionStandardService), new Action<T_InspectionStandardService>(this.detach_T_InspectionStandardService));
            this._T_InspectionTypeRequirement = new EntitySet<T_InspectionTypeRequirement>(new Action<T_InspectionTypeRequirement>(this.attach_T_InspectionTypeRequirement), new Action<T_InspectionTypeRequirement>(this.detach_T_InspectionTypeRequirement));
            this._T_InspectionTypeRequirementLawItem = new EntitySet<T_InspectionTypeRequirementLawItem>(new Action<T_InspectionTypeRequirementLawItem>(this.attach_T_InspectionTypeRequirementLawItem), new Action<T_InspectionTypeRequirementLawItem>(this.detach_T_InspectionTypeRequirementLawItem));
            this._T_InspectionTypeRequirementService = new EntitySet<T_InspectionTypeRequirementService>(new Action<T_InspectionTypeRequirementService>(this.attach_T_InspectionTypeRequirementService), new Action<T_InspectionTypeRequirementService>(this.detach_T_InspectionTypeRequirementService));
            this._T_InspectionTypeStandard = new EntitySet<T_InspectionTypeStandard>(new Action<T_InspectionTypeStandard>(this.attach_T_InspectionTypeStandard), new Action<T_InspectionTypeStandard>(this.detach_T_InspectionTypeStandard));
            this._T_InspectionTypeStandardLawItem = new EntitySet<T_InspectionTypeStandardLawItem>(new Action<T_InspectionTypeStandardLawItem>(this.attach_T_InspectionTypeStandardLawItem), new Action<T_InspectionTypeStandardLawItem>(this.detach_T_InspectionTypeStandardLawItem));
            this._T_InspectionTypeStandardService = new EntitySet<T_InspectionTypeStandardService>(new Action<T_InspectionTypeStandardService>(this.attach_T_InspectionTypeStandardService), new Action<T_InspectionTypeStandardService>(this.detach_T_InspectionTypeStandardService));
            this._T_Inspector = new EntitySet<T_Inspector>(new Action<T_Inspector>(this.attach_T_Inspector), new Action<T_Inspector>(this.detach_T_Inspector));
            this._T_InsuranceCompany = new EntitySet<T_InsuranceCompany>(new Action<T_InsuranceCompany>(this.attach_T_InsuranceCompany), new Action<T_InsuranceCompany>(this.detach_T_InsuranceCompany));
            this._T_LinkedDocumentDetail = new EntitySet<T_LinkedDocumentDetail>(new Action<T_LinkedDocumentDetail>(this.attach_T_LinkedDocumentDetail), new Action<T_LinkedDocumentDetail>(this.detach_T_LinkedDocumentDetail));
            this._T_LinkedDocumentHeader = new EntitySet<T_LinkedDocumentHeader>(new Action<T_LinkedDocumentHeader>(this.attach_T_LinkedDocumentHeader), new Action<T_LinkedDocumentHeader>(this.detach_T_LinkedDocumentHeader));
            // Wired to the BlockerUser callbacks, unlike _T_LinkedDocumentHeader on the line
            // above.
            this._T_LINKED_48_T_USER = new EntitySet<T_LinkedDocumentHeader>(new Action<T_LinkedDocumentHeader>(this.attach_T_LINKED_48_T_USER), new Action<T_LinkedDocumentHeader>(this.detach_T_LINKED_48_T_USER));
            this._T_MemberFellow = new EntitySet<T_MemberFellow>(new Action<T_MemberFellow>(this.attach_T_MemberFellow), new Action<T_MemberFellow>(this.detach_T_MemberFellow));
            // The three member-record sets use three different callback pairs: T_User, ChangeUser
            // and ExcludeUser.
            this._T_MemberFellow_T_User1 = new EntitySet<T_MemberFellow>(new Action<T_MemberFellow>(this.attach_T_MemberFellow_T_User1), new Action<T_MemberFellow>(this.detach_T_MemberFellow_T_User1));
            this._T_MemberFellow_T_User2 = new EntitySet<T_MemberFellow>(new Action<T_MemberFellow>(this.attach_T_MemberFellow_T_User2), new Action<T_MemberFellow>(this.detach_T_MemberFellow_T_User2));
            this._T_MemberFellowDocumentHistory = new EntitySet<T_MemberFellowDocumentHistory>(new Action<T_MemberFellowDocumentHistory>(this.attach_T_MemberFellowDocumentHistory), new Action<T_MemberFellowDocumentHistory>(this.detach_T_MemberFellowDocumentHistory));
            this._T_MemberFellowService = new EntitySet<T_MemberFellowService>(new Action<T_MemberFellowService>(this.attach_T_MemberFellowService), new Action<T_MemberFellowService>(this.detach_T_MemberFellowService));
            this._T_OrganizationForm = new EntitySet<T_OrganizationForm>(new Action<T_OrganizationForm>(this.attach_T_OrganizationForm), new Action<T_OrganizationForm>(this.detach_T_OrganizationForm));
            this._T_ParameterAgreementType = new EntitySet<T_ParameterAgreementType>(new Action<T_ParameterAgreementType>(this.attach_T_ParameterAgreementType), new Action<T_ParameterAgreementType>(this.detach_T_ParameterAgreementType));
            this._T_PresidiumMeeting = new EntitySet<T_PresidiumMeeting>(new Action<T_PresidiumMeeting>(this.attach_T_PresidiumMeeting), new Action<T_PresidiumMeeting>(this.detach_T_PresidiumMeeting));
            this._T_PresidiumMeetingMember = new EntitySet<T_PresidiumMeetingMember>(new Action<T_PresidiumMeetingMember>(this.attach_T_PresidiumMeetingMember), new Action<T_PresidiumMeetingMember>(this.detach_T_PresidiumMeetingMember));
            this._T_PresidiumMeetingOther = new EntitySet<T_PresidiumMeetingOther>(new Action<T_PresidiumMeetingOther>(this.attach_T_PresidiumMeetingOther), new Action<T_PresidiumMeetingOther>(this.detach_T_PresidiumMeetingOther));
            this._T_PresidiumMeetingStructure = new EntitySet<T_PresidiumMeetingStructure>(new Action<T_PresidiumMeetingStructure>(this.attach_T_PresidiumMeetingStructure), new Action<T_PresidiumMeetingStructure>(this.detach_T_PresidiumMeetingStructure));
            this._T_SROMemberForm = new EntitySet<T_SROMemberForm>(new Action<T_SROMemberForm>(this.attach_T_SROMemberForm), new Action<T_SROMemberForm>(this.detach_T_SROMemberForm));
            this._T_SROMemberForm_T_User1 = new EntitySet<T_SROMemberForm>(new Action<T_SROMemberForm>(this.attach_T_SROMemberForm_T_User1), new Action<T_SROMemberForm>(this.detach_T_SROMemberForm_T_User1));
            this._T_SROMemberFormActivity = new EntitySet<T_SROMemberFormActivity>(new Action<T_SROMemberFormActivity>(this.attach_T_SROMemberFormActivity), new Action<T_SROMemberFormActivity>(this.detach_T_SROMemberFormActivity));
            this._T_SROMemberFormActivity_T_User_Initiator = new EntitySet<T_SROMemberFormActivity>(new Action<T_SROMemberFormActivity>(this.attach_T_SROMemberFormActivity_T_User_Initiator), new Action<T_SROMemberFormActivity>(this.detach_T_SROMemberFormActivity_T_User_Initiator));
            this._T_SROMemberFormDeveloperObject = new EntitySet<T_SROMemberFormDeveloperObject>(new Action<T_SROMemberFormDeveloperObject>(this.attach_T_SROMemberFormDeveloperObject), new Action<T_SROMemberFormDeveloperObject>(this.detach_T_SROMemberFormDeveloperObject));
            this._T_SROMemberFormDeveloperObjectServiceCategory = new EntitySet<T_SROMemberFormDeveloperObjectServiceCategory>(new Action<T_SROMemberFormDeveloperObjectServiceCategory>(this.attach_T_SROMemberFormDeveloperObjectServiceCategory), new Action<T_SROMemberFormDeveloperObjectServiceCategory>(this.detach_T_SROMemberFormDeveloperObjectServiceCategory));
            this._T_SROMemberFormDimensionGain = new EntitySet<T_SROMemberFormDimensionGain>(new Action<T_SROMemberFormDimensionGain>(this.attach_T_SROMemberFormDimensionGain), new Action<T_SROMemberFormDimensionGain>(this.detach_T_SROMemberFormDimensionGain));
            this._T_SROMemberFormEntityRecommendation = new EntitySet<T_SROMemberFormEntityRecommendation>(new Action<T_SROMemberFormEntityRecommendation>(this.attach_T_SROMemberFormEntityRecommendation), new Action<T_SROMemberFormEntityRecommendation>(this.detach_T_SROMemberFormEntityRecommendation));
            this._T_SROMemberFormInformationDocument = new EntitySet<T_SROMemberFormInformationDocument>(new Action<T_SROMemberFormInformationDocument>(this.attach_T_SROMemberFormInformationDocument), new Action<T_SROMemberFormInformationDocument>(this.detach_T_SROMemberFormInformationDocument));
            this._T_SROMemberFormInspection = new EntitySet<T_SROMemberFormInspection>(new Action<T_SROMemberFormInspection>(this.attach_T_SROMemberFormInspection), new Action<T_SROMemberFormInspection>(this.detach_T_SROMemberFormInspection));
            this._T_SROMemberFormMTB = new EntitySet<T_SROMemberFormMTB>(new Action<T_SROMemberFormMTB>(this.attach_T_SROMemberFormMTB), new Action<T_SROMemberFormMTB>(this.detach_T_SROMemberFormMTB));
            this._T_SROMemberFormMTBServiceCategory = new EntitySet<T_SROMemberFormMTBServiceCategory>(new Action<T_SROMemberFormMTBServiceCategory>(this.attach_T_SROMemberFormMTBServiceCategory), new Action<T_SROMemberFormMTBServiceCategory>(this.detach_T_SROMemberFormMTBServiceCategory));
            this._T_SROMemberFormOperation = new EntitySet<T_SROMemberFormOperation>(new Action<T_SROMemberFormOperation>(this.attach_T_SROMemberFormOperation), new Action<T_SROMemberFormOperation>(this.detach_T_SROMemberFormOperation));
            this._T_SROMemberFormOperationGuarantee = new EntitySet<T_SROMemberFormOperationGuarantee>(new Action<T_SROMemberFormOperationGuarantee>(this.attach_T_SROMemberFormOperationGuarantee), new Action<T_SROMemberFormOperationGuarantee>(this.detach_T_SROMemberFormOperationGuarantee));
            // Wired to the ChangeUser callbacks, unlike _T_MemberFellowDocumentHistory, which uses
            // T_User.
            this._T_SROMemberOrderInfoHistory_T_User = new EntitySet<T_MemberFellowDocumentHistory>(new Action<T_MemberFellowDocumentHistory>(this.attach_T_SROMemberOrderInfoHistory_T_User), new Action<T_MemberFellowDocumentHistory>(this.detach_T_SROMemberOrderInfoHistory_T_User));
            this._T_SROMemberWorker = new EntitySet<T_SROMemberWorker>(new Action<T_SROMemberWorker>(this.attach_T_SROMemberWorker), new Action<T_SROMemberWorker>(this.detach_T_SROMemberWorker));
            this._T_SROMemberWorkerEducation = new EntitySet<T_SROMemberWorkerEducation>(new Action<T_SROMemberWorkerEducation>(this.attach_T_SROMemberWorkerEducation), new Action<T_SROMemberWorkerEducation>(this.detach_T_SROMemberWorkerEducation));
            this._T_SROMemberWorkerTraining = new EntitySet<T_SROMemberWorkerTraining>(new Action<T_SROMemberWorkerTraining>(this.attach_T_SROMemberWorkerTraining), new Action<T_SROMemberWorkerTraining>(this.detach_T_SROMemberWorkerTraining));
            this._T_StockCategory = new EntitySet<T_StockCategory>(new Action<T_StockCategory>(this.attach_T_StockCategory), new Action<T_StockCategory>(this.detach_T_StockCategory));
            this._T_StockItem = new EntitySet<T_StockItem>(new Action<T_StockItem>(this.attach_T_StockItem), new Action<T_StockItem>(this.detach_T_StockItem));
            this._T_StockOnWarehouse = new EntitySet<T_StockOnWarehouse>(new Action<T_StockOnWarehouse>(this.attach_T_StockOnWarehouse), new Action<T_StockOnWarehouse>(this.detach_T_StockOnWarehouse));
            this._T_SYS_Menu = new EntitySet<T_SYS_Menu>(new Action<T_SYS_Menu>(this.attach_T_SYS_Menu), new Action<T_SYS_Menu>(this.detach_T_SYS_Menu));
            // Wired to the ChangeUser callbacks, unlike _T_SYS_Menu, which uses T_User.
            this._T_SYS_ME_41_T_USER = new EntitySet<T_SYS_Menu>(new Action<T_SYS_Menu>(this.attach_T_SYS_ME_41_T_USER), new Action<T_SYS_Menu>(this.detach_T_SYS_ME_41_T_USER));
            this._T_TypeBuildingObjects = new EntitySet<T_TypeBuildingObjects>(new Action<T_TypeBuildingObjects>(this.attach_T_TypeBuildingObjects), new Action<T_TypeBuildingObjects>(this.detach_T_TypeBuildingObjects));
            this._T_TypeBuildingProjects = new EntitySet<T_TypeBuildingProjects>(new Action<T_TypeBuildingProjects>(this.attach_T_TypeBuildingProjects), new Action<T_TypeBuildingProjects>(this.detach_T_TypeBuildingProjects));
            this._T_TypeBuildingObjectsSchema = new EntitySet<T_TypeBuildingObjectsSchema>(new Action<T_TypeBuildingObjectsSchema>(this.attach_T_TypeBuildingObjectsSchema), new Action<T_TypeBuildingObjectsSchema>(this.detach_T_TypeBuildingObjectsSchema));
            this._T_TypeBuildingObjectsToProjects = new EntitySet<T_TypeBuildingObjectsToProjects>(new Action<T_TypeBuildingObjectsToProjects>(this.attach_T_TypeBuildingObjectsToProjects), new Action<T_TypeBuildingObjectsToProjects>(this.detach_T_TypeBuildingObjectsToProjects));
            this._T_TypeLawActs = new EntitySet<T_TypeLawActs>(new Action<T_TypeLawActs>(this.attach_T_TypeLawActs), new Action<T_TypeLawActs>(this.detach_T_TypeLawActs));
            this._T_TypeLawActsItem = new EntitySet<T_TypeLawActsItem>(new Action<T_TypeLawActsItem>(this.attach_T_TypeLawActsItem), new Action<T_TypeLawActsItem>(this.detach_T_TypeLawActsItem));
            this._T_TypeOversightCommitteeGroup = new EntitySet<T_TypeOversightCommitteeGroup>(new Action<T_TypeOversightCommitteeGroup>(this.attach_T_TypeOversightCommitteeGroup), new Action<T_TypeOversightCommitteeGroup>(this.detach_T_TypeOversightCommitteeGroup));
            this._T_TypeOversightCommitteeUser = new EntitySet<T_TypeOversightCommitteeUser>(new Action<T_TypeOversightCommitteeUser>(this.attach_T_TypeOversightCommitteeUser), new Action<T_TypeOversightCommitteeUser>(this.detach_T_TypeOversightCommitteeUser));
            this._T_TypePosition = new EntitySet<T_TypePosition>(new Action<T_TypePosition>(this.attach_T_TypePosition), new Action<T_TypePosition>(this.detach_T_TypePosition));
            this._T_TypeViolationLawItem = new EntitySet<T_TypeViolationLawItem>(new Action<T_TypeViolationLawItem>(this.attach_T_TypeViolationLawItem), new Action<T_TypeViolationLawItem>(this.detach_T_TypeViolationLawItem));
            this._T_UserCompany = new EntitySet<T_UserCompany>(new Action<T_UserCompany>(this.attach_T_UserCompany), new Action<T_UserCompany>(this.detach_T_UserCompany));
            this._T_UserGroup = new EntitySet<T_UserGroup>(new Action<T_UserGroup>(this.attach_T_UserGroup), new Action<T_UserGroup>(this.detach_T_UserGroup));
            // Wired to the ChangeUser callbacks, unlike _T_UserGroup, which uses T_User.
            this._T_USERGR_8_T_USER = new EntitySet<T_UserGroup>(new Action<T_UserGroup>(this.attach_T_USERGR_8_T_USER), new Action<T_UserGroup>(this.detach_T_USERGR_8_T_USER));
            this._T_UserPermission = new EntitySet<T_UserPermission>(new Action<T_UserPermission>(this.attach_T_UserPermission), new Action<T_UserPermission>(this.detach_T_UserPermission));
            // Wired to the User callbacks, unlike _T_UserPermission, which uses T_User.
            this._T_USERPE_13_T_USER = new EntitySet<T_UserPermission>(new Action<T_UserPermission>(this.attach_T_USERPE_13_T_USER), new Action<T_UserPermission>(this.detach_T_USERPE_13_T_USER));
            this._T_Warehouse = new EntitySet<T_Warehouse>(new Action<T_Warehouse>(this.attach_T_Warehouse), new Action<T_Warehouse>(this.detach_T_Warehouse));
            this._T_AttachedWordTemplate = new EntitySet<T_AttachedWordTemplate>(new Action<T_AttachedWordTemplate>(this.attach_T_AttachedWordTemplate), new Action<T_AttachedWordTemplate>(this.detach_T_AttachedWordTemplate));
        }

        /// <summary>
        /// Has no Column or DataMember attribute, so it is neither loaded, saved nor sent. It
        /// exists only on the instance in memory.
        /// </summary>
        private List<T_SYS_Permissions> _permissions;

        public List<T_SYS_Permissions> Permissions
        {
            get
            {
                // Creates the list on first read. Readers never see null, even after
                // deserialization, which skips field initializers.
                if (_permissions == null)
                    _permissions = new List<T_SYS_Permissions>();

                return _permissions;
            }
            // Accepts null, but the next read then returns a fresh empty list, so a null
            // assignment works as a reset.
            set
            {
                _permissions = value;
            }
        }

        /// <summary>
        /// Name constant for Permissions, matching the pattern of the mapped properties.
        /// </summary>
        public const string PermissionsField = "Permissions";

        /// <summary>
        /// Joins Firstname, Name and Surname with single spaces. C# concatenation treats null as
        /// empty, so with Firstname null, Name "B" and Surname "C" the result is " B C" with a
        /// leading space, and with all three null it is two spaces.
        /// </summary>
        public string FIO => 
            _Firstname + " " + _Name + " " + _Surname;
        /// <summary>
        /// Name constant for FIO. FIO has no DataMember, so it is recomputed on each side rather
        /// than sent.
        /// </summary>
        public const string FIOField = "FIO";

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL neither loads nor saves it. It is sent because
        /// it is a DataMember without an Order, and such members are written before all ordered
        /// ones, so DocumentCount precedes Id in the message.
        /// </summary>
        [DataMember]
        public int DocumentCount { get; set; }
    }
}
