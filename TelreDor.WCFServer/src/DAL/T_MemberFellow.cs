/*
 * Maps one row of dbo.T_MemberFellow for LINQ to SQL and sends the same object to WCF clients
 * through DataContract serialization. Each column setter writes its backing field only when the
 * value changes, calling SendPropertyChanging before the write and SendPropertyChanged after it.
 * Four foreign-key columns are paired with reference properties that keep the key, the referenced
 * entity and that entity's back collection in step. Three child collections are EntitySets whose
 * attach and detach callbacks point each child back at this record. Initialize must run before any
 * relation is touched, and both the constructor and the deserialization callback run it. The
 * serializing flag is true only between the two serialization callbacks, and while it is set,
 * collections that were never loaded are sent as absent.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Data.Linq.SqlClient;
    using TelreDor.WCFServer.DataContracts.Base;

    /// <summary>
    /// IsReference=true makes the serializer write each object once and refer back to it
    /// afterwards. This matters whenever the graph holds the same object twice, such as a record
    /// and children that refer to it.
    /// </summary>
    [Table(Name="dbo.T_MemberFellow")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class T_MemberFellow : StateEntity
    {
        #region Поля сущности

        /// <summary>
        /// These strings equal the member names declared below, including the relation, collection
        /// and display members, so renaming a property means changing its constant as well.
        /// </summary>
        public const string IdField                                 = "Id";
        public const string TimestampField                          = "Timestamp";
        public const string ChangeUserIdField                       = "ChangeUserId";
        public const string ChangeDateField                         = "ChangeDate";
        public const string SROIdField                              = "SROId";
        public const string RegistrationDateField                   = "RegistrationDate";
        public const string NumberField                             = "Number";
        public const string DecisionTypeIdField                     = "DecisionTypeId";
        public const string DecisionDateField                       = "DecisionDate";
        public const string DecisionUserIdField                     = "DecisionUserId";
        public const string DecisionCommentField                    = "DecisionComment";
        public const string ExcludeDateField                        = "ExcludeDate";
        public const string ExcludeNumberField                      = "ExcludeNumber";
        public const string ExcludeUserIdField                      = "ExcludeUserId";
        public const string CertificateNumberField                  = "CertificateNumber";
        public const string CertificateDateField                    = "CertificateDate";
        public const string CertificateIssueDateField               = "CertificateIssueDate";
        public const string IsDeletedField                          = "IsDeleted";
        public const string SROMemberFormIdField                    = "SROMemberFormId";
        public const string GeneralValueIdField                     = "GeneralValueId";
        public const string OrderNumberField                        = "OrderNumber";
        public const string ExcludeDescField                        = "ExcludeDesc";
        public const string IsExcludeField                          = "IsExclude";
        public const string GidField                                = "Gid";
        public const string IsRegistrationDateAutomaticRecoveryField = "IsRegistrationDateAutomaticRecovery";
        public const string IsRegistrationDateApprovedField         = "IsRegistrationDateApproved";
        public const string T_EntryApplicationField                 = "T_EntryApplication";
        public const string T_CompanyField                          = "T_Company";
        public const string T_SYS_DecisionTypeField                 = "T_SYS_DecisionType";
        public const string T_UserField                             = "T_User";
        public const string ChangeUserField                         = "ChangeUser";
        public const string ExcludeUserField                        = "ExcludeUser";
        public const string T_MemberFellowDocumentHistoryField      = "T_MemberFellowDocumentHistory";
        public const string T_MemberFellowServiceField              = "T_MemberFellowService";
        public const string EnterEntryApplicationIdField            = "EnterEntryApplicationId";
        public const string OrganizationNameField                   = "OrganizationName";
        public const string OrganizationShortNameField              = "OrganizationShortName";
        public const string INNField                                = "INN";
        /// <summary>
        /// Unlike the constants above, CertificateDateFrom and CertificateDateTo name no property
        /// of this class.
        /// </summary>
        public const string CertificateDateFrom                     = "CertificateDateFrom";
        public const string CertificateDateTo                       = "CertificateDateTo";
        #endregion

        #region Локальные поля

        /// <summary>
        /// Backing fields are written directly only by the property setters and the reference
        /// setters below. Writing them anywhere else would skip the change calls.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private int _SROId;

        private System.DateTime _RegistrationDate;

        private string _Number;

        private int _DecisionTypeId;

        private System.DateTime _DecisionDate;

        private int _DecisionUserId;

        private string _DecisionComment;

        private System.Nullable<System.DateTime> _ExcludeDate;

        private string _ExcludeNumber;

        private System.Nullable<int> _ExcludeUserId;

        private string _CertificateNumber;

        private System.Nullable<System.DateTime> _CertificateDate;

        private System.Nullable<System.DateTime> _CertificateIssueDate;

        private bool _IsDeleted;

        private System.Nullable<int> _SROMemberFormId;

        private System.Nullable<int> _GeneralValueId;

        private string _OrderNumber;

        private string _ExcludeDesc;

        private bool _IsExclude;

        private System.Guid _Gid;
        
        private bool _IsRegistrationDateAutomaticRecovery;

        private bool _IsRegistrationDateApproved;

        /// <summary>
        /// There is one EntitySet per child table and one EntityRef per parent reference, and
        /// Initialize creates or resets all of them. If an EntitySet were left null, the collection
        /// getters and setters would throw NullReferenceException.
        /// </summary>
        private EntitySet<T_EntryApplication> _T_EntryApplication;

        private EntityRef<T_Company> _T_Company;

        private EntityRef<T_SYS_DecisionType> _T_SYS_DecisionType;

        private EntityRef<T_User> _T_User;

        /// <summary>
        /// _T_User, _ChangeUser and _ExcludeUser all point at T_User, through DecisionUserId,
        /// ChangeUserId and ExcludeUserId respectively.
        /// </summary>
        private EntityRef<T_User> _ChangeUser;

        private EntityRef<T_User> _ExcludeUser;

        private EntitySet<T_MemberFellowDocumentHistory> _T_MemberFellowDocumentHistory;

        private EntitySet<T_MemberFellowService> _T_MemberFellowService;

        /// <summary>
        /// The serializing flag carries no DataMember, so it is never sent, and a deserialized
        /// object starts with it false.
        /// </summary>
        private bool serializing;
        #endregion

        #region Конструктор
        public T_MemberFellow()
        {
            // Objects built by the DataContract serializer skip this constructor, so the same
            // setup is repeated in OnDeserializing.
            this.Initialize();
        }
        #endregion

        #region Свойства, сгенерированные по таблице.
        /// <summary>
        /// The database assigns this identity key on insert, and AutoSync.OnInsert copies it back
        /// after SubmitChanges, so a new object reads 0 until then. UpdateCheck.Never on this and
        /// every other column leaves conflict detection to Timestamp alone.
        /// </summary>
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Each setter compares first and does nothing when the value is unchanged, so
                // assigning the same value raises neither change call.
                if ((this._Id != value))
                {
                    // SendPropertyChanging runs before the field is overwritten, so anything
                    // reacting to it still sees the old value.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// SQL Server changes a rowversion on every update. IsVersion makes LINQ to SQL put it in
        /// the WHERE clause of updates and deletes, so a row changed elsewhere since it was read
        /// makes SubmitChanges throw ChangeConflictException. A client must send back the Timestamp
        /// it received, because this is the only concurrency check.
        /// </summary>
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind the ChangeUser reference.
        /// </summary>
        [Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					// After ChangeUser has been loaded or assigned, this key can change only
					// through ChangeUser. For example, once ChangeUser is a user with Id 5,
					// setting ChangeUserId to 6 throws
					// ForeignKeyReferenceAlreadyHasValueException, while setting it to 5 fails the
					// equality test and does nothing.
					if (this._ChangeUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged("ChangeUserId");
                }
            }
        }
        
        /// <summary>
        /// This column is DateTime NOT NULL. A value left at default(DateTime), the year 1, lies
        /// below the SQL Server datetime minimum of 1753 and fails on insert. The same holds for
        /// RegistrationDate and DecisionDate, so all three must be set first.
        /// </summary>
        [Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
        
        /// <summary>
        /// Foreign key to T_Company; it is not tied to any table named after itself.
        /// </summary>
        [Column(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if ((this._SROId != value))
                {
					// The same guard as for ChangeUserId: once T_Company holds a value, a
					// different SROId must go through T_Company.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged("SROId");
                }
            }
        }
        
        /// <summary>
        /// RegistrationDate is a NOT NULL datetime, so it must be set before insert.
        /// </summary>
        [Column(Storage="_RegistrationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime RegistrationDate
        {
            get
            {
                return this._RegistrationDate;
            }
            set
            {
                if ((this._RegistrationDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegistrationDate = value;
                    this.SendPropertyChanged("RegistrationDate");
                }
            }
        }
        
        /// <summary>
        /// Number is NOT NULL with CanBeNull=false, so it must hold a string when the row is
        /// inserted. The database rejects values longer than 50 characters rather than cutting
        /// them.
        /// </summary>
        [Column(Storage="_Number", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                if ((this._Number != value))
                {
                    this.SendPropertyChanging();
                    this._Number = value;
                    this.SendPropertyChanged("Number");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind the T_SYS_DecisionType reference.
        /// </summary>
        [Column(Storage="_DecisionTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int DecisionTypeId
        {
            get
            {
                return this._DecisionTypeId;
            }
            set
            {
                if ((this._DecisionTypeId != value))
                {
					// Once T_SYS_DecisionType holds a value, changing the number here throws, so
					// the decision type has to be changed through that reference.
					if (this._T_SYS_DecisionType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._DecisionTypeId = value;
                    this.SendPropertyChanged("DecisionTypeId");
                }
            }
        }
        
        [Column(Storage="_DecisionDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.DateTime DecisionDate
        {
            get
            {
                return this._DecisionDate;
            }
            set
            {
                if ((this._DecisionDate != value))
                {
                    this.SendPropertyChanging();
                    this._DecisionDate = value;
                    this.SendPropertyChanged("DecisionDate");
                }
            }
        }
        
        /// <summary>
        /// DecisionUserId is the key behind the reference property named T_User, not behind a
        /// property named for decisions.
        /// </summary>
        [Column(Storage="_DecisionUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DecisionUserId
        {
            get
            {
                return this._DecisionUserId;
            }
            set
            {
                if ((this._DecisionUserId != value))
                {
					// Guarded by _T_User, for the same reason as the other key setters.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._DecisionUserId = value;
                    this.SendPropertyChanged("DecisionUserId");
                }
            }
        }
        
        /// <summary>
        /// DecisionComment is nullable and limited to 500 characters by the column.
        /// </summary>
        [Column(Storage="_DecisionComment", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string DecisionComment
        {
            get
            {
                return this._DecisionComment;
            }
            set
            {
                if ((this._DecisionComment != value))
                {
                    this.SendPropertyChanging();
                    this._DecisionComment = value;
                    this.SendPropertyChanged("DecisionComment");
                }
            }
        }
        
        /// <summary>
        /// The comparison is lifted over Nullable: null against null counts as equal, and null
        /// against a date counts as different. Clearing an ExcludeDate that is already null
        /// therefore raises nothing.
        /// </summary>
        [Column(Storage="_ExcludeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<System.DateTime> ExcludeDate
        {
            get
            {
                return this._ExcludeDate;
            }
            set
            {
                if ((this._ExcludeDate != value))
                {
                    this.SendPropertyChanging();
                    this._ExcludeDate = value;
                    this.SendPropertyChanged("ExcludeDate");
                }
            }
        }
        
        [Column(Storage="_ExcludeNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string ExcludeNumber
        {
            get
            {
                return this._ExcludeNumber;
            }
            set
            {
                if ((this._ExcludeNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ExcludeNumber = value;
                    this.SendPropertyChanged("ExcludeNumber");
                }
            }
        }
        
        /// <summary>
        /// ExcludeUserId is a nullable key, so a record with no exclusion user keeps null here
        /// rather than 0.
        /// </summary>
        [Column(Storage="_ExcludeUserId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<int> ExcludeUserId
        {
            get
            {
                return this._ExcludeUserId;
            }
            set
            {
                if ((this._ExcludeUserId != value))
                {
					// Guarded by _ExcludeUser. Once that reference holds a value, moving the key
					// to another number or to null here throws.
					if (this._ExcludeUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ExcludeUserId = value;
                    this.SendPropertyChanged("ExcludeUserId");
                }
            }
        }
        
        /// <summary>
        /// The certificate number is nullable and limited to 50 characters; the two certificate
        /// dates below are nullable too.
        /// </summary>
        [Column(Storage="_CertificateNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string CertificateNumber
        {
            get
            {
                return this._CertificateNumber;
            }
            set
            {
                if ((this._CertificateNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CertificateNumber = value;
                    this.SendPropertyChanged("CertificateNumber");
                }
            }
        }
        
        [Column(Storage="_CertificateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<System.DateTime> CertificateDate
        {
            get
            {
                return this._CertificateDate;
            }
            set
            {
                if ((this._CertificateDate != value))
                {
                    this.SendPropertyChanging();
                    this._CertificateDate = value;
                    this.SendPropertyChanged("CertificateDate");
                }
            }
        }
        
        [Column(Storage="_CertificateIssueDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<System.DateTime> CertificateIssueDate
        {
            get
            {
                return this._CertificateIssueDate;
            }
            set
            {
                if ((this._CertificateIssueDate != value))
                {
                    this.SendPropertyChanging();
                    this._CertificateIssueDate = value;
                    this.SendPropertyChanged("CertificateIssueDate");
                }
            }
        }
        
        /// <summary>
        /// IsDeleted and the other Bit NOT NULL flags default to false on a new object, and that
        /// value is stored if they are left alone.
        /// </summary>
        [Column(Storage="_IsDeleted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if ((this._IsDeleted != value))
                {
                    this.SendPropertyChanging();
                    this._IsDeleted = value;
                    this.SendPropertyChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// SROMemberFormId and GeneralValueId have no reference property in this class, so no guard
        /// applies and any value can be set here.
        /// </summary>
        [Column(Storage="_SROMemberFormId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<int> SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged("SROMemberFormId");
                }
            }
        }
        
        [Column(Storage="_GeneralValueId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<int> GeneralValueId
        {
            get
            {
                return this._GeneralValueId;
            }
            set
            {
                if ((this._GeneralValueId != value))
                {
                    this.SendPropertyChanging();
                    this._GeneralValueId = value;
                    this.SendPropertyChanged("GeneralValueId");
                }
            }
        }
        
        /// <summary>
        /// OrderNumber is limited to 32 characters, shorter than the other number columns.
        /// </summary>
        [Column(Storage="_OrderNumber", DbType="NVarChar(32)", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string OrderNumber
        {
            get
            {
                return this._OrderNumber;
            }
            set
            {
                if ((this._OrderNumber != value))
                {
                    this.SendPropertyChanging();
                    this._OrderNumber = value;
                    this.SendPropertyChanged("OrderNumber");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) places no practical length limit on ExcludeDesc.
        /// </summary>
        [Column(Storage="_ExcludeDesc", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string ExcludeDesc
        {
            get
            {
                return this._ExcludeDesc;
            }
            set
            {
                if ((this._ExcludeDesc != value))
                {
                    this.SendPropertyChanging();
                    this._ExcludeDesc = value;
                    this.SendPropertyChanged("ExcludeDesc");
                }
            }
        }
        
        [Column(Storage="_IsExclude", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool IsExclude
        {
            get
            {
                return this._IsExclude;
            }
            set
            {
                if ((this._IsExclude != value))
                {
                    this.SendPropertyChanging();
                    this._IsExclude = value;
                    this.SendPropertyChanged("IsExclude");
                }
            }
        }
        
        /// <summary>
        /// Gid is a NOT NULL uniqueidentifier. Nothing in this class fills it in, so it is stored
        /// as whatever value it holds at insert.
        /// </summary>
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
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
        
        [Column(Storage="_IsRegistrationDateAutomaticRecovery", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public bool IsRegistrationDateAutomaticRecovery
        {
            get
            {
                return this._IsRegistrationDateAutomaticRecovery;
            }
            set
            {
                if ((this._IsRegistrationDateAutomaticRecovery != value))
                {
                    this.SendPropertyChanging();
                    this._IsRegistrationDateAutomaticRecovery = value;
                    this.SendPropertyChanged("IsRegistrationDateAutomaticRecovery");
                }
            }
        }
        
        [Column(Storage="_IsRegistrationDateApproved", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public bool IsRegistrationDateApproved
        {
            get
            {
                return this._IsRegistrationDateApproved;
            }
            set
            {
                if ((this._IsRegistrationDateApproved != value))
                {
                    this.SendPropertyChanging();
                    this._IsRegistrationDateApproved = value;
                    this.SendPropertyChanged("IsRegistrationDateApproved");
                }
            }
        }
        #endregion

        #region Таблицы, участвующие в отношениях.
        
        /// <summary>
        /// Holds the entry applications whose MemberFellowId equals this Id. EmitDefaultValue=false
        /// together with the null returned during serialization drops the member from the message.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 27, EmitDefaultValue=false)]
        [Association(Name="FK_T_EntryApplication_T_MemberFellow", Storage="_T_EntryApplication", OtherKey="MemberFellowId", DeleteRule="NO ACTION")]
        public EntitySet<T_EntryApplication> T_EntryApplication
        {
            get
            {
                // While serializing, a set that was never loaded or assigned returns null instead
                // of itself. The serializer then does not enumerate it and load every related row.
                // Outside serialization, the set itself is returned.
                if ((serializing && !this._T_EntryApplication.HasLoadedOrAssignedValues))
                {
                    return null;
                }
                return this._T_EntryApplication;
            }
            set
            {
                // Assign replaces the contents, not the set object, so the attach and detach
                // callbacks wired in Initialize stay in place.
                this._T_EntryApplication.Assign(value);
            }
        }

        /// <summary>
        /// This reference has no DataMember, so only SROId travels to clients, not the company
        /// object.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
        public T_Company T_Company
        {
            get
            {
                return this._T_Company.Entity;
            }
            set
            {
                T_Company previousValue = this._T_Company.Entity;
                // The second test lets the very first assignment through even when the value
                // equals the current Entity, such as null on a fresh object. After that assignment
                // the reference counts as assigned, and the SROId guard takes effect.
                if (((previousValue != value) 
                            || (this._T_Company.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Entity is cleared before Remove. If removal from the old company's
                        // collection leads back into this setter, it finds no previous value with
                        // the reference already assigned, so the condition fails and the call
                        // stops.
                        this._T_Company.Entity = null;
                        previousValue.T_MemberFellow.Remove(this);
                    }
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new company's collection keeps the other side of the
                        // relation in step with this one.
                        value.T_MemberFellow.Add(this);
                        // The key is copied into the backing field rather than through SROId,
                        // because that setter would throw now that the reference holds a value.
                        // Assigning a company with Id 7, for example, leaves SROId at 7.
                        this._SROId = value.Id;
                    }
                    else
                    {
                        // Clearing the reference sets SROId to 0, not null, because the column is
                        // a non-nullable int.
                        this._SROId = default(int);
                    }
                    this.SendPropertyChanged("T_Company");
                }
            }
        }
        
        /// <summary>
        /// This setter works the same way as T_Company's and keeps DecisionTypeId in step. Clearing
        /// the reference leaves DecisionTypeId at 0.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_SYS_DecisionType", Storage="_T_SYS_DecisionType", ThisKey="DecisionTypeId", IsForeignKey=true)]
        public T_SYS_DecisionType T_SYS_DecisionType
        {
            get
            {
                return this._T_SYS_DecisionType.Entity;
            }
            set
            {
                T_SYS_DecisionType previousValue = this._T_SYS_DecisionType.Entity;
                if (((previousValue != value) 
                            || (this._T_SYS_DecisionType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_DecisionType.Entity = null;
                        previousValue.T_MemberFellow.Remove(this);
                    }
                    this._T_SYS_DecisionType.Entity = value;
                    if ((value != null))
                    {
                        value.T_MemberFellow.Add(this);
                        this._DecisionTypeId = value.Id;
                    }
                    else
                    {
                        this._DecisionTypeId = default(int);
                    }
                    this.SendPropertyChanged("T_SYS_DecisionType");
                }
            }
        }
        
        /// <summary>
        /// This reference is the deciding user and maps DecisionUserId; on the user side it lives
        /// in the T_MemberFellow collection.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_User", Storage="_T_User", ThisKey="DecisionUserId", IsForeignKey=true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                if (((previousValue != value) 
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        // The old user is removed from its T_MemberFellow collection after Entity
                        // is cleared, for the same reason as in T_Company.
                        previousValue.T_MemberFellow.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_MemberFellow.Add(this);
                        // The backing field is written directly, because the DecisionUserId setter
                        // would throw once _T_User holds a value.
                        this._DecisionUserId = value.Id;
                    }
                    else
                    {
                        this._DecisionUserId = default(int);
                    }
                    this.SendPropertyChanged("T_User");
                }
            }
        }
        
        /// <summary>
        /// ChangeUser maps ChangeUserId through a separate association, so it can point at a
        /// different user than T_User does.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_User1", Storage="_ChangeUser", ThisKey="ChangeUserId", IsForeignKey=true)]
        public T_User ChangeUser
        {
            get
            {
                return this._ChangeUser.Entity;
            }
            set
            {
                T_User previousValue = this._ChangeUser.Entity;
                if (((previousValue != value) 
                            || (this._ChangeUser.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ChangeUser.Entity = null;
                        // On the user side, ChangeUser is listed in T_MemberFellow_T_User1, not in
                        // T_MemberFellow, so the three user references never share a collection.
                        previousValue.T_MemberFellow_T_User1.Remove(this);
                    }
                    this._ChangeUser.Entity = value;
                    if ((value != null))
                    {
                        value.T_MemberFellow_T_User1.Add(this);
                        // For example, assigning a user with Id 12 sets ChangeUserId to 12 without
                        // going through its guarded setter.
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged("ChangeUser");
                }
            }
        }
        
        /// <summary>
        /// ExcludeUser maps the nullable ExcludeUserId; on the user side it is listed in
        /// T_MemberFellow_T_User2.
        /// </summary>
        [Association(Name="FK_T_MemberFellow_T_User2", Storage="_ExcludeUser", ThisKey="ExcludeUserId", IsForeignKey=true)]
        public T_User ExcludeUser
        {
            get
            {
                return this._ExcludeUser.Entity;
            }
            set
            {
                T_User previousValue = this._ExcludeUser.Entity;
                if (((previousValue != value) 
                            || (this._ExcludeUser.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ExcludeUser.Entity = null;
                        previousValue.T_MemberFellow_T_User2.Remove(this);
                    }
                    this._ExcludeUser.Entity = value;
                    if ((value != null))
                    {
                        value.T_MemberFellow_T_User2.Add(this);
                        this._ExcludeUserId = value.Id;
                    }
                    else
                    {
                        // Because ExcludeUserId is nullable, clearing this reference stores null
                        // rather than 0.
                        this._ExcludeUserId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ExcludeUser");
                }
            }
        }
        
        /// <summary>
        /// Document history rows whose MemberFellowId equals this Id. They are serialized under the
        /// same null rule as the entry applications.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 28, EmitDefaultValue=false)]
        [Association(Name="FK_T_MemberFellowDocumentHistory_T_MemberFellow", Storage="_T_MemberFellowDocumentHistory", OtherKey="MemberFellowId", DeleteRule="NO ACTION")]
        public EntitySet<T_MemberFellowDocumentHistory> T_MemberFellowDocumentHistory
        {
            get
            {
                // A document history set that was never loaded or assigned is sent as absent
                // rather than loaded just for serialization.
                if ((serializing && !this._T_MemberFellowDocumentHistory.HasLoadedOrAssignedValues))
                {
                    return null;
                }
                return this._T_MemberFellowDocumentHistory;
            }
            set
            {
                this._T_MemberFellowDocumentHistory.Assign(value);
            }
        }
        
        /// <summary>
        /// Service rows whose MemberFellowId equals this Id, handled the same way as the other two
        /// collections.
        /// </summary>
        [Association(Name="FK_T_MemberFellowService_T_MemberFellow", Storage="_T_MemberFellowService", OtherKey="MemberFellowId", DeleteRule="NO ACTION")]
        [System.Runtime.Serialization.DataMember(Order = 29, EmitDefaultValue=false)]
        public EntitySet<T_MemberFellowService> T_MemberFellowService
        {
            get
            {
                if ((serializing && !this._T_MemberFellowService.HasLoadedOrAssignedValues))
                {
                    return null;
                }
                return this._T_MemberFellowService;
            }
            set
            {
                // The service set object is kept and only its contents are replaced, so its
                // callbacks stay wired.
                this._T_MemberFellowService.Assign(value);
            }
        }
        #endregion

        #region Присоединение/отсоединение связанных таблиц.
        
        /// <summary>
        /// _T_EntryApplication calls this when an item is added. Setting the child's T_MemberFellow
        /// to this record ties the child's side of the relation here, and SendPropertyChanging
        /// first reports this record as changing.
        /// </summary>
        private void attach_T_EntryApplication(T_EntryApplication entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberFellow = this;
        }
        
        /// <summary>
        /// _T_EntryApplication calls this when an item is removed. Setting the child's reference to
        /// null unlinks it from this record.
        /// </summary>
        private void detach_T_EntryApplication(T_EntryApplication entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberFellow = null;
        }
        
        /// <summary>
        /// The same pattern for document history: adding a row to the set points that row at this
        /// record.
        /// </summary>
        private void attach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberFellow = this;
        }
        
        /// <summary>
        /// Removing a row from the document history set clears that row's reference to this record.
        /// </summary>
        private void detach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberFellow = null;
        }
        
        /// <summary>
        /// Adding a service to the set points that service at this record.
        /// </summary>
        private void attach_T_MemberFellowService(T_MemberFellowService entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberFellow = this;
        }
        
        /// <summary>
        /// Removing a service from the set clears that service's reference to this record.
        /// </summary>
        private void detach_T_MemberFellowService(T_MemberFellowService entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberFellow = null;
        }
        #endregion

        #region Инициализация внутренних коллекций.
        /// <summary>
        /// Builds fresh EntitySets bound to this object's callbacks and resets each reference to an
        /// empty EntityRef. An empty EntityRef has no loaded or assigned value, so the key setters
        /// stay unguarded until a reference is set. Calling this on an object that is already in
        /// use would discard any children it had loaded.
        /// </summary>
        private void Initialize()
        {
            this._T_EntryApplication = new EntitySet<T_EntryApplication>(new Action<T_EntryApplication>(this.attach_T_EntryApplication), new Action<T_EntryApplication>(this.detach_T_EntryApplication));
            this._T_Company = default(EntityRef<T_Company>);
            this._T_SYS_DecisionType = default(EntityRef<T_SYS_DecisionType>);
            this._T_User = default(EntityRef<T_User>);
            this._ChangeUser = default(EntityRef<T_User>);
            this._ExcludeUser = default(EntityRef<T_User>);
            this._T_MemberFellowDocumentHistory = new EntitySet<T_MemberFellowDocumentHistory>(new Action<T_MemberFellowDocumentHistory>(this.attach_T_MemberFellowDocumentHistory), new Action<T_MemberFellowDocumentHistory>(this.detach_T_MemberFellowDocumentHistory));
            this._T_MemberFellowService = new EntitySet<T_MemberFellowService>(new Action<T_MemberFellowService>(this.attach_T_MemberFellowService), new Action<T_MemberFellowService>(this.detach_T_MemberFellowService));
        }
        
        #endregion

        #region WCF Serialization callbacks
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context) {
            // The DataContract serializer creates the object without running the constructor, so
            // this callback builds the sets before any member is read. Without it, the collection
            // setters would call Assign on null and throw.
            this.Initialize();
        }
        
        [global::System.Runtime.Serialization.OnSerializingAttribute()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context) {
            // From here until OnSerialized, the collection getters hide sets that were never
            // loaded or assigned.
            this.serializing = true;
        }
        
        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context) {
            // Resetting the flag restores normal behaviour, where reading a collection returns the
            // set and may load it.
            this.serializing = false;
        }
        #endregion

        #region Дополнительные поля

        /// <summary>
        /// These display fields carry DataMember but no Column, so LINQ to SQL neither loads nor
        /// saves them. They stay at their defaults on objects read from the database until other
        /// code fills them. Having no Order, they are written before the ordered members, sorted
        /// alphabetically.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int EnterEntryApplicationId
        { get; set; }

        /// <summary>
        /// OrganizationName and the fields below are nullable strings that travel only in the WCF
        /// message.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string OrganizationName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string OrganizationShortName { get; set; }

        /// <summary>
        /// INN is sent as a string and is not checked or formatted here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string INN { get; set; }
        #endregion

    	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
