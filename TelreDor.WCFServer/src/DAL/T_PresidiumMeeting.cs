/*
 * Maps one board meeting row for LINQ to SQL and sends it over WCF as a data contract. Column
 * setters raise change notifications, and the foreign-key ids refuse to change once their matching
 * reference is loaded or assigned. Reference setters keep the ids in step and keep the other
 * side's meeting collections up to date. A serializing flag, set between OnSerializing and
 * OnSerialized, makes unloaded child collections read as null so they are left out of the payload.
 * DeleteEntity removes child rows itself because the database foreign keys take no action on
 * delete.
 */
namespace TelreDor.WCFServer.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using TelreDor.WCFServer.DataContracts;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
	

	[Table(Name="dbo.T_PresidiumMeeting")]
	[DataContract]
	public class T_PresidiumMeeting : StateEntity
	{
		/// <summary>
		/// Property names passed to SendPropertyChanged. The Id and Gid setters pass literal
		/// strings with the same value instead.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string NumberField = "Number";
		public const string MeetingDateField = "MeetingDate";
		public const string MeetingStatusIdField = "MeetingStatusId";
		public const string SROIdField = "SROId";
		public const string DecisionNumberField = "DecisionNumber";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_SYS_PresidiumMeetingStatusField = "T_SYS_PresidiumMeetingStatus";
		public const string T_UserField = "T_User";
		public const string T_PresidiumMeetingMemberField = "T_PresidiumMeetingMember";
		public const string T_PresidiumMeetingOtherField = "T_PresidiumMeetingOther";
		public const string T_PresidiumMeetingUserField = "T_PresidiumMeetingUser";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		private Binary _Timestamp;
		private int _ChangeUserId;
		private DateTime _ChangeDate;
		private int _Number;
		private DateTime _MeetingDate;
		private int _MeetingStatusId;
		private int _SROId;
		private string _DecisionNumber;
		private Guid _Gid;
		private EntityRef<T_Company> _T_Company;
		private EntityRef<T_SYS_PresidiumMeetingStatus> _T_SYS_PresidiumMeetingStatus;
		private EntityRef<T_User> _T_User;
		private EntitySet<T_PresidiumMeetingMember> _T_PresidiumMeetingMember;
		private EntitySet<T_PresidiumMeetingOther> _T_PresidiumMeetingOther;
		private EntitySet<T_PresidiumMeetingUser> _T_PresidiumMeetingUser;
		/// <summary>
		/// True only between OnSerializing and OnSerialized. While set, the child collection
		/// getters return null for sets that were never loaded.
		/// </summary>
		private bool serializing;

		/// <summary>
		/// Deletes the child rows itself before the base delete, because each child association is
		/// declared with DeleteRule NO ACTION.
		/// </summary>
		public override void DeleteEntity<TStateEntity>(DataContext dc, List<object> deletedList, bool withSubmit)
		{
			//Каскадное удаление
			if (typeof(TStateEntity) == typeof(DAL.T_PresidiumMeeting))
			{
				// dc must be a MainDataClassesDataContext. Any other context gives null here, and
				// the query below then throws.
				MainDataClassesDataContext mdc = dc as MainDataClassesDataContext;
				//Если доделяемые объекты не содержат записи в таблицах на которые нет каскадного удаления, выполняем каскадное удаление
				if (mdc.T_PresidiumMeeting.Where(p => deletedList.Contains(p.Id) && p.T_PresidiumMeetingMember.Count == 0 && p.T_PresidiumMeetingOther.Count == 0).Count() == deletedList.Count)
				{
					//Каскадное удаление дочерних объектов
					mdc.T_PresidiumMeetingMember.DeleteAllOnSubmit(mdc.T_PresidiumMeetingMember.Where(p => deletedList.Contains(p.PresidiumMeetingId)));
					// Deletions are only queued here. Nothing reaches the database until the
					// submit below.
					mdc.T_PresidiumMeetingOther.DeleteAllOnSubmit(mdc.T_PresidiumMeetingOther.Where(p => deletedList.Contains(p.PresidiumMeetingId)));
					mdc.T_PresidiumMeetingUser.DeleteAllOnSubmit(mdc.T_PresidiumMeetingUser.Where(p => deletedList.Contains(p.PresidiumMeetingId)));
					// Commits the child deletions at once, whatever withSubmit is, so they are
					// stored before the base delete of the meetings runs.
					mdc.SubmitChangesAndProcessConflicts();
				}
			}
			// Runs for every entity type and whether or not the cascade ran.
			base.DeleteEntity<TStateEntity>(dc, deletedList, withSubmit);
		}

		/// <summary>
		/// Builds SROMemberFormNames from the member rows. It is not marked with any serialization
		/// or mapping attribute, so nothing in this class calls it.
		/// </summary>
		private void OnLoaded()
		{
			//Выставляем состав участников
			if (this.T_PresidiumMeetingMember != null)
			{
				// Reading the set loads the member rows. Each member needs a non-null
				// T_EntryApplication with a non-null T_SROMemberForm, or this throws. Forms "A"
				// and "B" give "A,B"; no members gives an empty string.
				this.SROMemberFormNames = string.Join(",", this.T_PresidiumMeetingMember.Select(p => p.T_EntryApplication.T_SROMemberForm.ShortName).ToArray());
			}
		}


		/// <summary>
		/// These four members are not mapped to columns, so queries leave them unset and they
		/// travel only through the data contract. Of them, only SROMemberFormNames is set in this
		/// class.
		/// </summary>
		[DataMember]
		public string Users { get; set; }

		[DataMember]
		public string SROMemberFormNames { get; set; }

		[DataMember]
		public int PresidiumMeetingDocCount { get; set; }

		[DataMember]
		public string EntryApplicationServices { get; set; }

		public T_PresidiumMeeting()
		{
			// Builds the EntityRef and EntitySet fields that every association accessor uses.
			this.Initialize();
		}

		/// <summary>
		/// Generated by the database. AutoSync OnInsert copies the new identity back into the
		/// entity after insert.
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
				if (this._Id != value)
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// The row version, used for optimistic concurrency. Every other column has
		/// UpdateCheck.Never, so only this value is compared when a row is updated or deleted.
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
				if (this._Timestamp != value)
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
				if (this._ChangeUserId != value)
				{
					// Once T_User is loaded or assigned, the id can only change through the T_User
					// property. Setting it directly throws.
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
				if (this._ChangeDate != value)
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}

		[Column(Storage="_Number", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if (this._Number != value)
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged(NumberField);
				}
			}
		}

		[Column(Storage="_MeetingDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public DateTime MeetingDate
		{
			get
			{
				return this._MeetingDate;
			}
			set
			{
				if (this._MeetingDate != value)
				{
					this.SendPropertyChanging();
					this._MeetingDate = value;
					this.SendPropertyChanged(MeetingDateField);
				}
			}
		}

		[Column(Storage="_MeetingStatusId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public int MeetingStatusId
		{
			get
			{
				return this._MeetingStatusId;
			}
			set
			{
				if (this._MeetingStatusId != value)
				{
					// Same rule as ChangeUserId: change the status through
					// T_SYS_PresidiumMeetingStatus once that reference is loaded or assigned.
					if (this._T_SYS_PresidiumMeetingStatus.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MeetingStatusId = value;
					this.SendPropertyChanged(MeetingStatusIdField);
				}
			}
		}

		[Column(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public int SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if (this._SROId != value)
				{
					// Same rule for the organisation id: change it through T_Company once that
					// reference is loaded or assigned.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}

		/// <summary>
		/// The only nullable column here, up to 50 characters.
		/// </summary>
		[Column(Storage="_DecisionNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public string DecisionNumber
		{
			get
			{
				return this._DecisionNumber;
			}
			set
			{
				if (this._DecisionNumber != value)
				{
					this.SendPropertyChanging();
					this._DecisionNumber = value;
					this.SendPropertyChanged(DecisionNumberField);
				}
			}
		}

		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if (this._Gid != value)
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}

		[Association(Name="FK_T_PresidiumMeeting_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// Also runs when the reference was never loaded, even if the value matches, so the
				// first assignment always syncs SROId and the back collection.
				if (previousValue != value || !this._T_Company.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// The reference is cleared before Remove, so a callback that sets
						// T_Company back to null finds nothing left to change.
						this._T_Company.Entity = null;
						previousValue.T_PresidiumMeeting.Remove(this);
					}
					this._T_Company.Entity = value;
					if (value != null)
					{
						value.T_PresidiumMeeting.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						// Clearing the company resets the key to 0, which is not a valid key for a
						// NOT NULL foreign key on submit.
						this._SROId = default(int);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}

		[Association(Name="FK_T_PresidiumMeeting_T_SYS_PresidiumMeetingStatus", Storage="_T_SYS_PresidiumMeetingStatus", ThisKey="MeetingStatusId", IsForeignKey=true)]
		public T_SYS_PresidiumMeetingStatus T_SYS_PresidiumMeetingStatus
		{
			get
			{
				return this._T_SYS_PresidiumMeetingStatus.Entity;
			}
			set
			{
				T_SYS_PresidiumMeetingStatus previousValue = this._T_SYS_PresidiumMeetingStatus.Entity;
				// Same sync as T_Company, for MeetingStatusId and the status's meeting collection.
				if (previousValue != value || !this._T_SYS_PresidiumMeetingStatus.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._T_SYS_PresidiumMeetingStatus.Entity = null;
						previousValue.T_PresidiumMeeting.Remove(this);
					}
					this._T_SYS_PresidiumMeetingStatus.Entity = value;
					if (value != null)
					{
						value.T_PresidiumMeeting.Add(this);
						this._MeetingStatusId = value.Id;
					}
					else
					{
						this._MeetingStatusId = default(int);
					}
					this.SendPropertyChanged(T_SYS_PresidiumMeetingStatusField);
				}
			}
		}

		[Association(Name="FK_T_PresidiumMeeting_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// Same sync as T_Company, for ChangeUserId and the user's meeting collection.
				if (previousValue != value || !this._T_User.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._T_User.Entity = null;
						previousValue.T_PresidiumMeeting.Remove(this);
					}
					this._T_User.Entity = value;
					if (value != null)
					{
						value.T_PresidiumMeeting.Add(this);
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
		/// NO ACTION means the database will not remove member rows when a meeting is deleted, so
		/// DeleteEntity deletes them itself.
		/// </summary>
		[Association(Name="FK_T_PresidiumMeetingMember_T_PresidiumMeeting", Storage="_T_PresidiumMeetingMember", OtherKey="PresidiumMeetingId", DeleteRule="NO ACTION")]
		[DataMember(Order=11, EmitDefaultValue=false)]
		public EntitySet<T_PresidiumMeetingMember> T_PresidiumMeetingMember
		{
			get
			{
				// Returning null for an unloaded set, together with EmitDefaultValue=false, keeps
				// the collection out of the serialized message and stops the serializer from
				// enumerating it, which would load it.
				if (this.serializing && !this._T_PresidiumMeetingMember.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_PresidiumMeetingMember;
			}
			set
			{
				// Assign replaces the contents of the set and calls the attach and detach
				// callbacks for each item it adds or removes.
				this._T_PresidiumMeetingMember.Assign(value);
			}
		}

		/// <summary>
		/// Same serialization rule as the member set. NO ACTION here is also handled by
		/// DeleteEntity.
		/// </summary>
		[Association(Name="FK_T_PresidiumMeetingOther_T_PresidiumMeeting", Storage="_T_PresidiumMeetingOther", OtherKey="PresidiumMeetingId", DeleteRule="NO ACTION")]
		[DataMember(Order=12, EmitDefaultValue=false)]
		public EntitySet<T_PresidiumMeetingOther> T_PresidiumMeetingOther
		{
			get
			{
				if (this.serializing && !this._T_PresidiumMeetingOther.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_PresidiumMeetingOther;
			}
			set
			{
				this._T_PresidiumMeetingOther.Assign(value);
			}
		}

		/// <summary>
		/// Same serialization rule. These rows are the ones DeleteEntity actually removes when the
		/// cascade check passes.
		/// </summary>
		[Association(Name="FK_T_PresidiumMeetingUser_T_PresidiumMeeting", Storage="_T_PresidiumMeetingUser", OtherKey="PresidiumMeetingId", DeleteRule="NO ACTION")]
		[DataMember(Order=13, EmitDefaultValue=false)]
		public EntitySet<T_PresidiumMeetingUser> T_PresidiumMeetingUser
		{
			get
			{
				if (this.serializing && !this._T_PresidiumMeetingUser.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_PresidiumMeetingUser;
			}
			set
			{
				this._T_PresidiumMeetingUser.Assign(value);
			}
		}

		private void attach_T_PresidiumMeetingMember(T_PresidiumMeetingMember entity)
		{
			// The callbacks registered in Initialize keep each child's T_PresidiumMeeting back
			// reference matching the set it was added to or removed from.
			this.SendPropertyChanging();
			entity.T_PresidiumMeeting = this;
		}

		private void detach_T_PresidiumMeetingMember(T_PresidiumMeetingMember entity)
		{
			this.SendPropertyChanging();
			entity.T_PresidiumMeeting = null;
		}

		private void attach_T_PresidiumMeetingOther(T_PresidiumMeetingOther entity)
		{
			this.SendPropertyChanging();
			entity.T_PresidiumMeeting = this;
		}

		private void detach_T_PresidiumMeetingOther(T_PresidiumMeetingOther entity)
		{
			this.SendPropertyChanging();
			entity.T_PresidiumMeeting = null;
		}

		private void attach_T_PresidiumMeetingUser(T_PresidiumMeetingUser entity)
		{
			this.SendPropertyChanging();
			entity.T_PresidiumMeeting = this;
		}

		private void detach_T_PresidiumMeetingUser(T_PresidiumMeetingUser entity)
		{
			this.SendPropertyChanging();
			entity.T_PresidiumMeeting = null;
		}

		private void Initialize()
		{
			// default(EntityRef) is an unloaded reference, so HasLoadedOrAssignedValue stays false
			// until a value is loaded or set.
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SYS_PresidiumMeetingStatus = default(EntityRef<T_SYS_PresidiumMeetingStatus>);
			this._T_User = default(EntityRef<T_User>);
			this._T_PresidiumMeetingMember = new EntitySet<T_PresidiumMeetingMember>(new Action<T_PresidiumMeetingMember>(this.attach_T_PresidiumMeetingMember), new Action<T_PresidiumMeetingMember>(this.detach_T_PresidiumMeetingMember));
			this._T_PresidiumMeetingOther = new EntitySet<T_PresidiumMeetingOther>(new Action<T_PresidiumMeetingOther>(this.attach_T_PresidiumMeetingOther), new Action<T_PresidiumMeetingOther>(this.detach_T_PresidiumMeetingOther));
			this._T_PresidiumMeetingUser = new EntitySet<T_PresidiumMeetingUser>(new Action<T_PresidiumMeetingUser>(this.attach_T_PresidiumMeetingUser), new Action<T_PresidiumMeetingUser>(this.detach_T_PresidiumMeetingUser));
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer does not run constructors, so without this the EntitySet
			// fields would be null after deserialization.
			this.Initialize();
		}

		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			// Cleared again in OnSerialized. If serialization throws before that point, the flag
			// stays set.
			this.serializing = true;
		}

		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
