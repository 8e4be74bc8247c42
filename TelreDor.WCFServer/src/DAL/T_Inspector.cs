/*
 * Maps a row of dbo.T_Inspector, one member of an inspecting commission, to a LINQ to SQL entity
 * that WCF also sends as a data contract. Each scalar setter does nothing when the value is
 * unchanged, and otherwise wraps the write in SendPropertyChanging and SendPropertyChanged with a
 * name constant. Three integer keys, SROMemberFormInspectionId, PositionId and ChangeUserId, are
 * each paired with an EntityRef whose setter keeps the key and the parent's T_Inspector collection
 * in step. Each of these key setters throws once its reference holds a value. GroupId is a plain
 * nullable integer with no association, and the association properties are not data members, so
 * clients see only the keys.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Член проверяющей комиссии.
	/// </summary>
	[Table(Name="dbo.T_Inspector")]
	[DataContract]
	public class T_Inspector : StateEntity
	{
		/// <summary>
		/// Names passed to SendPropertyChanged; each one must match its property's name.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROMemberFormInspectionIdField = "SROMemberFormInspectionId";
		public const string UserNameField = "UserName";
		public const string PositionIdField = "PositionId";
		public const string GroupIdField = "GroupId";
		public const string IsLeaderField = "IsLeader";
		public const string IsCoLeaderField = "IsCoLeader";
		public const string IsResponsibleField = "IsResponsible";
		public const string EmailField = "Email";
		public const string PhoneField = "Phone";
		public const string GidField = "Gid";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		public const string T_TypePositionField = "T_TypePosition";
		public const string T_UserField = "T_User";

		private int _Id;
		private Binary _Timestamp;
		private int _ChangeUserId;
		private DateTime _ChangeDate;
		private int _SROMemberFormInspectionId;
		private string _UserName;
		private int _PositionId;
		private int? _GroupId;
		private bool _IsLeader;
		private bool _IsCoLeader;
		private bool _IsResponsible;
		private string _Email;
		private string _Phone;
		private Guid _Gid;
		/// <summary>
		/// Holders for the three parents; their HasLoadedOrAssignedValue flag decides whether the
		/// matching key may still be set directly.
		/// </summary>
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		private EntityRef<T_TypePosition> _T_TypePosition;
		private EntityRef<T_User> _T_User;

		public T_Inspector()
		{
			// Shares Initialize with OnDeserializing, so both creation paths start with empty
			// references.
			this.Initialize();
		}

		/// <summary>
		/// Identity key that the database fills and AutoSync.OnInsert reads back after insert;
		/// before that it is 0.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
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
		/// Row version used as the sole concurrency check, since all other columns are
		/// UpdateCheck.Never; it is server-written and refreshed after insert.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
		public Binary Timestamp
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

		/// <summary>
		/// ChangeUserId is the key behind the T_User association; no separate author field exists
		/// in this class.
		/// </summary>
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					// After T_User is loaded or assigned, only the association may change this
					// key; a direct change throws so that key and reference cannot diverge.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}

		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public DateTime ChangeDate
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

		[Column(Storage="_SROMemberFormInspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int SROMemberFormInspectionId
		{
			get
			{
				return this._SROMemberFormInspectionId;
			}
			set
			{
				if ((this._SROMemberFormInspectionId != value))
				{
					// Same lock, tied to the parent inspection reference.
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormInspectionId = value;
					this.SendPropertyChanged(SROMemberFormInspectionIdField);
				}
			}
		}

		/// <summary>
		/// The mapping marks it NOT NULL with at most 1024 characters, but the setter itself checks
		/// neither.
		/// </summary>
		[Column(Storage="_UserName", DbType="NVarChar(1024) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged(UserNameField);
				}
			}
		}

		[Column(Storage="_PositionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public int PositionId
		{
			get
			{
				return this._PositionId;
			}
			set
			{
				if ((this._PositionId != value))
				{
					// Same lock, tied to the T_TypePosition reference.
					if (this._T_TypePosition.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PositionId = value;
					this.SendPropertyChanged(PositionIdField);
				}
			}
		}

		/// <summary>
		/// Nullable and not tied to any association, so it can change at any time. Comparing two
		/// int? values treats null as equal to null, so assigning null twice raises no
		/// notification.
		/// </summary>
		[Column(Storage="_GroupId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public int? GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged(GroupIdField);
				}
			}
		}

		/// <summary>
		/// The leader, co-leader and responsible flags are independent; no setter clears the
		/// others, so any combination can be stored.
		/// </summary>
		[Column(Storage="_IsLeader", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public bool IsLeader
		{
			get
			{
				return this._IsLeader;
			}
			set
			{
				if ((this._IsLeader != value))
				{
					this.SendPropertyChanging();
					this._IsLeader = value;
					this.SendPropertyChanged(IsLeaderField);
				}
			}
		}

		[Column(Storage="_IsCoLeader", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public bool IsCoLeader
		{
			get
			{
				return this._IsCoLeader;
			}
			set
			{
				if ((this._IsCoLeader != value))
				{
					this.SendPropertyChanging();
					this._IsCoLeader = value;
					this.SendPropertyChanged(IsCoLeaderField);
				}
			}
		}

		[Column(Storage="_IsResponsible", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public bool IsResponsible
		{
			get
			{
				return this._IsResponsible;
			}
			set
			{
				if ((this._IsResponsible != value))
				{
					this.SendPropertyChanging();
					this._IsResponsible = value;
					this.SendPropertyChanged(IsResponsibleField);
				}
			}
		}

		/// <summary>
		/// Email and Phone are nullable, with length limits only in the mapping and no format check
		/// here.
		/// </summary>
		[Column(Storage="_Email", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged(EmailField);
				}
			}
		}

		[Column(Storage="_Phone", DbType="NVarChar(256)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged(PhoneField);
				}
			}
		}

		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public Guid Gid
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
		/// The parent inspection, reached through SROMemberFormInspectionId.
		/// </summary>
		[Association(Name="FK_T_Inspector_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="SROMemberFormInspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				// The branch also runs for equal values while the reference is still unloaded and
				// unassigned, so a first assignment of null still writes 0 to the key.
				if (((previousValue != value)
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old parent's
						// collection means a re-entrant call with null sees nothing to change and
						// stops.
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_Inspector.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_Inspector.Add(this);
						// Writes the backing field, because the public key setter would throw now
						// that the reference is set. Example: a parent with Id 7 gives
						// SROMemberFormInspectionId 7; null gives 0.
						this._SROMemberFormInspectionId = value.Id;
					}
					else
					{
						this._SROMemberFormInspectionId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormInspectionField);
				}
			}
		}

		/// <summary>
		/// The position type, reached through PositionId, with the same detach, attach and copy
		/// sequence.
		/// </summary>
		[Association(Name="FK_T_Inspector_T_TypePosition", Storage="_T_TypePosition", ThisKey="PositionId", IsForeignKey=true)]
		public T_TypePosition T_TypePosition
		{
			get
			{
				return this._T_TypePosition.Entity;
			}
			set
			{
				T_TypePosition previousValue = this._T_TypePosition.Entity;
				if (((previousValue != value)
							|| (this._T_TypePosition.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_TypePosition.Entity = null;
						previousValue.T_Inspector.Remove(this);
					}
					this._T_TypePosition.Entity = value;
					if ((value != null))
					{
						value.T_Inspector.Add(this);
						this._PositionId = value.Id;
					}
					else
					{
						this._PositionId = default(int);
					}
					this.SendPropertyChanged(T_TypePositionField);
				}
			}
		}

		/// <summary>
		/// The user stored in ChangeUserId. Assigning a user copies their Id into that key, and
		/// assigning null sets it to 0.
		/// </summary>
		[Association(Name="FK_T_Inspector_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_Inspector.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_Inspector.Add(this);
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
		/// Resets the three holders. The data contract serializer skips constructors, so this also
		/// runs from OnDeserializing.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
			this._T_TypePosition = default(EntityRef<T_TypePosition>);
			this._T_User = default(EntityRef<T_User>);
		}

		/// <summary>
		/// Runs before members are deserialized, so the references start empty.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
