/*
 * Maps two SQL tables to LINQ to SQL entity classes that also serialize as WCF data contracts.
 * T_MemberFellowService links a member fellow to a service or a service category. It keeps three
 * foreign-key columns in step with their EntityRef associations. It also carries unmapped display
 * fields, which ConvertFromView fills from a stored-procedure result row. T_OrganizationAttribute
 * is a flat row with no associations. In both classes each mapped column setter changes its field
 * only when the value differs, and wraps the change in SendPropertyChanging and
 * SendPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using TelreDor.WCFServer.DataContracts.Base;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	[Table(Name="dbo.T_MemberFellowService")]
	public class T_MemberFellowService : StateEntity
	{
		/// <summary>
		/// These constants hold the property names as strings, so callers can name columns and
		/// associations without literals. Some of them name unmapped display properties rather than
		/// columns. Renaming a property without updating its constant leaves the two out of step.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ApprovedField = "Approved";
		public const string ApprovedDangerousField = "ApprovedDangerous";
		public const string ApprovedUniqueField = "ApprovedUnique";
		public const string ApprovedAtomField = "ApprovedAtom";
		public const string CategoryIdField = "CategoryId";
		public const string ServiceIdField = "ServiceId";
		public const string MemberFellowIdField = "MemberFellowId";
		public const string GidField = "Gid";
		public const string T_MemberFellowField = "T_MemberFellow";
		public const string T_ServiceField = "T_Service";
		public const string T_UserField = "T_User";
		public const string ServiceCodeField = "ServiceCode";
		public const string ServiceNameField = "ServiceName";
		public const string EntryApplicationNumberField = "EntryApplicationNumber";
		public const string ServiceCategoryPositionField = "ServiceCategoryPosition";
		public const string ServicePositionField = "ServicePosition";
		public const string CodeField = "Code";
		public const string NameField = "Name";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private System.Nullable<bool> _Approved;
		
		private System.Nullable<bool> _ApprovedDangerous;
		
		private System.Nullable<bool> _ApprovedUnique;
		
		private System.Nullable<bool> _ApprovedAtom;
		
		private int _CategoryId;
		
		private System.Nullable<int> _ServiceId;
		
		private int _MemberFellowId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Each EntityRef holds the associated entity once it is loaded or assigned. Its
		/// HasLoadedOrAssignedValue flag is what the matching key setters check before allowing a
		/// raw key change.
		/// </summary>
		private EntityRef<T_MemberFellow> _T_MemberFellow;
		
		private EntityRef<T_Service> _T_Service;
		
		private EntityRef<T_User> _T_User;
		
		public T_MemberFellowService()
		{
			// The constructor and OnDeserializing share Initialize, so the association references
			// start in the same state on both paths.
			this.Initialize();
		}
		
		[DataMember(Order=1)]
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
		
		[DataMember(Order=2)]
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
		
		[DataMember(Order=3)]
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
					// Once the T_User reference is loaded or assigned, changing the raw key would
					// make the key and the reference disagree, so LINQ to SQL throws here. To
					// change the user in that state, assign T_User instead.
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
        [DataMember(Order = 5)]
        [Column(Storage = "_Approved", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> Approved
		{
			get
			{
				return this._Approved;
			}
			set
			{
				// Nullable comparison is lifted. Going from null to false counts as a change and
				// raises notifications, while null to null does not.
				if ((this._Approved != value))
				{
					this.SendPropertyChanging();
					this._Approved = value;
					this.SendPropertyChanged("Approved");
				}
			}
		}
        [DataMember(Order = 6)]
        [Column(Storage="_ApprovedDangerous", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> ApprovedDangerous
		{
			get
			{
				return this._ApprovedDangerous;
			}
			set
			{
				if ((this._ApprovedDangerous != value))
				{
					this.SendPropertyChanging();
					this._ApprovedDangerous = value;
					this.SendPropertyChanged("ApprovedDangerous");
				}
			}
		}
	    [DataMember(Order = 7)]
        [Column(Storage = "_ApprovedUnique", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> ApprovedUnique
		{
			get
			{
				return this._ApprovedUnique;
			}
			set
			{
				if ((this._ApprovedUnique != value))
				{
					this.SendPropertyChanging();
					this._ApprovedUnique = value;
					this.SendPropertyChanged("ApprovedUnique");
				}
			}
		}
	    [DataMember(Order = 8)]
        [Column(Storage = "_ApprovedAtom", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> ApprovedAtom
		{
			get
			{
				return this._ApprovedAtom;
			}
			set
			{
				if ((this._ApprovedAtom != value))
				{
					this.SendPropertyChanging();
					this._ApprovedAtom = value;
					this.SendPropertyChanged("ApprovedAtom");
				}
			}
		}
		
		[DataMember(Order=9)]
		[Column(Storage="_CategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged("CategoryId");
				}
			}
		}
		
        [DataMember(Order = 10)]
        [Column(Storage = "_ServiceId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					// This is the same guard as ChangeUserId, here tied to the T_Service
					// reference.
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged("ServiceId");
				}
			}
		}
		
		[DataMember(Order=11)]
		[Column(Storage="_MemberFellowId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int MemberFellowId
		{
			get
			{
				return this._MemberFellowId;
			}
			set
			{
				if ((this._MemberFellowId != value))
				{
					// This is the same guard, tied to the T_MemberFellow reference.
					if (this._T_MemberFellow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberFellowId = value;
					this.SendPropertyChanged("MemberFellowId");
				}
			}
		}
		
		[DataMember(Order=12)]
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
		
		[Association(Name="FK_T_MemberFellowService_T_MemberFellow", Storage="_T_MemberFellow", ThisKey="MemberFellowId", IsForeignKey=true)]
		public T_MemberFellow T_MemberFellow
		{
			get
			{
				return this._T_MemberFellow.Entity;
			}
			set
			{
				T_MemberFellow previousValue = this._T_MemberFellow.Entity;
				// The block also runs when nothing has been loaded or assigned yet. For example,
				// assigning null to a fresh object still resets MemberFellowId to 0 and records
				// the reference as assigned. After that, the MemberFellowId setter throws on any
				// different value.
				if (((previousValue != value) 
							|| (this._T_MemberFellow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection. If that removal leads back into this setter, it then finds
						// null on both sides with an assigned reference, and does nothing.
						this._T_MemberFellow.Entity = null;
						previousValue.T_MemberFellowService.Remove(this);
					}
					this._T_MemberFellow.Entity = value;
					if ((value != null))
					{
						value.T_MemberFellowService.Add(this);
						// The key is copied from the new parent, so the mapped column and the
						// reference agree. For example, assigning a member fellow whose Id is 7
						// sets MemberFellowId to 7.
						this._MemberFellowId = value.Id;
					}
					else
					{
						this._MemberFellowId = default(int);
					}
					this.SendPropertyChanged("T_MemberFellow");
				}
			}
		}
		
		[Association(Name="FK_T_MemberFellowService_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				if (((previousValue != value) 
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Service.Entity = null;
						previousValue.T_MemberFellowService.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						value.T_MemberFellowService.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						// Clearing the service makes ServiceId null rather than 0. This turns the
						// row into a category-only row for Code and Name.
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Service");
				}
			}
		}
		
		[Association(Name="FK_T_MemberFellowService_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_MemberFellowService.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_MemberFellowService.Add(this);
						// The T_User association is keyed by ChangeUserId. Assigning a user
						// therefore also overwrites the change-user column with that user's Id, or
						// with 0 when the user is null.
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
		/// DataContractSerializer does not run constructors. OnDeserializing calls this method so
		/// the three references start from their default, unloaded state before member values
		/// arrive.
		/// </summary>
		private void Initialize()
		{
			this._T_MemberFellow = default(EntityRef<T_MemberFellow>);
			this._T_Service = default(EntityRef<T_Service>);
			this._T_User = default(EntityRef<T_User>);
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Builds an entity from a stored-procedure row through the ordinary property setters. None
		/// of the references are loaded at that point, so setting the key columns never throws.
		/// When isWithId is false, Id becomes 0 and Timestamp becomes null even if p.Id is 42, so
		/// the result looks like an unsaved row. ServiceCategoryId and ServiceCategoryPeriodId must
		/// be non-null, or .Value throws InvalidOperationException. A null MemberFellowId becomes
		/// 0. Gid, ChangeUserId and ChangeDate keep their defaults.
		/// </summary>
		public static T_MemberFellowService ConvertFromView(Sp_selectentryapplicationservicesResult p, bool isWithId)
		{
			return new T_MemberFellowService
					   {
						   Id = isWithId ? p.Id ?? 0 : 0,
						   Approved = p.Approved,
						   ApprovedDangerous = p.ApprovedDangerous,
						   ApprovedUnique = p.ApprovedUnique,
						   ApprovedAtom = p.ApprovedAtom,
						   CategoryCode = p.CategoryCode,
						   CategoryId = p.ServiceCategoryId.Value,
						   CategoryName = p.CategoryName,
						   MemberFellowId = p.MemberFellowId ?? 0,
						   ServiceCategoryPosition = p.ServiceCategoryRange,
						   ServiceCode = p.ServiceCode,
						   ServiceId = p.ServiceId,
						   ServiceName = p.ServiceName,
						   ServicePosition = p.ServiceRange,
						   Timestamp = isWithId ? p.Timestamp : null,
                           ServiceCategoryPeriodId = p.ServiceCategoryPeriodId.Value
					   };
		}

		/// <summary>
		/// The value comes from ServiceId. With ServiceId 5 it is ServiceCode, and with null it is
		/// CategoryCode. Name follows the same rule.
		/// </summary>
		public string Code { get { return ServiceId.HasValue ? ServiceCode : CategoryCode; } }
		public string Name { get { return ServiceId.HasValue ? ServiceName : CategoryName; } }
	    /// <summary>
	    /// Code and name are joined with one space. A null part concatenates as an empty string, so
	    /// a missing code still leaves a leading space before the name.
	    /// </summary>
	    public string CodeName { get { return ServiceId.HasValue ? ServiceCode + " " + ServiceName : CategoryCode + " " + CategoryName; } }

        /// <summary>
        /// These properties carry no Column attribute, so LINQ to SQL neither loads nor saves them.
        /// They travel only through WCF serialization, and ConvertFromView fills them.
        /// </summary>
        [DataMember]
        public string ServiceCode { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// ConvertFromView does not set EntryApplicationNumber, so it stays null unless a caller
        /// assigns it.
        /// </summary>
        [DataMember]
        public string EntryApplicationNumber { get; set; }

        [DataMember]
        public int? ServicePosition { get; set; }

        [DataMember]
        public int? ServiceCategoryPosition { get; set; }

        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public int ServiceCategoryPeriodId { get; set; }
	}
	/// <summary>
	/// Maps a flat attribute row with the same audit and concurrency columns as the class above.
	/// There is no association, so ChangeUserId is set without any reference check.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_OrganizationAttribute")]
	[DataContract]
	public class T_OrganizationAttribute : StateEntity
	{
		
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string NameField = "Name";
		public const string CommentField = "Comment";
		public const string GidField = "Gid";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Name;
		
		private string _Comment;
		
		private System.Guid _Gid;
		
        public T_OrganizationAttribute()
		{
			this.Initialize();
		}

        [DataMember(Order=1)]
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
		
		[DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[DataMember(Order=3)]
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[DataMember(Order=4)]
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

        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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

        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanged("Comment");
				}
			}
		}

        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// Initialize is empty because this class holds no association references. OnDeserializing
        /// still calls it, keeping the same deserialization hook as T_MemberFellowService.
        /// </summary>
        private void Initialize()
		{
		}

	    [global::System.Runtime.Serialization.OnDeserializing()]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	    public void OnDeserializing(StreamingContext context)
		{
            this.Initialize();
		}

	}

}
