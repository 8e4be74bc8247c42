/*
 * Maps dbo.T_TypeViolationLawItem to a LINQ to SQL entity that is also a WCF data contract, tying
 * a row to a T_TypeViolation and to the user who last changed it. Column setters notify the base
 * only when the value differs. The two foreign-key ints are kept in step with their EntityRef
 * references, whose setters also add or remove this row in the parent's T_TypeViolationLawItem
 * collection. Initialize resets both references at construction and again before deserialization.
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
	/// Пункт нормативно-правового акта нарушения.
	/// </summary>
	[Table(Name="dbo.T_TypeViolationLawItem")]
	[DataContract]
	public class T_TypeViolationLawItem : StateEntity
	{
		/// <summary>
		/// Name constants match the property names and are what SendPropertyChanged receives.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string TypeViolationIdField = "TypeViolationId";
		public const string GidField = "Gid";
		public const string T_TypeViolationField = "T_TypeViolation";
		public const string T_UserField = "T_User";

		private int _Id;
		private Binary _Timestamp;
		private int _ChangeUserId;
		private DateTime _ChangeDate;
		private int _TypeViolationId;
		private Guid _Gid;
		private EntityRef<T_TypeViolation> _T_TypeViolation;
		private EntityRef<T_User> _T_User;

		public T_TypeViolationLawItem()
		{
			this.Initialize();
		}

		/// <summary>
		/// Database-generated identity key, read back after insert; it is 0 on an unsaved object.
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
		/// Version column compared on update and delete; the other columns use UpdateCheck.Never,
		/// so concurrency rests on this value alone.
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
					// Throws once T_User is loaded or assigned, so the id can't drift away from
					// the referenced user; change it through T_User instead.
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

		[Column(Storage="_TypeViolationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int TypeViolationId
		{
			get
			{
				return this._TypeViolationId;
			}
			set
			{
				if ((this._TypeViolationId != value))
				{
					// Same rule as ChangeUserId: while a T_TypeViolation is loaded or assigned, a
					// different id throws, so reassign T_TypeViolation instead.
					if (this._T_TypeViolation.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeViolationId = value;
					this.SendPropertyChanged(TypeViolationIdField);
				}
			}
		}

		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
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
		/// Carries no DataMember, so clients receive and send only TypeViolationId, never the
		/// referenced object.
		/// </summary>
		[Association(Name="FK_T_TypeViolationLawItem_T_TypeViolation", Storage="_T_TypeViolation", ThisKey="TypeViolationId", IsForeignKey=true)]
		public T_TypeViolation T_TypeViolation
		{
			get
			{
				return this._T_TypeViolation.Entity;
			}
			set
			{
				T_TypeViolation previousValue = this._T_TypeViolation.Entity;
				// Also entered when old and new match but the reference was never loaded or
				// assigned. For example, assigning null to a fresh item still marks the reference
				// as assigned and sets TypeViolationId to 0.
				if (((previousValue != value)
							|| (this._T_TypeViolation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first, so if removal from the old parent's collection calls back
						// into this setter, it sees null against null on an assigned reference and
						// returns.
						this._T_TypeViolation.Entity = null;
						previousValue.T_TypeViolationLawItem.Remove(this);
					}
					this._T_TypeViolation.Entity = value;
					if ((value != null))
					{
						value.T_TypeViolationLawItem.Add(this);
						// Copies the parent's key: a type with Id 12 gives TypeViolationId 12, and
						// null resets it to 0. The field is written directly, bypassing the
						// setter's guard.
						this._TypeViolationId = value.Id;
					}
					else
					{
						this._TypeViolationId = default(int);
					}
					this.SendPropertyChanged(T_TypeViolationField);
				}
			}
		}

		[Association(Name="FK_T_TypeViolationLawItem_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
					// The change notice goes out once, before the old link is removed and the new
					// one added.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_TypeViolationLawItem.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_TypeViolationLawItem.Add(this);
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

		private void Initialize()
		{
			this._T_TypeViolation = default(EntityRef<T_TypeViolation>);
			this._T_User = default(EntityRef<T_User>);
		}

		/// <summary>
		/// The data contract serializer creates the object without running its constructor, so this
		/// hook repeats Initialize before members are filled in.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
