/*
 * Maps dbo.T_OrganizationForm rows, with count and flag columns such as INNCount, OGRNCount,
 * KPPExist and CheckFounder, for LINQ to SQL and data-contract serialization. Each column setter
 * returns early on an equal value and otherwise wraps the write in SendPropertyChanging and
 * SendPropertyChanged. ChangeUserId is also the foreign key to T_User. Direct changes to it are
 * refused once T_User holds an entity, and the T_User setter keeps the key and the user's
 * T_OrganizationForm collection in step. Member forms that reference this row through
 * BussinessOrganizationId sit in an EntitySet whose callbacks set each form's T_OrganizationForm.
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
	/// Организационные формы
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_OrganizationForm")]
	public class T_OrganizationForm : StateEntity
	{
		/// <summary>
		/// Property-name constants passed to SendPropertyChanged. Every setter in this class,
		/// including Id and Gid, uses them.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string CodeField = "Code";

		public const string ShortNameField = "ShortName";

		public const string FullNameField = "FullName";

		public const string FullName_DField = "FullName_D";

		public const string IsDefaultField = "IsDefault";

		public const string INNCountField = "INNCount";

		public const string OGRNCountField = "OGRNCount";

		public const string KPPExistField = "KPPExist";

		public const string CheckFounderField = "CheckFounder";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string GidField = "Gid";

		public const string T_UserField = "T_User";

		public const string T_SROMemberFormField = "T_SROMemberForm";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Code;

		private string _ShortName;

		private string _FullName;

		private string _FullName_D;

		private bool _IsDefault;

		private int _INNCount;

		private int _OGRNCount;

		private bool _KPPExist;

		private bool _CheckFounder;

		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private System.Guid _Gid;

		/// <summary>
		/// User reference tied to ChangeUserId. Its loaded or assigned state decides whether
		/// ChangeUserId can be written directly.
		/// </summary>
		private EntityRef<T_User> _T_User;

		/// <summary>
		/// Member forms whose BussinessOrganizationId points here.
		/// </summary>
		private EntitySet<T_SROMemberForm> _T_SROMemberForm;

		/// <summary>
		/// True only while the serializer is writing this object. Only the T_SROMemberForm getter
		/// reads it.
		/// </summary>
		private bool serializing;

		public T_OrganizationForm()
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
				// The database generates this identity value, and AutoSync.OnInsert writes it back
				// after an insert. An equal value returns without notifications.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged(IdField);
				}
			}
		}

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
				// Rowversion column marked IsVersion. It is the only column compared for
				// concurrent updates, because all others use UpdateCheck.Never.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// The setter does not check the 10-character limit of this NOT NULL column.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged(CodeField);
				}
			}
		}

		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName_D", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string FullName_D
		{
			get
			{
				return this._FullName_D;
			}
			set
			{
				// FullName_D is nullable, unlike FullName and ShortName.
				if ((this._FullName_D != value))
				{
					this.SendPropertyChanging();
					this._FullName_D = value;
					this.SendPropertyChanged(FullName_DField);
				}
			}
		}

		[DataMember(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged(IsDefaultField);
				}
			}
		}

		[DataMember(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INNCount", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int INNCount
		{
			get
			{
				return this._INNCount;
			}
			set
			{
				if ((this._INNCount != value))
				{
					this.SendPropertyChanging();
					this._INNCount = value;
					this.SendPropertyChanged(INNCountField);
				}
			}
		}

		[DataMember(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRNCount", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OGRNCount
		{
			get
			{
				return this._OGRNCount;
			}
			set
			{
				if ((this._OGRNCount != value))
				{
					this.SendPropertyChanging();
					this._OGRNCount = value;
					this.SendPropertyChanged(OGRNCountField);
				}
			}
		}

		[DataMember(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPPExist", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool KPPExist
		{
			get
			{
				return this._KPPExist;
			}
			set
			{
				if ((this._KPPExist != value))
				{
					this.SendPropertyChanging();
					this._KPPExist = value;
					this.SendPropertyChanged(KPPExistField);
				}
			}
		}

		[DataMember(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckFounder", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CheckFounder
		{
			get
			{
				return this._CheckFounder;
			}
			set
			{
				if ((this._CheckFounder != value))
				{
					this.SendPropertyChanging();
					this._CheckFounder = value;
					this.SendPropertyChanged(CheckFounderField);
				}
			}
		}

		[DataMember(Order=12)]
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
					// Example: with T_User set to a user whose Id is 8, ChangeUserId = 8 returns
					// early, but ChangeUserId = 9 throws
					// ForeignKeyReferenceAlreadyHasValueException. To change the user, assign
					// T_User instead.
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

		[DataMember(Order=13)]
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

		[DataMember(Order=14)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_OrganizationForm_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when it
				// equals the current value. For example, assigning null on a new row still stores
				// ChangeUserId 0.
				if (((previousValue != value) 
						|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove on the old user's
						// T_OrganizationForm collection. A callback into this setter with null
						// then finds no previous value and stops.
						this._T_User.Entity = null;
						previousValue.T_OrganizationForm.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_OrganizationForm.Add(this);
						// Example: assigning a user whose Id is 8 stores 8 in the field directly,
						// bypassing the ChangeUserId guard. Assigning null resets the key to 0.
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

		[DataMember(Order=15, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberForm_T_OrganizationForm", Storage="_T_SROMemberForm", OtherKey="BussinessOrganizationId", DeleteRule="NO ACTION")]
		public EntitySet<T_SROMemberForm> T_SROMemberForm
		{
			get
			{
				// While serializing, an unloaded set returns null. Because of
				// EmitDefaultValue=false, the member is then omitted instead of enumerated.
				if (serializing && !this._T_SROMemberForm.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberForm;
			}
			set
			{
				// Assign replaces the contents of the set. The attach and detach callbacks run for
				// the forms added or removed.
				this._T_SROMemberForm.Assign(value);
			}
		}

		/// <summary>
		/// The EntitySet calls this when a member form is added. It points that form's
		/// T_OrganizationForm reference at this row.
		/// </summary>
		private void attach_T_SROMemberForm(T_SROMemberForm entity)
		{
			this.SendPropertyChanging();
			entity.T_OrganizationForm = this;
		}

		/// <summary>
		/// The EntitySet calls this when a member form is removed. It clears that form's
		/// T_OrganizationForm reference.
		/// </summary>
		private void detach_T_SROMemberForm(T_SROMemberForm entity)
		{
			this.SendPropertyChanging();
			entity.T_OrganizationForm = null;
		}

		/// <summary>
		/// Resets the user reference and builds the member-form EntitySet with its callbacks.
		/// Unlike the other entities, this class calls no OnCreated hook.
		/// </summary>
		private void Initialize()
		{
			this._T_User = default(EntityRef<T_User>);
			this._T_SROMemberForm = new EntitySet<T_SROMemberForm>(new Action<T_SROMemberForm>(this.attach_T_SROMemberForm), new Action<T_SROMemberForm>(this.detach_T_SROMemberForm));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// Deserialization skips the constructor, so this rebuilds the EntitySet before members
			// are read. Without it, T_SROMemberForm's setter and serializing getter would hit a
			// null set.
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Set before any member is read, so the T_SROMemberForm getter can hide an unloaded
			// set.
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// Cleared afterwards, so ordinary callers always get the EntitySet itself.
			this.serializing = false;
		}
	}
}
