/*
 * Maps the dbo.T_StockCategory table to a LINQ to SQL entity that also travels over WCF as a data
 * contract. Each column setter compares the new value with its backing field. Only on a change
 * does it call the base's SendPropertyChanging before storing and SendPropertyChanged with the
 * matching name constant after. The ChangeUserId key and the T_User reference are kept in step
 * from both sides. The T_StockItem set fixes up each item's back-reference through callbacks wired
 * in Initialize, and the serializing flag, raised and lowered by the serialization hooks, lets
 * that set drop out of the payload when it was never loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Категории номенклатуры
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_StockCategory")]
	public class T_StockCategory : StateEntity
	{
		/// <summary>
		/// Property-name constants, passed to SendPropertyChanged so each change is reported under
		/// the name of the property that changed.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string NameField = "Name";

		public const string ParentIdField = "ParentId";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string GidField = "Gid";

		public const string T_UserField = "T_User";

		public const string T_StockItemField = "T_StockItem";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Name;

		private System.Nullable<int> _ParentId;

		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private System.Guid _Gid;

		private EntityRef<T_User> _T_User;

		private EntitySet<T_StockItem> _T_StockItem;

		private bool serializing;

		public T_StockCategory()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key: the database assigns it and AutoSync.OnInsert copies it back after
		/// the insert, so a new object holds 0 until it is submitted.
		/// </summary>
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
					this.SendPropertyChanged(IdField);
				}
			}
		}

		/// <summary>
		/// Row version used as the concurrency token: every other column is marked
		/// UpdateCheck.Never, so on update or delete only this value is compared with the row, and
		/// it is refreshed after insert.
		/// </summary>
		[DataMember(Order=2)]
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

		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(NameField);
				}
			}
		}

		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// Lifted comparison on nullable ints: null against null counts as equal and raises
				// no notification, while null against 3 does.
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged(ParentIdField);
				}
			}
		}

		[DataMember(Order=5)]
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
					// While the T_User reference is loaded or assigned, the key can't be set
					// directly; change the user through the T_User property, which rewrites this
					// field itself.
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

		[DataMember(Order=6)]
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

		[DataMember(Order=7)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}

		/// <summary>
		/// Not a data member, so only ChangeUserId crosses the wire; the referenced user is left
		/// out of serialization.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_STOCKC_59_T_USER", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
					// The reference is cleared before the old user's collection drops this
					// category. If that collection calls back into this setter, it finds null
					// against null on a loaded reference and does nothing.
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_StockCategory.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_StockCategory.Add(this);
						// The key follows the new user: a user with Id 5 sets ChangeUserId to 5,
						// and null sets it to 0. The backing field is written directly, skipping
						// the ChangeUserId guard and its notification.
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

		[DataMember(Order=8, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_STOCKI_58_T_STOCKC", Storage="_T_StockItem", OtherKey="StockCategoryId", DeleteRule="NO ACTION")]
		public EntitySet<T_StockItem> T_StockItem
		{
			get
			{
				// During serialization a set that was never loaded or assigned reads as null. With
				// EmitDefaultValue=false the member is then omitted, so serializing doesn't
				// trigger a deferred load of every item.
				if (serializing && !this._T_StockItem.HasLoadedOrAssignedValues)
					return null;
				return this._T_StockItem;
			}
			set
			{
				this._T_StockItem.Assign(value);
			}
		}

		/// <summary>
		/// Serialized only, not mapped to any column; having no Order, it is written before the
		/// ordered members.
		/// </summary>
		[DataMember]
		public int ReplaceDeletedInCategoryId { get; set; }

		/// <summary>
		/// Runs when an item is added to the set and points the item back at this category;
		/// detach_T_StockItem clears that link on removal.
		/// </summary>
		private void attach_T_StockItem(T_StockItem entity)
		{
			this.SendPropertyChanging();
			entity.T_StockCategory = this;
		}

		private void detach_T_StockItem(T_StockItem entity)
		{
			this.SendPropertyChanging();
			entity.T_StockCategory = null;
		}

		private void Initialize()
		{
			this._T_User = default(EntityRef<T_User>);
			// Also run on deserializing. The data contract serializer skips constructors, so
			// without this the item set would be null and have no attach or detach callbacks.
			this._T_StockItem = new EntitySet<T_StockItem>(new Action<T_StockItem>(this.attach_T_StockItem), new Action<T_StockItem>(this.detach_T_StockItem));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Stays true from OnSerializing until OnSerialized for this instance, which is the
			// window in which the T_StockItem getter may return null.
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
