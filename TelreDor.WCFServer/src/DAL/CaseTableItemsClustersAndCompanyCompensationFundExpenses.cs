/*
 * Maps three database tables to LINQ to SQL entities that also travel over WCF as data contracts,
 * with member order fixed by DataMember Order. Every column setter compares against the stored
 * value and, only on a change, calls SendPropertyChanging before writing and SendPropertyChanged
 * after. Integer foreign keys are kept in step with their EntityRef associations. Setting the
 * association writes the key and moves this entity between the old and new parent's child
 * collections. Setting the key directly throws once the reference has been loaded or assigned.
 * Initialize builds association storage both in constructors and in OnDeserializing, because
 * deserialization creates these objects without running a constructor.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Data.Common;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DAL;
    using TelreDor.Common.Consts;

	/// <summary>
	/// A value stored against a table name, an optional column name, a row given by RowId and/or
	/// RowGid, and a case type id, stamped with the changing user and date.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_CaseTableItem")]
    [System.Runtime.Serialization.DataContract]
	public class T_CaseTableItem : StateEntity
	{
		/// <summary>
		/// Member names as string constants, each equal to the property name it matches.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string TableNameField = "TableName";
		public const string ColumnNameField = "ColumnName";
		public const string RowIdField = "RowId";
		public const string RowGidField = "RowGid";
		public const string CaseTypeIdField = "CaseTypeId";
		public const string ValueField = "Value";
		public const string GidField = "Gid";
		public const string T_UserField = "T_User";
		/// <summary>
		/// Backing fields named by the Column Storage settings; LINQ to SQL reads and writes these
		/// directly when loading rows, so setter logic does not run then.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _TableName;
		
		private string _ColumnName;
		
		private System.Nullable<int> _RowId;
		
		private System.Nullable<System.Guid> _RowGid;
		
		private int _CaseTypeId;
		
		private string _Value;
		
		private System.Guid _Gid;

		/// <summary>
		/// HasLoadedOrAssignedValue on this reference tells "not yet loaded" apart from "loaded or
		/// set, possibly to null"; the ChangeUserId and T_User setters both depend on that
		/// difference.
		/// </summary>
		private EntityRef<T_User> _T_User;
		
		public T_CaseTableItem()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity column: the database assigns the value, and AutoSync.OnInsert copies it back
		/// into _Id after an insert is submitted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value returns early, so no change notifications are raised for a no-op
				// assignment.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Row version column; with IsVersion set, LINQ to SQL checks this value for concurrency on
		/// update, and every other column opts out through UpdateCheck.Never.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the changing user, kept in step with T_User.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					// Once the user reference is loaded or assigned, the key may only change
					// through T_User; otherwise the id and the referenced user could disagree.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and limited to 500 characters, but this setter checks neither;
		/// the database enforces both when changes are submitted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				if ((this._TableName != value))
				{
					this.SendPropertyChanging();
					this._TableName = value;
					this.SendPropertyChanged("TableName");
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike TableName, so an item may refer to a whole table rather than one
		/// column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ColumnName
		{
			get
			{
				return this._ColumnName;
			}
			set
			{
				if ((this._ColumnName != value))
				{
					this.SendPropertyChanging();
					this._ColumnName = value;
					this.SendPropertyChanged("ColumnName");
				}
			}
		}


        /// <summary>
        /// Nothing in this class requires RowId, RowGid or both to be set; each may be null
        /// independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}


        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowGid", DbType = "UniqueIdentifier", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<System.Guid> RowGid
		{
			get
			{
				return this._RowGid;
			}
			set
			{
				if ((this._RowGid != value))
				{
					this.SendPropertyChanging();
					this._RowGid = value;
					this.SendPropertyChanged("RowGid");
				}
			}
		}
		
		/// <summary>
		/// Plain integer with no association in this class, so unlike ChangeUserId it has no guard
		/// against a loaded reference.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CaseTypeId
		{
			get
			{
				return this._CaseTypeId;
			}
			set
			{
				if ((this._CaseTypeId != value))
				{
					this.SendPropertyChanging();
					this._CaseTypeId = value;
					this.SendPropertyChanged("CaseTypeId");
				}
			}
		}


        /// <summary>
        /// Limited to 4000 characters by the column type; longer text is rejected by the database,
        /// not here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Value", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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


        /// <summary>
        /// Navigation to the changing user; the setter also maintains ChangeUserId and the user's
        /// T_CaseTableItem collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CaseTableItem_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
                T_User previousValue = this._T_User.Entity;
                // Also proceeds when the reference was never loaded, so assigning null to an
                // unloaded reference still marks it as assigned.
                if (((previousValue != value) 
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this item from the old user's
						// collection, so any call back into this setter from that collection finds
						// nothing left to change.
						this._T_User.Entity = null;
						previousValue.T_CaseTableItem.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_CaseTableItem.Add(this);
						// Writes the backing field rather than ChangeUserId, because that setter
						// would throw now that the reference is assigned. For example, assigning a
						// user whose Id is 7 sets the key to 7.
						this._ChangeUserId = value.Id;
					}
					else
					{
						// Clearing the user resets the key to 0.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Resets the user reference to an empty, unloaded state.
		/// </summary>
		private void Initialize()
		{
			this._T_User = default(EntityRef<T_User>);
		}

        /// <summary>
        /// Runs before deserialization fills the fields; the deserializer calls no constructor, so
        /// this is where Initialize runs for incoming objects.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

    #region T_Cluster

    /// <summary>
    /// A named cluster with an in-use flag, stamped with the changing user and date, that owns a
    /// set of T_SROMemberWorker rows linked by their ClusterId.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_Cluster")]
	[DataContract]
    public class T_Cluster : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string NameField = "Name";
		public const string IsUseField = "IsUse";
		public const string GidField = "Gid";
		public const string T_UserField = "T_User";
		public const string T_SROMemberWorkerField = "T_SROMemberWorker";

		/// <summary>
		/// Backing fields used directly by LINQ to SQL through each Column's Storage setting.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Name;
		
		private bool _IsUse;
		
		private System.Guid _Gid;


        private EntityRef<T_User> _T_User;
		
		/// <summary>
		/// Child collection; Initialize creates it with attach and detach callbacks, and it is not
		/// serialized while still unloaded.
		/// </summary>
		private EntitySet<T_SROMemberWorker> _T_SROMemberWorker;

        public T_Cluster()
        {
            this.Initialize();
        }

        /// <summary>
        /// Identity key assigned by the database and copied back into _Id after insert.
        /// </summary>
        [DataMember(Order = 1)]
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Row version used for the concurrency check on update.
		/// </summary>
		[DataMember(Order = 2)]
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order = 3)]
        [Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once T_User is loaded or assigned, change the user through T_User instead;
					// this setter throws.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[DataMember(Order = 4)]
        [Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order = 5)]
        [Column(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
        /// <summary>
        /// Bit NOT NULL column; defaults to false on a new object.
        /// </summary>
        [DataMember(Order = 6)]
        [Column(Storage="_IsUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsUse
		{
			get
			{
				return this._IsUse;
			}
			set
			{
				if ((this._IsUse != value))
				{
					this.SendPropertyChanging();
					this._IsUse = value;
					this.SendPropertyChanged("IsUse");
				}
			}
		}
		
		[DataMember(Order = 7)]
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Same pattern as the other user links: it updates the user's T_Cluster collection and
        /// writes _ChangeUserId directly, or 0 when set to null.
        /// </summary>
        [Association(Name="FK_T_Cluster_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_Cluster.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_Cluster.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Children point here through their ClusterId. DeleteRule NO ACTION means the database
		/// refuses to delete a cluster while workers still reference it.
		/// </summary>
		[Association(Name="FK_T_SROMemberWorker_T_Cluster", Storage="_T_SROMemberWorker", OtherKey="ClusterId", DeleteRule="NO ACTION")]
        [DataMember(Order = 8, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberWorker> T_SROMemberWorker
		{
			get
			{
                // During serialization, an unloaded set is reported as null, so with
                // EmitDefaultValue false it is left out of the message. It is also never
                // enumerated, since enumerating it could trigger a deferred load.
                if (serializing && (!this._T_SROMemberWorker.HasLoadedOrAssignedValues))
                {
                    return null;
                }
				return this._T_SROMemberWorker;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than replacing
				// the set object, so the attach and detach callbacks stay in place.
				this._T_SROMemberWorker.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a worker is added; it marks this cluster as changing, then
		/// points the worker's T_Cluster at this cluster.
		/// </summary>
		private void attach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Cluster = this;
		}
		
		/// <summary>
		/// Called when a worker is removed from the set; it clears the worker's T_Cluster.
		/// </summary>
		private void detach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Cluster = null;
		}
		
		private void Initialize()
		{
			this._T_User = default(EntityRef<T_User>);
			// The callbacks bind the set to this instance, so a new set is built whenever
			// Initialize runs.
			this._T_SROMemberWorker = new EntitySet<T_SROMemberWorker>(new Action<T_SROMemberWorker>(this.attach_T_SROMemberWorker), new Action<T_SROMemberWorker>(this.detach_T_SROMemberWorker));
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // Without this the child set would still be null when the deserializer assigns
            // T_SROMemberWorker, and Assign would throw a NullReferenceException.
            Initialize();
        }

        /// <summary>
        /// True only between OnSerializing and OnSerialized; read by the T_SROMemberWorker getter.
        /// </summary>
        bool serializing = false;
        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Set before the serializer reads any member, so the child-set getter can tell
            // serialization apart from ordinary access.
            this.serializing = true;
        }

        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // Cleared afterwards so later ordinary access returns the set again, even if it is not
            // loaded.
            this.serializing = false;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

    #endregion

    #region T_CompanyCompensationFundExpense

    /// <summary>
    /// An expense amount with a date, cancel flag, description and info texts, linked to a company
    /// through CompanyId and to a member form through SROMemberId.
    /// </summary>
    [Table(Name="dbo.T_CompanyCompensationFundExpense")]
    [DataContract]
	public class T_CompanyCompensationFundExpense : StateEntity
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string DescriptionField = "Description";
		public const string LawInfoField = "LawInfo";
		public const string InternalCompanyInfoField = "InternalCompanyInfo";
		public const string AmountField = "Amount";
		public const string DateField = "Date";
		public const string IsCancelledField = "IsCancelled";
		public const string SROMemberIdField = "SROMemberId";
		public const string CompanyIdField = "CompanyId";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		/// <summary>
		/// Backing fields named by the Column Storage settings.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Description;
		
		private string _LawInfo;
		
		private string _InternalCompanyInfo;
		
		private decimal _Amount;
		
		private System.Nullable<System.DateTime> _Date;
		
		private bool _IsCancelled;
		
		private int _SROMemberId;
		
		private int _CompanyId;
		
		private System.Guid _Gid;

		/// <summary>
		/// Two independent references; each has its own key field and its own loaded-or-assigned
		/// state.
		/// </summary>
		private EntityRef<T_Company> _T_Company;

		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		public T_CompanyCompensationFundExpense()
		{
			this.Initialize();
		}

        /// <summary>
        /// Identity key assigned by the database and copied back into _Id after insert.
        /// </summary>
        [DataMember(Order = 1)]
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
        /// <summary>
        /// Row version used for the concurrency check on update.
        /// </summary>
        [DataMember(Order = 2)]
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
        /// This class has no user association, so the key is a plain column and can be changed
        /// freely.
        /// </summary>
        [DataMember(Order = 3)]
        [Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order = 4)]
        [Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Description, LawInfo and InternalCompanyInfo are nullable text columns of up to 4000
        /// characters, enforced by the database.
        /// </summary>
        [DataMember(Order = 5)]
        [Column(Storage = "_Description", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}


        [DataMember(Order = 6)]
        [Column(Storage = "_LawInfo", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
		public string LawInfo
		{
			get
			{
				return this._LawInfo;
			}
			set
			{
				if ((this._LawInfo != value))
				{
					this.SendPropertyChanging();
					this._LawInfo = value;
					this.SendPropertyChanged("LawInfo");
				}
			}
		}


        [DataMember(Order = 7)]
        [Column(Storage = "_InternalCompanyInfo", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
		public string InternalCompanyInfo
		{
			get
			{
				return this._InternalCompanyInfo;
			}
			set
			{
				if ((this._InternalCompanyInfo != value))
				{
					this.SendPropertyChanging();
					this._InternalCompanyInfo = value;
					this.SendPropertyChanged("InternalCompanyInfo");
				}
			}
		}
		
		/// <summary>
		/// Stored as the database Money type; decimal values with more than four decimal places
		/// lose precision there.
		/// </summary>
		[DataMember(Order = 8)]
        [Column(Storage="_Amount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}


        /// <summary>
        /// Nullable, so an expense may have no date; ChangeDate is separate and always required.
        /// </summary>
        [DataMember(Order = 9)]
        [Column(Storage = "_Date", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}

        /// <summary>
        /// A NOT NULL flag kept alongside the row.
        /// </summary>
        [DataMember(Order = 10)]
        [Column(Storage="_IsCancelled", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsCancelled
		{
			get
			{
				return this._IsCancelled;
			}
			set
			{
				if ((this._IsCancelled != value))
				{
					this.SendPropertyChanging();
					this._IsCancelled = value;
					this.SendPropertyChanged("IsCancelled");
				}
			}
		}
		
		[DataMember(Order = 11)]
        [Column(Storage="_SROMemberId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SROMemberId
		{
			get
			{
				return this._SROMemberId;
			}
			set
			{
				if ((this._SROMemberId != value))
				{
                    // When ClientSettings.IsQuicklyClient is true this check is skipped, so the
                    // raw id can change while a form reference is loaded; this setter does not
                    // update that reference.
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue &&
                        !ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberId = value;
					this.SendPropertyChanged("SROMemberId");
				}
			}
		}
		
		[DataMember(Order = 12)]
        [Column(Storage="_CompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					// Once T_Company is loaded or assigned, the company must be changed through
					// T_Company; this setter throws.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		[DataMember(Order = 13)]
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Setting a company moves this expense from the old company's collection to the new one
        /// and copies its Id into _CompanyId. For example, company 12 gives a key of 12, and null
        /// gives 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CompanyCompensationFundExpense_T_Company", Storage="_T_Company", ThisKey="CompanyId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
                T_Company previousValue = this._T_Company.Entity;
                if (((previousValue != value)
                            || (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_CompanyCompensationFundExpense.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_CompanyCompensationFundExpense.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}

        /// <summary>
        /// Same sync as T_Company, applied to SROMemberId and the form's
        /// T_CompanyCompensationFundExpense collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CompanyCompensationFundExpense_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                if (((previousValue != value)
                            || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this expense from the old form's
						// collection leaves any call back into this setter with nothing to change.
						this._T_SROMemberForm.Entity = null;
						previousValue.T_CompanyCompensationFundExpense.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_CompanyCompensationFundExpense.Add(this);
						// Written to the backing field, bypassing the SROMemberId setter and its
						// guard.
						this._SROMemberId = value.Id;
					}
					else
					{
						this._SROMemberId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberForm");
				}
			}
		}
		
		/// <summary>
		/// Resets both references to empty, unloaded states.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // The deserializer runs no constructor, so both references are reset here before
            // members are filled.
            Initialize();
        }

        /// <summary>
        /// A data member with no Column mapping: it travels over WCF but is never read from or
        /// written to the table.
        /// </summary>
        [DataMember]
        public int DocumentCount { get; set; }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

    #endregion
}
#pragma warning restore 1591
