/*
 * Maps one row of dbo.T_AuditLog, a record of a user action, to a LINQ to SQL entity that is also
 * a WCF data contract. Each entry has two foreign keys, UserId to T_User and AuditActionTypeId to
 * T_SYS_AuditActionType. Each key is held both as an id column and as an entity reference whose
 * setter rewrites the id and updates the parent's T_AuditLog collection. Mapped setters skip equal
 * values and announce each change before and after the store. Initialize resets both references
 * and runs on construction and again before deserialization.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Логи аудита
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_AuditLog")]
	[DataContract]
	public class T_AuditLog : StateEntity
	{
        /// <summary>
        /// Property names used in change reports; each must equal its property's name. Id and Gid
        /// pass the same names as literals.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string UserIdField = "UserId";
        public const string AuditActionTypeIdField = "AuditActionTypeId";
        public const string ActionDateField = "ActionDate";
        public const string ActionTextField = "ActionText";
        public const string UserAdditionalDataField = "UserAdditionalData";
        public const string GidField = "Gid";
        public const string T_SYS_AuditActionTypeField = "T_SYS_AuditActionType";
        public const string T_UserField = "T_User";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _UserId;
		
		private int _AuditActionTypeId;

		private System.DateTime _ActionDate;

		private string _ActionText;

		private string _UserAdditionalData;

		private System.Guid _Gid;
		
		private EntityRef<T_SYS_AuditActionType> _T_SYS_AuditActionType;
		
		private EntityRef<T_User> _T_User;
		
		public T_AuditLog()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity key set by the database on insert and copied back by AutoSync; it is 0 until
		/// the entry is saved.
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
		/// Row version used alone for conflict checks, which is why every column has
		/// UpdateCheck.Never; the database rewrites it on every save.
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					// After the user reference is loaded or assigned, the id cannot be set
					// separately; change the user through T_User.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged(UserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditActionTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
		public int AuditActionTypeId
		{
			get
			{
				return this._AuditActionTypeId;
			}
			set
			{
				if ((this._AuditActionTypeId != value))
				{
					// Same rule for the action type: once T_SYS_AuditActionType is loaded or
					// assigned, change the type through that property.
					if (this._T_SYS_AuditActionType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AuditActionTypeId = value;
					this.SendPropertyChanged(AuditActionTypeIdField);
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and mapped to SQL DateTime, whose range does not reach DateTime's default
		/// value, so a new entry needs ActionDate set before it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public System.DateTime ActionDate
		{
			get
			{
				return this._ActionDate;
			}
			set
			{
				if ((this._ActionDate != value))
				{
					this.SendPropertyChanging();
					this._ActionDate = value;
					this.SendPropertyChanged(ActionDateField);
				}
			}
		}
		
		/// <summary>
		/// Optional text of at most 4000 characters; UserAdditionalData below has the same limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionText", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public string ActionText
		{
			get
			{
				return this._ActionText;
			}
			set
			{
				if ((this._ActionText != value))
				{
					this.SendPropertyChanging();
					this._ActionText = value;
					this.SendPropertyChanged(ActionTextField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAdditionalData", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public string UserAdditionalData
		{
			get
			{
				return this._UserAdditionalData;
			}
			set
			{
				if ((this._UserAdditionalData != value))
				{
					this.SendPropertyChanging();
					this._UserAdditionalData = value;
					this.SendPropertyChanged(UserAdditionalDataField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Link to the action type through AuditActionTypeId; not a DataMember, so only the id is
		/// serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_AUDITL_14_T_SYS_AU", Storage="_T_SYS_AuditActionType", ThisKey="AuditActionTypeId", IsForeignKey=true)]
		public T_SYS_AuditActionType T_SYS_AuditActionType
		{
			get
			{
                return this._T_SYS_AuditActionType.Entity;
			}
			set
			{
				T_SYS_AuditActionType previousValue = this._T_SYS_AuditActionType.Entity;
				// Also lets through the first assignment of an unchanged value, which marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._T_SYS_AuditActionType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old type's list, so a callback into this
						// setter with null finds nothing to change.
						this._T_SYS_AuditActionType.Entity = null;
						previousValue.T_AuditLog.Remove(this);
					}
					this._T_SYS_AuditActionType.Entity = value;
					if ((value != null))
					{
						value.T_AuditLog.Add(this);
						// The id follows the new type; it is 0 if that type has not been inserted,
						// and 0 after clearing below.
						this._AuditActionTypeId = value.Id;
					}
					else
					{
						this._AuditActionTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_AuditActionTypeField);
				}
			}
		}
		
		/// <summary>
		/// Link to the acting user through UserId; like the action type, it is not serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_AUDITL_15_T_USER", Storage="_T_User", ThisKey="UserId", IsForeignKey=true)]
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
						// Same order as for the action type: clear, then remove from the old
						// user's list, then assign and add.
						previousValue.T_AuditLog.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_AuditLog.Add(this);
						this._UserId = value.Id;
					}
					else
					{
						this._UserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            // Needed because deserialization skips the constructor, which would otherwise leave
            // both references unset.
            this.Initialize();
        }

		private void Initialize()
		{
            // Both references start neither loaded nor assigned, so the id setters above accept
            // values until a reference is set.
            this._T_SYS_AuditActionType = default(EntityRef<T_SYS_AuditActionType>);
            this._T_User = default(EntityRef<T_User>);
		}
	}
}
