/*
 * Maps a menu-item-type row together with the T_SYS_Menu rows whose MenuItemTypeId refers to it,
 * and records the user id and date of the last change. Setters store and notify only on a real
 * change. The database supplies Id and Timestamp, while the caller must set ChangeUserId,
 * ChangeDate and Gid. Initialize builds the menu set with callbacks that keep each menu's
 * back-reference in step, and it runs both in the constructor and on deserialization. The
 * serializing flag covers a serialization pass and keeps an unloaded menu set out of the output.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[Table(Name="dbo.T_SYS_MenuItemType")]
	[DataContract]
	public class T_SYS_MenuItemType : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string MenuItemTypeNameField = "MenuItemTypeName";
		
		public const string GidField = "Gid";
		
		public const string T_SYS_MenuField = "T_SYS_Menu";
		
		private int _Id;
		
		private Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _MenuItemTypeName;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Holds the menus of this type; any change to the set's contents runs attach_T_SYS_Menu or
		/// detach_T_SYS_Menu for each entity.
		/// </summary>
		private EntitySet<T_SYS_Menu> _T_SYS_Menu;
		
		private bool serializing;
		public T_SYS_MenuItemType()
		{
			Initialize();
		}

		/// <summary>
		/// IDENTITY key. It stays 0 on a new instance until the insert, after which
		/// AutoSync.OnInsert copies the generated value back.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 1)]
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
		/// Version column for optimistic concurrency. All other columns are UpdateCheck.Never, so
		/// only this value is compared on update or delete.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 2)]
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
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 3)]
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
		
		/// <summary>
		/// Nothing in this class sets ChangeDate, so the caller must. An unset DateTime is
		/// DateTime.MinValue, which lies below the range of the SQL Server datetime type and makes
		/// the insert fail.
		/// </summary>
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 4)]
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
		/// Unlike the other columns this one allows NULL, so a type without a name can be stored.
		/// </summary>
		[Column(Storage="_MenuItemTypeName", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never), DataMember(Order = 5)]
		public string MenuItemTypeName
		{
			get
			{
				return this._MenuItemTypeName;
			}
			set
			{
				if ((this._MenuItemTypeName != value))
				{
					this.SendPropertyChanging();
					this._MenuItemTypeName = value;
					this.SendPropertyChanged(MenuItemTypeNameField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 6)]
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

		[Association(Name="FK_T_SYS_ME_43_T_SYS_ME", Storage="_T_SYS_Menu", OtherKey="MenuItemTypeId", DeleteRule="NO ACTION"), DataMember(Order = 7, EmitDefaultValue=false)]
		public EntitySet<T_SYS_Menu> T_SYS_Menu
		{
			get
			{
				// During serialization, a set that was never loaded or assigned reads as null, and
				// EmitDefaultValue=false omits it, so sending a type does not fetch all its menus.
				if (serializing && !this._T_SYS_Menu.HasLoadedOrAssignedValues)
					return null;
				return this._T_SYS_Menu;
			}
			set
			{
				this._T_SYS_Menu.Assign(value);
			}
		}

		private void attach_T_SYS_Menu(T_SYS_Menu entity)
		{
			this.SendPropertyChanging();
			// SendPropertyChanging first marks this type as changing, then the menu is pointed
			// back at it; detach clears the same reference.
			entity.T_SYS_MenuItemType = this;
		}
		
		private void detach_T_SYS_Menu(T_SYS_Menu entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_MenuItemType = null;
		}

		private void Initialize()
		{
			this._T_SYS_Menu = new EntitySet<T_SYS_Menu>(new Action<T_SYS_Menu>(this.attach_T_SYS_Menu), new Action<T_SYS_Menu>(this.detach_T_SYS_Menu));
		}
		
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}
		
		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
	}
}
