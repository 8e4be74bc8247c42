/*
 * Maps one row of dbo.T_SROMemberLawInfo to an object that LINQ to SQL can track and WCF can
 * serialize. Each column property raises changing and changed notifications around its write. Two
 * foreign-key associations keep the key columns and the other side's T_SROMemberLawInfo
 * collections in step. Three unmapped proxy properties mirror the linked participant agreement's
 * number, signing date and deleted flag. They are refreshed through an override of
 * SendPropertyChanged, which subscribes to that agreement's PropertyChanged.
 * CreatePropertyDescription supplies captions, length limits and visibility for building an edit
 * form.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Attributes;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// IsReference = true makes the serializer write shared objects once and link to them. This
	/// entity also sits inside the agreement's and form's T_SROMemberLawInfo collections, so the
	/// object graph can loop back on itself.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawInfo")]
    [DataContract(IsReference = true)]
    public class T_SROMemberLawInfo : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// WCF's DataContractSerializer does not run constructors. The same Initialize call is
        /// therefore repeated in OnDeserializing, so both creation paths start with empty
        /// association references.
        /// </summary>
        public T_SROMemberLawInfo()
		{
			Initialize();
		}

		private int _Id;
        /// <summary>
        /// These name constants are passed to SendPropertyChanged and used as case labels in
        /// CreatePropertyDescription. Renaming a property without its constant breaks both the
        /// change notifications and the form metadata.
        /// </summary>
        public const string IdField = "Id";

		private global::System.Data.Linq.Binary _Timestamp;
        public const string TimestampField = "Timestamp";

		private int _ChangeUserId;
        public const string ChangeUserIdField = "ChangeUserId";

		private System.DateTime _ChangeDate;
        public const string ChangeDateField = "ChangeDate";

		private string _ShortName;
        public const string ShortNameField = "ShortName";

		private string _FullName;
        public const string FullNameField = "FullName";

		private string _JurAdress;
        public const string JurAdressField = "JurAdress";

		private string _FactAddress;
        public const string FactAddressField = "FactAddress";

		private System.Nullable<System.DateTime> _SROMemberCreationDate;
        public const string SROMemberCreationDateField = "SROMemberCreationDate";

		private System.Nullable<decimal> _HoldingFederal;
        public const string HoldingFederalField = "HoldingFederal";

		private System.Nullable<decimal> _HoldingFederalSubject;
        public const string HoldingFederalSubjectField = "HoldingFederalSubject";

		private System.Nullable<decimal> _HoldingPrivate;
        public const string HoldingPrivateField = "HoldingPrivate";

		private System.Nullable<decimal> _HoldingCorporate;
        public const string HoldingCorporateField = "HoldingCorporate";

		private System.Nullable<decimal> _HoldingForeign;
        public const string HoldingForeignField = "HoldingForeign";

		private string _DirectorFIO;
        public const string DirectorFIOField = "DirectorFIO";

		private System.Nullable<System.DateTime> _DirectorBirthday;
        public const string DirectorBirthdayField = "DirectorBirthday";

		private string _DirectorPost;
        public const string DirectorPostField = "DirectorPost";

		private string _DirectorEducation;
        public const string DirectorEducationField = "DirectorEducation";

		private string _DirectorLastJobs;
        public const string DirectorLastJobsField = "DirectorLastJobs";

		private string _DirectorLastPosts;
        public const string DirectorLastPostsField = "DirectorLastPosts";

		private System.Nullable<int> _ParticipantAggreementId;
        public const string ParticipantAggreementIdField = "ParticipantAggreementId";

		private int _SROMemberFormId;
        public const string SROMemberFormIdField = "SROMemberFormId";

		private System.Guid _Gid;

        public const string GidField = "Gid";

		/// <summary>
		/// HasLoadedOrAssignedValue on this reference separates "never touched" from "explicitly
		/// set to null". Several setters below branch on that distinction.
		/// </summary>
		private EntityRef<T_ParticipantAgreement> _T_ParticipantAgreement;

        public const string T_ParticipantAgreementField = "T_ParticipantAgreement";

		private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        public const string T_SROMemberFormField = "T_SROMemberForm";

        /// <summary>
        /// Holds the agreement that T_ParticipantAgreement_PropertyChanged is currently attached
        /// to. When the association moves to another agreement, the handler can then be detached
        /// from the old one.
        /// </summary>
        private T_ParticipantAgreement _participantAgreement;

		/// <summary>
		/// Runs before any DataMember is written during deserialization, doing the work the skipped
		/// constructor would have done.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// default(EntityRef&lt;T&gt;) is an empty reference with nothing loaded or assigned, so
		/// HasLoadedOrAssignedValue starts false.
		/// </summary>
		private void Initialize()
		{
			this._T_ParticipantAgreement = default(EntityRef<T_ParticipantAgreement>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}   
        /// <summary>
        /// The association property carries no DataMember, so this property is what carries the
        /// linked agreement across WCF. The getter returns null whenever no value has been loaded
        /// or assigned.
        /// </summary>
        [NotTruncated]
        [DataMember]
        public T_ParticipantAgreement SP_T_ParticipantAgreement
        {
            get
            {
                if (!_T_ParticipantAgreement.HasLoadedOrAssignedValue)
                {
                    return null;
                }
                return this._T_ParticipantAgreement.Entity;
            }            
            set
            {
                // Writing null into an untouched reference is ignored on purpose. Passing it to
                // the association setter would mark the reference as assigned and set
                // ParticipantAggreementId to null, and any later assignment of
                // ParticipantAggreementId would then throw
                // ForeignKeyReferenceAlreadyHasValueException.
                if (_T_ParticipantAgreement.HasLoadedOrAssignedValue == false && value == null)
                    return;
                this.T_ParticipantAgreement = value;
            }
        }

        private bool _arbitrationAggreementCreated;
        // эти свойства нужны для того, чтобы их отображать в виде прокси поля
        [DataMember]
        public bool ArbitrationAggreementCreated
        {
            get
            {
                return _arbitrationAggreementCreated;
            }
            set
            {
                // Unlike the column setters there is no equality check here, so assigning the same
                // value still raises both notifications.
                SendPropertyChanging();
                _arbitrationAggreementCreated = value;
                SendPropertyChanged(ArbitrationAggreementCreatedField);
            }
        }
        public const string ArbitrationAggreementCreatedField = "ArbitrationAggreementCreated";

        private DateTime? _arbitrationAggreementDate;
        [DataMember]
        public DateTime? ArbitrationAggreementDate
        {
            get
            {
                return _arbitrationAggreementDate;
            }
            set
            {
                SendPropertyChanging();
                // A non-null date is also written into the linked agreement's DateSign. Setting
                // null changes only the proxy and leaves DateSign as it was.
                if (_T_ParticipantAgreement.Entity != null && value.HasValue)
                    _T_ParticipantAgreement.Entity.DateSign = value.Value;
                _arbitrationAggreementDate = value;
                SendPropertyChanged(ArbitrationAggreementDateField);
            }
        }
        public const string ArbitrationAggreementDateField = "ArbitrationAggreementDate";

        private string _arbitrationAggreementId;
        [DataMember]
        public string ArbitrationAggreementId
        {
            get
            {
                return _arbitrationAggreementId;
            }
            set
            {
                SendPropertyChanging();
                _arbitrationAggreementId = value;
                SendPropertyChanged(ArbitrationAggreementIdField);
            }
        }
        public const string ArbitrationAggreementIdField = "ArbitrationAggreementId";

        /// <summary>
        /// Every notification goes to the base first. Extra work runs only when the association
        /// property itself changed, which the T_ParticipantAgreement setter signals with
        /// "T_ParticipantAgreement".
        /// </summary>
        protected override void SendPropertyChanged(string propertyName)
        {
            base.SendPropertyChanged(propertyName);
            if (propertyName == T_ParticipantAgreementField)
            {
                // Detaching from the previously remembered agreement stops its later edits from
                // updating this object after it has been unlinked.
                if (_participantAgreement != null)
                    _participantAgreement.PropertyChanged -= new PropertyChangedEventHandler(T_ParticipantAgreement_PropertyChanged);
                _participantAgreement = T_ParticipantAgreement;
                if (T_ParticipantAgreement != null)
                {
                    // Removing before adding leaves exactly one subscription, even when the same
                    // agreement is reassigned and the handler was already attached.
                    T_ParticipantAgreement.PropertyChanged -= new PropertyChangedEventHandler(T_ParticipantAgreement_PropertyChanged);
                    T_ParticipantAgreement.PropertyChanged += new PropertyChangedEventHandler(T_ParticipantAgreement_PropertyChanged);
                }
                // The proxy setters already raise their own change events, so
                // ArbitrationAggreementDate and ArbitrationAggreementId are each announced twice.
                // The recursive SendPropertyChanged calls do not loop, because their names fail
                // the check above.
                ArbitrationAggreementDate = T_ParticipantAgreement != null ? T_ParticipantAgreement.VDateSign : null;
                SendPropertyChanged(ArbitrationAggreementDateField);
                // With no agreement linked, the number proxy becomes an empty string rather than
                // null, and the date proxy becomes null. ArbitrationAggreementCreated is not
                // touched on this path.
                ArbitrationAggreementId = T_ParticipantAgreement == null ? "" : T_ParticipantAgreement.VNumber;
                SendPropertyChanged(ArbitrationAggreementIdField);
            }
        }
        /// <summary>
        /// Reads from the current T_ParticipantAgreement rather than from sender. Only "VNumber"
        /// and "VDateSign" are handled, and any other property name is ignored.
        /// </summary>
        private void T_ParticipantAgreement_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "VNumber":
                    ArbitrationAggreementId = T_ParticipantAgreement.VNumber;
                    SendPropertyChanged(ArbitrationAggreementIdField);
                    break;
                case "VDateSign":
                    ArbitrationAggreementDate = T_ParticipantAgreement.VDateSign;
                    SendPropertyChanged(ArbitrationAggreementDateField);
                    break;
            }
        }

        /// <summary>
        /// Copies state from an agreement already in the reference into the proxies, with "created"
        /// meaning the agreement is not flagged IsDeleted. Without an agreement the proxies keep
        /// their defaults: false, null and null.
        /// </summary>
        private void OnLoaded()
        {
            if (_T_ParticipantAgreement.Entity != null)
            {
                ArbitrationAggreementCreated = !_T_ParticipantAgreement.Entity.IsDeleted;
                ArbitrationAggreementDate = _T_ParticipantAgreement.Entity.VDateSign;
                ArbitrationAggreementId = _T_ParticipantAgreement.Entity.VNumber;
            }
        }        
        
	    /// <summary>
	    /// The database generates the identity key. AutoSync.OnInsert makes LINQ to SQL read the
	    /// new value back into this property after an insert.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
	    [DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Same pattern for every column setter: an equal value raises nothing, and
				// otherwise SendPropertyChanging fires before the write and SendPropertyChanged
				// after it.
				if ((this._Id != value))
				{ 
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// A rowversion column marked IsVersion is what LINQ to SQL checks for concurrency on
		/// update and delete. Every other column is marked UpdateCheck.Never, so conflicts are
		/// detected by this column alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
	    [DataMember(Order = 2)]
		public global::System.Data.Linq.Binary Timestamp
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{ 
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged(ShortNameField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{ 
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged(FullNameField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurAdress", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string JurAdress
		{
			get
			{
				return this._JurAdress;
			}
			set
			{
				if ((this._JurAdress != value))
				{ 
					this.SendPropertyChanging();
					this._JurAdress = value;
					this.SendPropertyChanged(JurAdressField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactAddress", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public string FactAddress
		{
			get
			{
				return this._FactAddress;
			}
			set
			{
				if ((this._FactAddress != value))
				{ 
					this.SendPropertyChanging();
					this._FactAddress = value;
					this.SendPropertyChanged(FactAddressField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberCreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public System.Nullable<System.DateTime> SROMemberCreationDate
		{
			get
			{
				return this._SROMemberCreationDate;
			}
			set
			{
				if ((this._SROMemberCreationDate != value))
				{
					this.SendPropertyChanging();
					this._SROMemberCreationDate = value;
					this.SendPropertyChanged(SROMemberCreationDateField);
				}
			}
		}

		/// <summary>
		/// Decimal(19,4) stores four fractional digits. The five holding columns get no MaxLength
		/// in CreatePropertyDescription.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoldingFederal", DbType="Decimal(19,4)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public System.Nullable<decimal> HoldingFederal
		{
			get
			{
				return this._HoldingFederal;
			}
			set
			{
				if ((this._HoldingFederal != value))
				{ 
					this.SendPropertyChanging();
					this._HoldingFederal = value;
					this.SendPropertyChanged(HoldingFederalField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoldingFederalSubject", DbType="Decimal(19,4)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public System.Nullable<decimal> HoldingFederalSubject
		{
			get
			{
				return this._HoldingFederalSubject;
			}
			set
			{
				if ((this._HoldingFederalSubject != value))
				{ 
					this.SendPropertyChanging();
					this._HoldingFederalSubject = value;
					this.SendPropertyChanged(HoldingFederalSubjectField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoldingPrivate", DbType="Decimal(19,4)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public System.Nullable<decimal> HoldingPrivate
		{
			get
			{
				return this._HoldingPrivate;
			}
			set
			{
				if ((this._HoldingPrivate != value))
				{ 
					this.SendPropertyChanging();
					this._HoldingPrivate = value;
					this.SendPropertyChanged(HoldingPrivateField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoldingCorporate", DbType="Decimal(19,4)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 13)]
        public System.Nullable<decimal> HoldingCorporate
		{
			get
			{
				return this._HoldingCorporate;
			}
			set
			{
				if ((this._HoldingCorporate != value))
				{
					this.SendPropertyChanging();
					this._HoldingCorporate = value;
					this.SendPropertyChanged(HoldingCorporateField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoldingForeign", DbType="Decimal(19,4)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 14)]
        public System.Nullable<decimal> HoldingForeign
		{
			get
			{
				return this._HoldingForeign;
			}
			set
			{
				if ((this._HoldingForeign != value))
				{ 
					this.SendPropertyChanging();
					this._HoldingForeign = value;
					this.SendPropertyChanged(HoldingForeignField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorFIO", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 15)]
        public string DirectorFIO
		{
			get
			{
				return this._DirectorFIO;
			}
			set
			{
				if ((this._DirectorFIO != value))
				{ 
					this.SendPropertyChanging();
					this._DirectorFIO = value;
					this.SendPropertyChanged(DirectorFIOField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorBirthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 16)]
        public System.Nullable<System.DateTime> DirectorBirthday
		{
			get
			{
				return this._DirectorBirthday;
			}
			set
			{
				if ((this._DirectorBirthday != value))
				{
					this.SendPropertyChanging();
					this._DirectorBirthday = value;
					this.SendPropertyChanged(DirectorBirthdayField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorPost", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 17)]
        public string DirectorPost
		{
			get
			{
				return this._DirectorPost;
			}
			set
			{
				if ((this._DirectorPost != value))
				{ 
					this.SendPropertyChanging();
					this._DirectorPost = value;
					this.SendPropertyChanged(DirectorPostField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorEducation", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 18)]
        public string DirectorEducation
		{
			get
			{
				return this._DirectorEducation;
			}
			set
			{
				if ((this._DirectorEducation != value))
				{ 
					this.SendPropertyChanging();
					this._DirectorEducation = value;
					this.SendPropertyChanged(DirectorEducationField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorLastJobs", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 19)]
        public string DirectorLastJobs
		{
			get
			{
				return this._DirectorLastJobs;
			}
			set
			{
				if ((this._DirectorLastJobs != value))
				{ 
					this.SendPropertyChanging();
					this._DirectorLastJobs = value;
					this.SendPropertyChanged(DirectorLastJobsField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorLastPosts", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 20)]
        public string DirectorLastPosts
		{
			get
			{
				return this._DirectorLastPosts;
			}
			set
			{
				if ((this._DirectorLastPosts != value))
				{ 
					this.SendPropertyChanging();
					this._DirectorLastPosts = value;
					this.SendPropertyChanged(DirectorLastPostsField);
				}
			}
		}

		/// <summary>
		/// Maps to the column named ParticipantAggreementId (double g), while the association above
		/// names its ThisKey the same way. Renaming one without the other breaks the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParticipantAggreementId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 21)]
        public System.Nullable<int> ParticipantAggreementId
		{
			get
			{
				return this._ParticipantAggreementId;
			}
			set
			{
				if ((this._ParticipantAggreementId != value))
				{
					// Once the agreement reference holds a loaded or assigned value, the key can
					// only change through the T_ParticipantAgreement setter. That keeps key and
					// entity from disagreeing.
					if (this._T_ParticipantAgreement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParticipantAggreementId = value;
					this.SendPropertyChanged(ParticipantAggreementIdField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 22)]
        public int SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
				    // The same guard applies here, except when ClientSettings.IsQuicklyClient is
				    // true. In that case the key may change while the loaded form stays in
				    // _T_SROMemberForm, because this setter never touches the reference.
				    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
				    {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					} 
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
        /// <summary>
        /// Not database-generated, unlike Id, so callers must assign the Guid themselves before
        /// insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 23)]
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
        /// <summary>
        /// Not serialized itself; SP_T_ParticipantAgreement wraps it for WCF. Setting it also keeps
        /// the foreign key and the agreements' T_SROMemberLawInfo collections in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawInfo_T_ParticipantAgreement", Storage="_T_ParticipantAgreement", ThisKey="ParticipantAggreementId", IsForeignKey=true)]
		public TelreDor.WCFServer.DAL.T_ParticipantAgreement T_ParticipantAgreement
		{
			get
			{
				return this._T_ParticipantAgreement.Entity;
			}
			set
			{
				TelreDor.WCFServer.DAL.T_ParticipantAgreement previousValue = this._T_ParticipantAgreement.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded or assigned. Setting null on a fresh object therefore still marks the
				// reference as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._T_ParticipantAgreement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Example: moving from the agreement with Id 5 to the one with Id 8. This
						// entity leaves 5's T_SROMemberLawInfo and joins 8's, and
						// _ParticipantAggreementId goes from 5 to 8.
						this._T_ParticipantAgreement.Entity = null;
						previousValue.T_SROMemberLawInfo.Remove(this);
					}
					this._T_ParticipantAgreement.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawInfo.Add(this);
						// The backing field is written directly, skipping the
						// ParticipantAggreementId setter, its exception and its notification.
						this._ParticipantAggreementId = value.Id;
					}
					else
					{
						this._ParticipantAggreementId = default(Nullable<int>);
					}
					// This name is the trigger the SendPropertyChanged override waits for: it
					// rewires the agreement handler and refreshes the date and number proxies.
					this.SendPropertyChanged("T_ParticipantAgreement");
				}
			}
		}
		
		/// <summary>
		/// Works like the agreement association, but no extra handling is attached to its change
		/// notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawInfo_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public TelreDor.WCFServer.DAL.T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				TelreDor.WCFServer.DAL.T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberLawInfo.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawInfo.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						// The key column is NOT NULL, so clearing the form sets the key to 0
						// instead of null.
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}                                    

        #region не сгенерированная дата контракт
        /// <summary>
        /// Метод, возвращающий дескриптор свойства объекта. Содержит информацию о свойстве,
        /// необходимую для построения пользовательской формы ввода/редактирования.
        /// <param name="propertyName">Имя свойства, для которого запрашивается описание</param>
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            // Starts from the base class metadata, then overrides it per property. Each MaxLength
            // equals the NVarChar length in that column's mapping, for example 255 for ShortName
            // and 1000 for both addresses.
            EntityPropertyInfo info = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case ShortNameField:
                    info.Caption = "Краткое наименование организации";
                    info.MaxLength = 255;
                    info.IsNullable = true;
                    break;
                case FullNameField:
                    info.Caption = "Полное наименование организации";
                    info.MaxLength = 500;
                    info.IsNullable = true;
                    break;
                case JurAdressField:
                    info.Caption = "Юридический адрес организации";
                    info.MaxLength = 1000;
                    info.IsNullable = true;
                    break;
                case FactAddressField:
                    info.Caption = "Фактический адрес организации";
                    info.MaxLength = 1000;
                    info.IsNullable = true;
                    break;
                // Date and decimal fields get a caption and nullability only, with no length
                // limit.
                case SROMemberCreationDateField:
                    info.Caption = "Дата создания организации";
                    info.IsNullable = true;
                    break;
                case HoldingFederalField:
                    info.Caption = "Доля Федеральной собственности в организации";
                    info.IsNullable = true;
                    break;
                case HoldingFederalSubjectField:
                    info.Caption = "Доля собственности объектов федерации в организации";
                    info.IsNullable = true;
                    break;
                case HoldingPrivateField:
                    info.Caption = "Доля частной собственности в организации";
                    info.IsNullable = true;
                    break;
                case HoldingCorporateField:
                    info.Caption = "Доля коллективной собственности в организации";
                    info.IsNullable = true;
                    break;
                case HoldingForeignField:
                    info.Caption = "Доля иностранной собственности в организации";
                    info.IsNullable = true;
                    break;
                case DirectorFIOField:
                    info.Caption = "ФИО руководителя";
                    info.MaxLength = 500;
                    info.IsNullable = true;
                    break;
                case DirectorBirthdayField:
                    info.Caption = "Дата рождения руководителя";
                    info.IsNullable = true;
                    break;
                case DirectorPostField:
                    info.Caption = "Наименование должности";
                    info.MaxLength = 500;
                    info.IsNullable = true;
                    break;
                case DirectorEducationField:
                    info.Caption = "Данные об образовании руководителя";
                    info.MaxLength = 500;
                    info.IsNullable = true;
                    break;
                case DirectorLastJobsField:
                    info.Caption = "Места работы руководителя за последние 5 лет";
                    info.MaxLength = 1000;
                    info.IsNullable = true;
                    break;
                case DirectorLastPostsField:
                    info.Caption = "Занимаемые должности руководителя за последние 5 лет";
                    info.MaxLength = 1000;
                    info.IsNullable = true;
                    break;
                // Every other property, including Id, Timestamp, ChangeUserId, ChangeDate, Gid,
                // both key columns and the three agreement proxies, is hidden and read-only on the
                // form.
                default:
                    info.IsHidden = true;
                    info.IsOnlyRead = true;
                    break;
            }
            return info;
        }

        /// <summary>
        /// Метод, возвращающий строку, содержащее описание объекта, детализующего его предназначение
        /// (например, для динамической шапки документа).
        /// </summary>
        public override string GetDescription()
        {
            // Returns the same fixed caption for every instance, whatever its field values.
            return "Юр. паспорт - общая информация";
        }
        #endregion
    }
}
