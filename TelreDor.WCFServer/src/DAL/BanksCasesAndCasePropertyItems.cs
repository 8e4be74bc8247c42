/*
 * Maps three SQL Server tables (banks, cases and case property items) to LINQ to SQL entity
 * classes that are also WCF data contracts. Every scalar setter ignores an unchanged value;
 * otherwise it calls the base StateEntity's SendPropertyChanging, stores the value, then calls
 * SendPropertyChanged with the member's name. Foreign-key ids and their association references are
 * kept in step: assigning a reference writes the id and updates the other side's collection, while
 * setting the id directly is refused once the reference is loaded or assigned. T_Case owns an
 * EntitySet of property items whose attach and detach callbacks set each item's back-reference.
 * The case's getter hides an unloaded item set during serialization. Initialize is rerun on
 * deserialization because the serializer does not run constructors.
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
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.WCFServer.DataContracts;
	using System.Runtime.Serialization;
	using System.ServiceModel;


	/// <summary>
	/// Entity for dbo.T_Bank whose nine column properties are serialized in Order 1 to 9. The
	/// T_User reference has no DataMember attribute, so only ChangeUserId crosses the WCF boundary
	/// and the reference must be reloaded or reassigned on the other side.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_Bank")]
	[DataContract]
	public class T_Bank : StateEntity
	{

		/// <summary>
		/// The *Field constants are the names passed to SendPropertyChanged, so listeners receive
		/// the same names as the mapped properties; Id and Gid pass equal string literals instead.
		/// </summary>
		public const string IdField = "Id";

		private int _Id;

        /// <summary>
        /// Identity key filled by the database; AutoSync.OnInsert reads it back after the insert,
        /// so a new entity keeps whatever was set (normally 0) until changes are submitted.
        /// </summary>
        [DataMemberAttribute(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Equality guard: assigning the value already held raises no notifications.
                // Changing is announced before the store and changed after, so anything hooked to
                // SendPropertyChanging runs while the old value is still in place.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
					this.SendPropertyChanged("Id");
                }
            }
        }

        public const string TimestampField = "Timestamp";

		private System.Data.Linq.Binary _Timestamp;

        /// <summary>
        /// Rowversion column marked IsVersion; because every other column uses UpdateCheck.Never,
        /// LINQ to SQL detects concurrent edits only by comparing this value, so an entity sent
        /// back with an older Timestamp fails its update with a change conflict.
        /// </summary>
        [DataMemberAttribute(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(TimestampField);
                }
            }
        }

        public const string ChangeUserIdField = "ChangeUserId";

		private int _ChangeUserId;

        /// <summary>
        /// Foreign key to T_User through FK_T_Bank_T_User; it is normally set through the T_User
        /// property below, which writes this field directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMemberAttribute(Order = 3)]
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
					// Once the T_User reference has been loaded or assigned, the id alone may not
					// change, since it would then disagree with the reference. Example: after
					// bank.T_User = u with u.Id 3, assigning ChangeUserId = 4 throws, while
					// assigning 3 is a no-op because of the equality guard.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        public const string ChangeDateField = "ChangeDate";

		private System.DateTime _ChangeDate;

        [DataMemberAttribute(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        public const string CodeField = "Code";

		private string _Code;

        /// <summary>
        /// Code allows null and at most 10 characters; FullName is NOT NULL with CanBeNull=false
        /// and at most 50 characters.
        /// </summary>
        [DataMemberAttribute(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
					this.SendPropertyChanged(CodeField);
                }
            }
        }

        public const string FullNameField = "FullName";
		
		private string _FullName;

        [DataMemberAttribute(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FullName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// BIK is required and at most 10 characters, while CorrAccount below is optional and at
        /// most 20.
        /// </summary>
        public const string BIKField = "BIK";

		private string _BIK;

        [DataMemberAttribute(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIK", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string BIK
        {
            get
            {
                return this._BIK;
            }
            set
            {
                if ((this._BIK != value))
                {
                    this.SendPropertyChanging();
                    this._BIK = value;
					this.SendPropertyChanged(BIKField);
                }
            }
        }

        public const string CorrAccountField = "CorrAccount";

		private string _CorrAccount;

        [DataMemberAttribute(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrAccount", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
        public string CorrAccount
        {
            get
            {
                return this._CorrAccount;
            }
            set
            {
                if ((this._CorrAccount != value))
                {
                    this.SendPropertyChanging();
                    this._CorrAccount = value;
					this.SendPropertyChanged(CorrAccountField);
                }
            }
        }

        public const string GidField = "Gid";

		private System.Guid _Gid;

        /// <summary>
        /// Gid is not database generated, so the caller must supply it; left unset it stays
        /// Guid.Empty.
        /// </summary>
        [DataMemberAttribute(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        public const string T_UserField = "T_User";

		/// <summary>
		/// Holds the referenced user; its HasLoadedOrAssignedValue stays false until the user is
		/// loaded or the T_User setter has run.
		/// </summary>
		private EntityRef<T_User> _T_User;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Bank_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// The second test lets the body run on a first assignment even when the value
				// equals the empty reference, so assigning null still marks the reference as
				// assigned and zeroes the id.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old user's T_Bank
						// collection, so if that collection calls back into this setter, the
						// callback sees no change and stops.
						this._T_User.Entity = null;
						previousValue.T_Bank.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_Bank.Add(this);
						// Writes the backing field, not the ChangeUserId property, whose guard
						// would throw now that the reference is assigned; as a result no
						// ChangeUserId notification is raised, only the T_User one.
						this._ChangeUserId = value.Id;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}

        public T_Bank()
        {
            this.Initialize();
        }


        /// <summary>
        /// The data contract serializer builds objects without calling constructors, so this
        /// callback runs Initialize to reset the reference before members are read.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		private void Initialize()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
			this._T_User = default(EntityRef<T_User>);
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	/// <summary>
	/// Entity for dbo.T_Case, linked to a user and an SRO member form by foreign keys and owning a
	/// set of property items. Only the item set, not the two references, is a data member.
	/// </summary>
	[DataContract]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_Case")]
	public class T_Case: StateEntity
	{

		public const string IdField = "Id";

		private int _Id;

        [DataMemberAttribute(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
					this.SendPropertyChanged("Id");
                }
            }
        }

        public const string ChangeDateField = "ChangeDate";

		private System.DateTime _ChangeDate;

        [DataMemberAttribute(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        public const string TimestampField = "Timestamp";

		private System.Data.Linq.Binary _Timestamp;

        [DataMemberAttribute(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanged(TimestampField);
                }
            }
        }

        public const string ChangeUserIdField = "ChangeUserId";

		private int _ChangeUserId;

        /// <summary>
        /// Same pattern as the bank's ChangeUserId: it refuses a new id once T_User is loaded or
        /// assigned.
        /// </summary>
        [DataMemberAttribute(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        public const string SROMemberFormIdField = "SROMemberFormId";

		private int _SROMemberFormId;

        /// <summary>
        /// Foreign key to T_SROMemberForm; it is written directly by the T_SROMemberForm setter.
        /// </summary>
        [DataMemberAttribute(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					// Unlike the other key setters, the refusal is skipped when
					// ClientSettings.IsQuicklyClient is true. In that case the id can change while
					// T_SROMemberForm still holds the earlier form, until the reference is
					// reassigned.
					if ((this._T_SROMemberForm.HasLoadedOrAssignedValue 
						&& !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
                }
            }
        }

        public const string GidField = "Gid";

		private System.Guid _Gid;

        [DataMemberAttribute(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        public const string T_SROMemberFormField = "T_SROMemberForm";

		private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Case_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				// Same ordering as the other reference setters: the old form loses this case from
				// its T_Case collection, the new form gains it, and SROMemberFormId is copied from
				// the new form's Id or reset to 0.
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_Case.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_Case.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}

        public const string T_UserField = "T_User";

		private EntityRef<T_User> _T_User;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Case_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Moves this case between users' T_Case collections and copies the user's Id into
				// ChangeUserId, or resets it to 0 when cleared.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_Case.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_Case.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}

		public const string T_CasePropertyItemField = "T_CasePropertyItem";

		/// <summary>
		/// Items whose CaseId equals this case's Id; the set calls attach_ and detach_ when items
		/// are added or removed.
		/// </summary>
		private EntitySet<T_CasePropertyItem> _T_CasePropertyItem;

        /// <summary>
        /// EmitDefaultValue=false means a null returned by the getter is left out of the serialized
        /// message instead of being sent as an empty list.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CasePropertyItem_T_Case", Storage="_T_CasePropertyItem", OtherKey="CaseId", DeleteRule="NO ACTION")]
        [DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public EntitySet<T_CasePropertyItem> T_CasePropertyItem
        {
            get
            {
                // While this case is being serialized, an item set that was never loaded or
                // assigned is reported as null. The serializer therefore does not enumerate it,
                // which in LINQ to SQL could start a deferred load.
                if (this.serializing && !this._T_CasePropertyItem.HasLoadedOrAssignedValues)
                    return null;
                return this._T_CasePropertyItem;
            }
            set
            {
                // Copies the given items into the existing set rather than replacing the field, so
                // the attach and detach callbacks wired in Initialize stay in place.
                this._T_CasePropertyItem.Assign(value);
            }
        }

        /// <summary>
        /// Runs when an item is added to this case's set. Setting the item's T_Case moves it out of
        /// any previous case's set and sets its CaseId to this case's Id, for example from 5 to 7
        /// when it moves into case 7.
        /// </summary>
        private void attach_T_CasePropertyItem(T_CasePropertyItem entity)
		{
			this.SendPropertyChanging();
			entity.T_Case = this;
		}

		/// <summary>
		/// Runs when an item is removed from the set; clearing its T_Case resets the item's CaseId
		/// to 0.
		/// </summary>
		private void detach_T_CasePropertyItem(T_CasePropertyItem entity)
		{
			this.SendPropertyChanging();
			entity.T_Case = null;
		}

        public T_Case()
		{
			this.Initialize();
		}

		private void Initialize()
		{
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_User = default(EntityRef<T_User>);
			// The set must be created with its callbacks before the item property is read or
			// assigned; the getter and setter use the field without a null check.
			this._T_CasePropertyItem = new EntitySet<T_CasePropertyItem>(new Action<T_CasePropertyItem>(this.attach_T_CasePropertyItem), new Action<T_CasePropertyItem>(this.detach_T_CasePropertyItem));
		}

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the item getter reads it to hide an
		/// unloaded set.
		/// </summary>
		private bool serializing;

        /// <summary>
        /// The serializer skips constructors, so without this callback the item set would be null
        /// when the deserializer assigns items.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Raised before this case is written, so the item getter can tell serialization from
		/// normal access.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		/// <summary>
		/// Restores normal getter behaviour once serialization of this case is finished.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	/// <summary>
	/// Entity for dbo.T_CasePropertyItem: a named value attached to one case, with CaseTypeId held
	/// as a plain integer. Neither the T_Case nor the T_User reference is a data member, so across
	/// WCF the link is carried only by CaseId and ChangeUserId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_CasePropertyItem")]
	[DataContract]
	public class T_CasePropertyItem : StateEntity
	{

		public const string IdField = "Id";

		private int _Id;

        [DataMemberAttribute(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
					this.SendPropertyChanged("Id");
                }
            }
        }

        public const string TimestampField = "Timestamp";

		private System.Data.Linq.Binary _Timestamp;

        [DataMemberAttribute(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(TimestampField);
                }
            }
        }

        public const string ChangeUserIdField = "ChangeUserId";

		private int _ChangeUserId;

        [DataMemberAttribute(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        public const string ChangeDateField = "ChangeDate";

		private System.DateTime _ChangeDate;

        [DataMemberAttribute(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        public const string PropertyNameField = "PropertyName";

		private string _PropertyName;

        /// <summary>
        /// PropertyName allows null and at most 500 characters; Value below allows null and at most
        /// 4000.
        /// </summary>
        [DataMemberAttribute(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                if ((this._PropertyName != value))
                {
                    this.SendPropertyChanging();
                    this._PropertyName = value;
					this.SendPropertyChanged(PropertyNameField);
                }
            }
        }

        public const string CaseIdField = "CaseId";

		private int _CaseId;

        [DataMemberAttribute(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int CaseId
        {
            get
            {
                return this._CaseId;
            }
            set
            {
                if ((this._CaseId != value))
                {
					// After T_Case is loaded or assigned, the case must be changed through that
					// reference, which keeps CaseId and both cases' item sets consistent.
					if (this._T_Case.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CaseId = value;
					this.SendPropertyChanged(CaseIdField);
                }
            }
        }

        public const string CaseTypeIdField = "CaseTypeId";

		private int _CaseTypeId;

        [DataMemberAttribute(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int CaseTypeId
        {
            get
            {
                return this._CaseTypeId;
            }
            set
            {
                // CaseTypeId has no mapped reference in this class, so it can be set freely with
                // only the equality guard.
                if ((this._CaseTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CaseTypeId = value;
					this.SendPropertyChanged(CaseTypeIdField);
                }
            }
        }

        public const string ValueField = "Value";

		private string _Value;

        [DataMemberAttribute(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
					this.SendPropertyChanged(ValueField);
                }
            }
        }

        public const string GidField = "Gid";

		private System.Guid _Gid;

        [DataMemberAttribute(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        public const string T_CaseField = "T_Case";

		private EntityRef<T_Case> _T_Case;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CasePropertyItem_T_Case", Storage="_T_Case", ThisKey="CaseId", IsForeignKey=true)]
		public T_Case T_Case
		{
			get
			{
				return this._T_Case.Entity;
			}
			set
			{
				// Example: an item in case A (Id 5) is assigned case B (Id 7). A's set removes it,
				// B's set adds it, and CaseId becomes 7. Both callbacks come back into this setter
				// but find no change to make.
				T_Case previousValue = this._T_Case.Entity;
				if (((previousValue != value) 
							|| (this._T_Case.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first matters: Remove calls detach_T_CasePropertyItem, which
						// sets T_Case = null. Because the reference is already null and marked
						// assigned, that nested call finds no change and returns instead of
						// looping.
						this._T_Case.Entity = null;
						previousValue.T_CasePropertyItem.Remove(this);
					}
					this._T_Case.Entity = value;
					if ((value != null))
					{
						// The reference is stored before Add, so when attach_T_CasePropertyItem
						// sets T_Case = value again, the nested call sees the same value and does
						// nothing.
						value.T_CasePropertyItem.Add(this);
						this._CaseId = value.Id;
					}
					else
					{
						this._CaseId = default(int);
					}
					this.SendPropertyChanged(T_CaseField);
				}
			}
		}

        public const string T_UserField = "T_User";

		private EntityRef<T_User> _T_User;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CasePropertyItem_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Moves this item between users' T_CasePropertyItem collections and copies the
				// user's Id into ChangeUserId, or resets it to 0 when cleared.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_CasePropertyItem.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_CasePropertyItem.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}

        public T_CasePropertyItem()
		{
			this.Initialize();
		}

        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// The serializer skips constructors, so this callback resets both references before
			// the item's members are read.
			Initialize();
		}

		private void Initialize()
		{
			this._T_Case = default(EntityRef<T_Case>);
			this._T_User = default(EntityRef<T_User>);
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

}
