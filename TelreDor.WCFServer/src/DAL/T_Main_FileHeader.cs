/*
 * Maps one row of the dbo.T_Main_FileHeader table to a LINQ to SQL entity that is also sent over
 * WCF. Every column setter follows the same path: skip equal values, run the partial Changing
 * hook, send the changing notice, write the field, send the changed notice, then run the Changed
 * hook. The detail rows sit in an EntitySet whose attach and detach callbacks keep each detail's
 * back reference in step. The stereotype EntityRef keeps StereoTypeId equal to the referenced
 * entity's Id. A serializing flag, set and cleared by the serialization callbacks, lets an
 * unloaded detail set be left out of the message.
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
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Interfaces;
    using TelreDor.WCFServer.DataContracts;

    [Table(Name="dbo.T_Main_FileHeader")]
    [DataContract]
    public partial class T_Main_FileHeader : TelreDor.WCFServer.DataContracts.Base.StateEntity
        , IBindingDocumentEntityCustom
    {
		/// <summary>
		/// Property names passed to SendPropertyChanged, so each must match its property exactly;
		/// the Id and Gid setters pass literal strings instead.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string FileCaptionField = "FileCaption";
		public const string FileExtField = "FileExt";
		public const string StereoTypeIdField = "StereoTypeId";
		public const string RowIdField = "RowId";
		public const string CreationUserIdField = "CreationUserId";
		public const string CreationDateField = "CreationDate";
		public const string IsDeletedField = "IsDeleted";
		public const string DeletedUserIdField = "DeletedUserId";
		public const string BlockedDateField = "BlockedDate";
		public const string PageCountField = "PageCount";
		public const string NameField = "Name";
		public const string GidField = "Gid";
		public const string MigrationContextIdField = "MigrationContextId";
		
		/// <summary>
		/// T_SYS_FileStereotypeField is the name raised when the stereotype reference changes; the
		/// other names cover the association and contract-only members.
		/// </summary>
		public const string T_Main_FileDetailField = "T_Main_FileDetail";
		public const string T_SYS_FileStereotypeField = "T_SYS_FileStereotype";
		public const string VersionField = "Version";
		public const string FileDatailListField = "FileDatailList";
		
		private System.Guid _Id;
		private System.Data.Linq.Binary _Timestamp;
		private string _FileCaption;
		private string _FileExt;
		private int _StereoTypeId;
		private System.Guid _RowId;
		private System.Nullable<int> _CreationUserId;
		private System.DateTime _CreationDate;
		private bool _IsDeleted;
		private System.Nullable<int> _DeletedUserId;
		private System.Nullable<System.DateTime> _BlockedDate;
		private int _PageCount;
		private string _Name;
		private System.Guid _Gid;
		private System.Nullable<System.Guid> _MigrationContextId;
		/// <summary>
		/// Created in Initialize with the attach and detach callbacks below, so it must exist
		/// before anything reads or assigns the detail set.
		/// </summary>
		private EntitySet<T_Main_FileDetail> _T_Main_FileDetail;
		/// <summary>
		/// A default EntityRef reports no loaded or assigned value, which the StereoTypeId setter
		/// and the stereotype setter both test.
		/// </summary>
		private EntityRef<T_SYS_FileStereotype> _T_SYS_FileStereotype;

/// <summary>
/// Has no column or DataMember attribute, so it is neither stored nor serialized; it only mirrors
/// Id.
/// </summary>
public System.Guid HeaderId {
        get
        {
            return this.Id;
        }
    }

#region Extensibility Method Definitions
    /// <summary>
    /// Partial methods with no body are removed with their call sites, so these hooks cost nothing
    /// unless another part of the class implements them.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    partial void OnTimestampChanging(System.Data.Linq.Binary value);
    partial void OnTimestampChanged();
    partial void OnFileCaptionChanging(string value);
    partial void OnFileCaptionChanged();
    partial void OnFileExtChanging(string value);
    partial void OnFileExtChanged();
    partial void OnStereoTypeIdChanging(int value);
    partial void OnStereoTypeIdChanged();
    partial void OnRowIdChanging(System.Guid value);
    partial void OnRowIdChanged();
    partial void OnCreationUserIdChanging(System.Nullable<int> value);
    partial void OnCreationUserIdChanged();
    partial void OnCreationDateChanging(System.DateTime value);
    partial void OnCreationDateChanged();
    partial void OnIsDeletedChanging(bool value);
    partial void OnIsDeletedChanged();
    partial void OnDeletedUserIdChanging(System.Nullable<int> value);
    partial void OnDeletedUserIdChanged();
    partial void OnBlockedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnBlockedDateChanged();
    partial void OnPageCountChanging(int value);
    partial void OnPageCountChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnGidChanging(System.Guid value);
    partial void OnGidChanged();
    partial void OnMigrationContextIdChanging(System.Nullable<System.Guid> value);
    partial void OnMigrationContextIdChanged();
    #endregion
	
		/// <summary>
		/// LINQ to SQL materialization and plain construction go through this constructor; WCF
		/// deserialization does not, which is why OnDeserializing also calls Initialize.
		/// </summary>
		public T_Main_FileHeader()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Every column uses UpdateCheck.Never, and Timestamp is marked IsVersion, so optimistic
		/// concurrency on update compares only the rowversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=1)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value returns early, so no notices fire and change
				// tracking does not mark the row as modified.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// The changing notice is sent before the field is written and the changed
					// notice after it, so listeners can see the state on both sides of the write.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The database generates the rowversion; AutoSync.OnInsert reads it back after insert, and
		/// IsVersion makes it the value checked when an update or delete is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=2)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary compares byte content, so assigning an equal copy of the same version
				// raises nothing.
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
					this.OnTimestampChanged();
				}
			}
		}
		
		/// <summary>
		/// String comparison is by value, so setting the same text again raises no change; the
		/// column allows at most 4000 characters and no null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileCaption", DbType="NVarChar(4000) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=3)]
		public string FileCaption
		{
			get
			{
				return this._FileCaption;
			}
			set
			{
				if ((this._FileCaption != value))
				{
					this.OnFileCaptionChanging(value);
					this.SendPropertyChanging();
					this._FileCaption = value;
					this.SendPropertyChanged(FileCaptionField);
					this.OnFileCaptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The column allows at most 50 characters and is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExt", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=4)]
		public string FileExt
		{
			get
			{
                return this._FileExt;
			}
			set
			{
				if ((this._FileExt != value))
				{
					this.OnFileExtChanging(value);
					this.SendPropertyChanging();
					this._FileExt = value;
					this.SendPropertyChanged(FileExtField);
					this.OnFileExtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StereoTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=5)]
		public int StereoTypeId
		{
			get
			{
				return this._StereoTypeId;
			}
			set
			{
				if ((this._StereoTypeId != value))
				{
					// Once the stereotype entity has been loaded or assigned, the key can only
					// change through the T_SYS_FileStereotype property; a direct change throws
					// here, but assigning the same Id does not, since the equality check comes
					// first.
					if (this._T_SYS_FileStereotype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStereoTypeIdChanging(value);
					this.SendPropertyChanging();
					this._StereoTypeId = value;
					this.SendPropertyChanged(StereoTypeIdField);
					this.OnStereoTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=6)]
		public System.Guid RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged(RowIdField);
					this.OnRowIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationUserId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=7)]
		public System.Nullable<int> CreationUserId
		{
			get
			{
				return this._CreationUserId;
			}
			set
			{
				if ((this._CreationUserId != value))
				{
					this.OnCreationUserIdChanging(value);
					this.SendPropertyChanging();
					this._CreationUserId = value;
					this.SendPropertyChanged(CreationUserIdField);
					this.OnCreationUserIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to SQL datetime, whose range starts in the year 1753, so an unset DateTime (year 1)
		/// cannot be stored in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=8)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged(CreationDateField);
					this.OnCreationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=9)]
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
					this.OnIsDeletedChanging(value);
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged(IsDeletedField);
					this.OnIsDeletedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedUserId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=10)]
		public System.Nullable<int> DeletedUserId
		{
			get
			{
				return this._DeletedUserId;
			}
			set
			{
				if ((this._DeletedUserId != value))
				{
					this.OnDeletedUserIdChanging(value);
					this.SendPropertyChanging();
					this._DeletedUserId = value;
					this.SendPropertyChanged(DeletedUserIdField);
					this.OnDeletedUserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlockedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=11)]
		public System.Nullable<System.DateTime> BlockedDate
		{
			get
			{
				return this._BlockedDate;
			}
			set
			{
				if ((this._BlockedDate != value))
				{
					this.OnBlockedDateChanging(value);
					this.SendPropertyChanging();
					this._BlockedDate = value;
					this.SendPropertyChanged(BlockedDateField);
					this.OnBlockedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageCount", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=12)]
		public int PageCount
		{
			get
			{
				return this._PageCount;
			}
			set
			{
				if ((this._PageCount != value))
				{
					this.OnPageCountChanging(value);
					this.SendPropertyChanging();
					this._PageCount = value;
					this.SendPropertyChanged(PageCountField);
					this.OnPageCountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column of at most 128 characters, unlike FileCaption and FileExt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=13)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(NameField);
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=14)]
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
					this.OnGidChanging(value);
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
					this.OnGidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MigrationContextId", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=15)]
		public System.Nullable<System.Guid> MigrationContextId
		{
			get
			{
				return this._MigrationContextId;
			}
			set
			{
				if ((this._MigrationContextId != value))
				{
					this.OnMigrationContextIdChanging(value);
					this.SendPropertyChanging();
					this._MigrationContextId = value;
					this.SendPropertyChanged(MigrationContextIdField);
					this.OnMigrationContextIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A one-to-many link: detail rows point back through their FileHeaderId.
		/// EmitDefaultValue=false lets the member be omitted when the getter returns null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Main_FileDetail_T_Main_FileHeader", Storage="_T_Main_FileDetail", OtherKey="FileHeaderId", DeleteRule="NO ACTION")]
        [DataMember(Order=16, EmitDefaultValue = false)]
		public EntitySet<TelreDor.WCFServer.DAL.T_Main_FileDetail> T_Main_FileDetail
		{
			get
			{
                // During serialization an unloaded set returns null, so the detail rows are not
                // loaded just to be serialized and the member is left out. For example, a header
                // fetched without its details is sent with no detail member and arrives with the
                // empty set made by Initialize.
                if (this.serializing && !this._T_Main_FileDetail.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_Main_FileDetail;
			}
			set
			{
				// Assign replaces the set's contents, and the EntitySet runs the attach and detach
				// callbacks for each detail added or removed.
				this._T_Main_FileDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Carries no DataMember, so only StereoTypeId reaches clients; the related entity does
		/// not.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Main_FileHeader_T_SYS_FileStereotype", Storage="_T_SYS_FileStereotype", ThisKey="StereoTypeId", IsForeignKey=true)]
		public T_SYS_FileStereotype T_SYS_FileStereotype
		{
			get
			{
				return this._T_SYS_FileStereotype.Entity;
			}
			set
			{
				T_SYS_FileStereotype previousValue = this._T_SYS_FileStereotype.Entity;
				// Also proceeds when the reference was never loaded, so even assigning null marks
				// it as assigned and blocks later direct StereoTypeId changes.
				if (((previousValue != value) 
							|| (this._T_SYS_FileStereotype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old collection; if that
						// removal calls this setter again with null, previousValue is already null
						// and the guard above stops the repeat.
						this._T_SYS_FileStereotype.Entity = null;
						previousValue.T_Main_FileHeader.Remove(this);
					}
					this._T_SYS_FileStereotype.Entity = value;
					if ((value != null))
					{
						value.T_Main_FileHeader.Add(this);
						// Writes the backing field directly, because the StereoTypeId setter would
						// throw now that the reference holds a value; no StereoTypeId change
						// notice is sent.
						this._StereoTypeId = value.Id;
					}
					else
					{
						// Clearing the reference sets the key to 0, for example removing a
						// stereotype with Id 7 leaves StereoTypeId 0, which must still match a
						// stereotype row for the foreign key to hold on submit.
						this._StereoTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_FileStereotypeField);
				}
			}
		}

        /// <summary>
        /// Runs when a detail enters the set and points that detail back at this header, so both
        /// sides of the link agree.
        /// </summary>
        private void attach_T_Main_FileDetail(T_Main_FileDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Main_FileHeader = this;
		}
		
		/// <summary>
		/// Runs when a detail leaves the set and clears its back reference, which empties that
		/// detail's FileHeaderId.
		/// </summary>
		private void detach_T_Main_FileDetail(T_Main_FileDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Main_FileHeader = null;
		}
    	
		/// <summary>
		/// Shared by the constructor and OnDeserializing so both paths get a live detail set, an
		/// unassigned stereotype reference and the OnCreated hook.
		/// </summary>
		private void Initialize()
		{
			this._T_Main_FileDetail = new EntitySet<T_Main_FileDetail>(new Action<T_Main_FileDetail>(this.attach_T_Main_FileDetail), new Action<T_Main_FileDetail>(this.detach_T_Main_FileDetail));
			this._T_SYS_FileStereotype = default(EntityRef<T_SYS_FileStereotype>);
			OnCreated();
		}

        #region Serialization

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this call
        /// _T_Main_FileDetail would be null and the detail setter and getter would fail on a
        /// received object.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context) { this.Initialize(); }

        /// <summary>
        /// True only between OnSerializing and OnSerialized of this instance; the detail getter
        /// reads it to decide whether to return null.
        /// </summary>
        private bool serializing;

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context) { this.serializing = true; }

        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context) { this.serializing = false; }

        #endregion

        /// <summary>
        /// Has no column mapping, so it travels in the contract but is never loaded or saved; with
        /// no Order it is serialized before the ordered members.
        /// </summary>
        [DataMember]
        public int Version
        {
            get;
            set;
        }

        /// <summary>
        /// Contract-only like Version; nothing in this class fills it, so it stays null unless a
        /// caller sets it.
        /// </summary>
        [DataMember]
        public List<V_FileDetail> FileDatailList
        {
            get;
            set;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
