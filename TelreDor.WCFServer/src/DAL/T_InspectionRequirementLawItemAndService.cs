/*
 * Maps two LINQ to SQL entities, rows of dbo.T_InspectionRequirementLawItem and
 * dbo.T_InspectionRequirementService, which are also WCF data contracts, so the same objects are
 * queried, tracked and sent over the wire. Each column property writes a private field and wraps
 * the write in SendPropertyChanging and SendPropertyChanged from StateEntity. Both calls are
 * skipped when the value is unchanged. Every foreign key exists twice, as an int column and as an
 * EntityRef association, and the association setters keep the parent's child collection and the
 * key column in step. Only scalar columns carry DataMember, so associations are never serialized;
 * Initialize resets them on construction and before deserialization.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.WCFServer.DAL.Interfaces;

	/// <summary>
	/// Row of dbo.T_InspectionRequirementLawItem that belongs to one T_InspectionRequirement
	/// through RequirementId and points at one T_User through ChangeUserId.
	/// </summary>
	[Table(Name="dbo.T_InspectionRequirementLawItem")]
	[DataContract()]
	public class T_InspectionRequirementLawItem : StateEntity
	{
		
		/// <summary>
		/// Property-name strings passed to SendPropertyChanged. The Id and Gid setters pass
		/// literals equal to IdField and GidField, so renaming a property means updating both the
		/// constant and those literals.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string LawItemNameField = "LawItemName";
		
		public const string LawItemTextField = "LawItemText";

		public const string CommentField = "Comment";
		
		public const string RequirementIdField = "RequirementId";

		public const string GidField = "Gid";
		
		public const string T_InspectionRequirementField = "T_InspectionRequirement";
		
		public const string T_UserField = "T_User";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _LawItemName;

		private string _LawItemText;
		
		private string _Comment;

		private int _RequirementId;

		private System.Guid _Gid;
		
		/// <summary>
		/// Holders for the parent objects. Their HasLoadedOrAssignedValue flag decides whether the
		/// matching key setters below throw.
		/// </summary>
		private EntityRef<T_InspectionRequirement> _T_InspectionRequirement;
		
		private EntityRef<T_User> _T_User;
		
        /// <summary>
        /// DataContractSerializer does not run constructors, so the same Initialize call is
        /// repeated in OnDeserializing.
        /// </summary>
        public T_InspectionRequirementLawItem()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity primary key assigned by the database. AutoSync.OnInsert copies it back once
		/// SubmitChanges inserts the row, so a new object reads 0 until then.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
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
					// The changing notification comes before the write so that anything listening,
					// such as LINQ to SQL's change tracker, can still see the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
        /// <summary>
        /// rowversion column marked IsVersion. Every other column uses UpdateCheck.Never, so this
        /// value alone is compared on update and delete, and a row changed elsewhere since it was
        /// read makes the submit fail with a concurrency conflict.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary overloads != to compare contents, so assigning an equal copy of the
				// version bytes raises no notification.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once T_User holds a loaded or assigned object, the key can change only
					// through the T_User property, and LINQ to SQL's exception is thrown instead
					// of letting the object and key disagree. Assigning the same id never reaches
					// this check.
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
		
        [DataMember(Order = 4)]
        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
		
		/// <summary>
		/// Required text: NOT NULL with CanBeNull=false, whereas LawItemText and Comment map to
		/// nullable columns.
		/// </summary>
		[DataMember(Order = 5)]
        [Column(Storage = "_LawItemName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string LawItemName
		{
			get
			{
				return this._LawItemName;
			}
			set
			{
				if ((this._LawItemName != value))
				{
					this.SendPropertyChanging();
					this._LawItemName = value;
					this.SendPropertyChanged(LawItemNameField);
				}
			}
		}
		
		[Column(Storage="_LawItemText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string LawItemText
		{
			get
			{
				return this._LawItemText;
			}
			set
			{
				if ((this._LawItemText != value))
				{
					this.SendPropertyChanging();
					this._LawItemText = value;
					this.SendPropertyChanged(LawItemTextField);
				}
			}
		}
		
		[Column(Storage="_Comment", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged(CommentField);
				}
			}
		}
		
        [DataMember(Order = 8)]
        [Column(Storage = "_RequirementId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int RequirementId
		{
			get
			{
				return this._RequirementId;
			}
			set
			{
				if ((this._RequirementId != value))
				{
					// Same rule as ChangeUserId: while a requirement object is attached, change
					// this key by assigning T_InspectionRequirement.
					if (this._T_InspectionRequirement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequirementId = value;
					this.SendPropertyChanged(RequirementIdField);
				}
			}
		}

        /// <summary>
        /// Not database generated, and nothing in this class assigns it.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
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
		
	    [Association(Name="FK_T_InspectionRequirementLawAct_T_InspectionRequirement", Storage="_T_InspectionRequirement", ThisKey="RequirementId", IsForeignKey=true)]
		public T_InspectionRequirement T_InspectionRequirement
		{
			get
			{
				return this._T_InspectionRequirement.Entity;
			}
			set
			{
				T_InspectionRequirement previousValue = this._T_InspectionRequirement.Entity;
				// Runs when the object differs or when the reference was never loaded or assigned.
				// Example: on a new item, assigning null still runs, marks the reference assigned
				// and sets RequirementId to 0.
				if (((previousValue != value) 
							|| (this._T_InspectionRequirement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so the item no longer points at the old parent
						// while that parent's collection is updated.
						this._T_InspectionRequirement.Entity = null;
						previousValue.T_InspectionRequirementLawItem.Remove(this);
					}
					this._T_InspectionRequirement.Entity = value;
					if ((value != null))
					{
						// Adds this item to the new parent's collection, then copies the parent's
						// key straight into the field. This bypasses the RequirementId setter,
						// which would throw now that the reference has a value. Example: a
						// requirement with Id 42 leaves RequirementId at 42; a requirement not yet
						// inserted still has Id 0 here.
						value.T_InspectionRequirementLawItem.Add(this);
						this._RequirementId = value.Id;
					}
					else
					{
						// Detaching leaves the key at 0 rather than null because the column is a
						// non-nullable int.
						this._RequirementId = default(int);
					}
					this.SendPropertyChanged(T_InspectionRequirementField);
				}
			}
		}
		
		/// <summary>
		/// Same two-sided update as T_InspectionRequirement, against the user's
		/// T_InspectionRequirementLawItem collection and ChangeUserId.
		/// </summary>
		[Association(Name="FK_T_InspectionRequirementLawAct_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_InspectionRequirementLawItem.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirementLawItem.Add(this);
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
		
		/// <summary>
		/// Resets each EntityRef to an empty, unloaded reference, so HasLoadedOrAssignedValue
		/// starts false and the key setters can be used directly.
		/// </summary>
		private void Initialize()
		{
			this._T_InspectionRequirement = default(EntityRef<T_InspectionRequirement>);
			this._T_User = default(EntityRef<T_User>);
		}

		/// <summary>
		/// Runs before DataContractSerializer fills the members of an object it created without a
		/// constructor. The associations are not data members, so after deserialization they are
		/// empty and only the key columns arrive.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
	}
	
	/// <summary>
	/// Row of dbo.T_InspectionRequirementService tying an inspection requirement to a service
	/// category and optionally to a service. It uses the same key, concurrency and association
	/// pattern as T_InspectionRequirementLawItem.
	/// </summary>
	[Table(Name="dbo.T_InspectionRequirementService")]
	[DataContract()]
	public class T_InspectionRequirementService : StateEntity, IConnectedService
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string CategoryIdField = "CategoryId";
		
		public const string ServiceIdField = "ServiceId";
		
		public const string RequirementIdField = "RequirementId";

		public const string GidField = "Gid";
		
		public const string T_InspectionRequirementField = "T_InspectionRequirement";
		
		public const string T_ServiceField = "T_Service";
		
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		
		public const string T_UserField = "T_User";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _CategoryId;
		
		private System.Nullable<int> _ServiceId;
		
		private int _RequirementId;

		private System.Guid _Gid;
		
		private EntityRef<T_InspectionRequirement> _T_InspectionRequirement;
		
		private EntityRef<T_Service> _T_Service;
		
		private EntityRef<T_ServiceCategory> _T_ServiceCategory;
		
		private EntityRef<T_User> _T_User;
		
	    public T_InspectionRequirementService()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity key, mapped as in T_InspectionRequirementLawItem: the value comes back from the
		/// database after insert.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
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
		/// rowversion used alone for the optimistic concurrency check, as every other column has
		/// UpdateCheck.Never.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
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
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// While T_User holds an object, ChangeUserId must be changed through T_User,
					// otherwise this throws.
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
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_CategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					// CategoryId is locked while T_ServiceCategory holds an object; change it
					// through that property instead.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged(CategoryIdField);
				}
			}
		}
		
		/// <summary>
		/// The only nullable key here, so a row can name a category without naming a service.
		/// </summary>
		[Column(Storage="_ServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as unchanged, and null to a
				// number as changed.
				if ((this._ServiceId != value))
				{
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged(ServiceIdField);
				}
			}
		}
		
		[Column(Storage="_RequirementId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public int RequirementId
		{
			get
			{
				return this._RequirementId;
			}
			set
			{
				if ((this._RequirementId != value))
				{
					// Same lock as the other keys, tied to the T_InspectionRequirement reference.
					if (this._T_InspectionRequirement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequirementId = value;
					this.SendPropertyChanged(RequirementIdField);
				}
			}
		}

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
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
		
		[Association(Name="FK_T_InspectionRequirementService_T_InspectionRequirement", Storage="_T_InspectionRequirement", ThisKey="RequirementId", IsForeignKey=true)]
		public T_InspectionRequirement T_InspectionRequirement
		{
			get
			{
				return this._T_InspectionRequirement.Entity;
			}
			set
			{
				T_InspectionRequirement previousValue = this._T_InspectionRequirement.Entity;
				// Same guard and two-sided update as in T_InspectionRequirementLawItem, here
				// against the requirement's T_InspectionRequirementService collection.
				if (((previousValue != value) 
							|| (this._T_InspectionRequirement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_InspectionRequirement.Entity = null;
						previousValue.T_InspectionRequirementService.Remove(this);
					}
					this._T_InspectionRequirement.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirementService.Add(this);
						this._RequirementId = value.Id;
					}
					else
					{
						this._RequirementId = default(int);
					}
					this.SendPropertyChanged(T_InspectionRequirementField);
				}
			}
		}
		
	    [Association(Name="FK_T_InspectionRequirementService_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				// A null assignment on an unassigned reference still runs, marking the reference
				// assigned and clearing ServiceId.
				if (((previousValue != value) 
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Service.Entity = null;
						previousValue.T_InspectionRequirementService.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirementService.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						// Detaching gives a null ServiceId to match the nullable Int column,
						// unlike the other keys, which fall back to 0.
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_ServiceField);
				}
			}
		}
		
		[Association(Name="FK_T_InspectionRequirementService_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="CategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				// Keeps CategoryId equal to the attached category's Id and moves this row between
				// categories' T_InspectionRequirementService collections.
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_InspectionRequirementService.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirementService.Add(this);
						this._CategoryId = value.Id;
					}
					else
					{
						this._CategoryId = default(int);
					}
					this.SendPropertyChanged(T_ServiceCategoryField);
				}
			}
		}
		
		[Association(Name="FK_T_InspectionRequirementService_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// Keeps ChangeUserId equal to the attached user's Id and moves this row between
				// users' T_InspectionRequirementService collections.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionRequirementService.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirementService.Add(this);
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
		
		/// <summary>
		/// All four references start unloaded, which is the precondition for setting CategoryId,
		/// ServiceId, RequirementId and ChangeUserId directly.
		/// </summary>
		private void Initialize()
		{
			this._T_InspectionRequirement = default(EntityRef<T_InspectionRequirement>);
			this._T_Service = default(EntityRef<T_Service>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_User = default(EntityRef<T_User>);
		}

		/// <summary>
		/// Same deserialization reset as in T_InspectionRequirementLawItem, covering all four
		/// references.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Backing flag for IsDeleted. It has no Column attribute, so LINQ to SQL neither reads nor
		/// writes it.
		/// </summary>
		private bool isDeleted;

        /// <summary>
        /// Serialized without an Order, so DataContractSerializer places it ahead of the ordered
        /// members. Its setter raises no change notifications.
        /// </summary>
        [DataMember]
        public bool IsDeleted
        {
            get { return this.isDeleted; }
            set { this.isDeleted = value; }
        }
	}
}
#pragma warning restore 1591
