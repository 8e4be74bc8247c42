/*
 * Maps one row of dbo.T_InspectionTypeStandardLawItem for LINQ to SQL and carries it over WCF as a
 * data contract: a named law item with optional text and comment, tied to an inspection type
 * standard and to the user who last changed it. Each scalar setter ignores a value equal to the
 * current one and otherwise wraps the write in the inherited SendPropertyChanging and
 * SendPropertyChanged calls. The two foreign-key ints are kept in step with their EntityRef
 * associations. Assigning an association copies the parent's Id into the key, and once an
 * association holds a value, the matching key setter rejects a changed key. Initialize, which
 * resets both EntityRefs, runs from the constructor and again before deserialization.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Only members marked DataMember are serialized. The two association properties below
	/// therefore travel only as their TypeStandardId and ChangeUserId keys.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InspectionTypeStandardLawItem")]
  [DataContract]
  public class T_InspectionTypeStandardLawItem : StateEntity
	{
		/// <summary>
		/// Property names as string constants, one per mapped column and association, so callers
		/// can refer to members by name without retyping literals.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string LawItemNameField = "LawItemName";
		public const string LawItemTextField = "LawItemText";
		public const string CommentField = "Comment";
		public const string TypeStandardIdField = "TypeStandardId";
		public const string GidField = "Gid";
		public const string T_InspectionTypeStandardField = "T_InspectionTypeStandard";
		public const string T_UserField = "T_User";
		
		/// <summary>
		/// Backing fields named in each ColumnAttribute Storage. LINQ to SQL reads and writes these
		/// directly when it materializes rows, bypassing the setters.
		/// </summary>
		private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private string _LawItemName;
		private string _LawItemText;
		private string _Comment;
		private int _TypeStandardId;
		private System.Guid _Gid;
		/// <summary>
		/// These start empty. HasLoadedOrAssignedValue turns true once an entity is loaded or
		/// assigned, which locks the matching key property.
		/// </summary>
		private EntityRef<T_InspectionTypeStandard> _T_InspectionTypeStandard;
		private EntityRef<T_User> _T_User;
		
		public T_InspectionTypeStandardLawItem()
		{
			this.Initialize();
		}
		/// <summary>
		/// Identity column filled by the database. AutoSync.OnInsert reads the generated value back
		/// into the entity after an insert, so a new item reads 0 until then.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// A rowversion marked IsVersion, so it is the column LINQ to SQL compares for optimistic
		/// concurrency on update and delete. All other columns use UpdateCheck.Never and are not
		/// compared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("Timestamp");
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
	// Changing the raw key while the association already holds an entity would leave the two
	// disagreeing, so it is refused; assign T_User instead.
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LawItemName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
    [DataMember(Order = 5)]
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
					this.SendPropertyChanged("LawItemName");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) without NOT NULL, so unlike LawItemName, this and Comment may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LawItemText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("LawItemText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeStandardId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    [DataMember(Order = 8)]
    public int TypeStandardId
		{
			get
			{
				return this._TypeStandardId;
			}
			set
			{
				if ((this._TypeStandardId != value))
				{
	// Same guard as ChangeUserId: after T_InspectionTypeStandard is loaded or assigned, change the
	// parent through that property.
	if (this._T_InspectionTypeStandard.HasLoadedOrAssignedValue)
	{
		throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	}
					this.SendPropertyChanging();
					this._TypeStandardId = value;
					this.SendPropertyChanged("TypeStandardId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandardLawAct_T_InspectionTypeStandard", Storage="_T_InspectionTypeStandard", ThisKey="TypeStandardId", IsForeignKey=true)]
		public T_InspectionTypeStandard T_InspectionTypeStandard
		{
			get
			{
				return this._T_InspectionTypeStandard.Entity;
			}
			set
			{
				// The HasLoadedOrAssignedValue test lets the first assignment run even when it
				// equals the current value, such as null on a fresh item, so the reference becomes
				// marked as assigned.
				T_InspectionTypeStandard previousValue = this._T_InspectionTypeStandard.Entity;
				if (((previousValue != value) 
							|| (this._T_InspectionTypeStandard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old parent: the reference is cleared first, then this item
					// is taken out of that parent's T_InspectionTypeStandardLawItem collection.
					if ((previousValue != null))
					{
						this._T_InspectionTypeStandard.Entity = null;
						previousValue.T_InspectionTypeStandardLawItem.Remove(this);
					}
					this._T_InspectionTypeStandard.Entity = value;
					// Attaches to the new parent and writes the backing field directly, skipping
					// the TypeStandardId setter and its guard. For example, a parent with Id 7
					// sets TypeStandardId to 7, and null resets it to 0.
					if ((value != null))
					{
						value.T_InspectionTypeStandardLawItem.Add(this);
						this._TypeStandardId = value.Id;
					}
					else
					{
						this._TypeStandardId = default(int);
					}
					this.SendPropertyChanged("T_InspectionTypeStandard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandardLawAct_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same detach, attach and key copy as T_InspectionTypeStandard, using the user's
				// T_InspectionTypeStandardLawItem collection and ChangeUserId.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionTypeStandardLawItem.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionTypeStandardLawItem.Add(this);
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
		/// Sets both associations to empty EntityRefs. Shared by the constructor and
		/// OnDeserializing.
		/// </summary>
		private void Initialize()
		{
			this._T_InspectionTypeStandard = default(EntityRef<T_InspectionTypeStandard>);
			this._T_User = default(EntityRef<T_User>);
		}
		
		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook resets the EntityRef
		/// fields before member values are read in.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
