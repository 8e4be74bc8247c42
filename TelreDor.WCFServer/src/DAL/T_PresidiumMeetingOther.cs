/*
 * Maps one row of dbo.T_PresidiumMeetingOther to a LINQ to SQL entity that WCF also serializes as
 * a data contract. Each column value sits in a private field behind a property. A setter returns
 * early on an unchanged value; otherwise it calls SendPropertyChanging before the write and
 * SendPropertyChanged with the property name after it. Three foreign keys (SROId,
 * PresidiumMeetingId, ChangeUserId) each pair with an EntityRef navigation. Assigning the
 * navigation copies the parent's Id into the key and moves this row between the parents' child
 * collections. Once the navigation holds a value, writing the key directly throws.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_PresidiumMeetingOther")]
	public class T_PresidiumMeetingOther : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		/// <summary>
		/// Each constant equals the name of the member it is named after, which is also the string
		/// the setters pass to SendPropertyChanged.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROIdField = "SROId";
		public const string PresidiumMeetingIdField = "PresidiumMeetingId";
		public const string QuestionField = "Question";
		public const string NoField = "No";
		public const string YesField = "Yes";
		public const string AbstentionField = "Abstention";
		public const string NoteField = "Note";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_PresidiumMeetingField = "T_PresidiumMeeting";
		public const string T_UserField = "T_User";
		
		/// <summary>
		/// These are the fields named by each ColumnAttribute's Storage, so LINQ to SQL reads and
		/// writes them directly when it loads or tracks a row, without going through the setters.
		/// </summary>
		private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private System.Nullable<int> _SROId;
		private int _PresidiumMeetingId;
		private string _Question;
		private int _No;
		private int _Yes;
		private int _Abstention;
		private string _Note;
		private System.Guid _Gid;
		/// <summary>
		/// These EntityRef structs back the navigation properties below, which read and write their
		/// Entity and test HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		private EntityRef<T_PresidiumMeeting> _T_PresidiumMeeting;
		private EntityRef<T_User> _T_User;
		
		/// <summary>
		/// Identity primary key: the database assigns it on insert, and AutoSync.OnInsert copies it
		/// back into _Id after the submit, so a new row keeps its default until then.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value returns here, so reassigning the same Id raises no change
				// notifications; every setter in the class follows this pattern.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// A rowversion column marked IsVersion. Every other column uses UpdateCheck.Never, so this
		/// is the only value LINQ to SQL compares when it updates or deletes the row. A row changed
		/// elsewhere since it was read therefore makes the submit fail with a change conflict.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary's != compares contents, so a new Binary holding the same bytes counts as
				// unchanged.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					// Once T_User has been loaded or assigned, the key can change only through
					// that navigation. Example: after T_User is set to a user with Id 5, writing
					// ChangeUserId = 6 throws, while assigning the user with Id 6 to T_User sets
					// the key to 6.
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		/// <summary>
		/// Nullable key, so a row may have no company; clearing T_Company resets it to null rather
		/// than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					// This is the same guard as on ChangeUserId, here against a loaded or assigned
					// T_Company.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged("SROId");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PresidiumMeetingId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public int PresidiumMeetingId
		{
			get
			{
				return this._PresidiumMeetingId;
			}
			set
			{
				if ((this._PresidiumMeetingId != value))
				{
					// This is the same guard, here against a loaded or assigned
					// T_PresidiumMeeting.
					if (this._T_PresidiumMeeting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PresidiumMeetingId = value;
					this.SendPropertyChanged("PresidiumMeetingId");
				}
			}
		}
		
		/// <summary>
		/// Required text of up to 500 characters by the column type. The setter checks neither null
		/// nor length, so such values are rejected only when the row is submitted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Question
		{
			get
			{
				return this._Question;
			}
			set
			{
				if ((this._Question != value))
				{
					this.SendPropertyChanging();
					this._Question = value;
					this.SendPropertyChanged("Question");
				}
			}
		}
		
		/// <summary>
		/// The vote tallies are plain ints with no range check or total check here, so any value,
		/// negative included, is accepted and stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_No", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public int No
		{
			get
			{
				return this._No;
			}
			set
			{
				if ((this._No != value))
				{
					this.SendPropertyChanging();
					this._No = value;
					this.SendPropertyChanged("No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Yes", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public int Yes
		{
			get
			{
				return this._Yes;
			}
			set
			{
				if ((this._Yes != value))
				{
					this.SendPropertyChanging();
					this._Yes = value;
					this.SendPropertyChanged("Yes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abstention", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public int Abstention
		{
			get
			{
				return this._Abstention;
			}
			set
			{
				if ((this._Abstention != value))
				{
					this.SendPropertyChanging();
					this._Abstention = value;
					this.SendPropertyChanged("Abstention");
				}
			}
		}
		
		/// <summary>
		/// This is the only text column in the class without NOT NULL, so null is a valid note.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
        /// <summary>
        /// The setter never generates this Guid; it keeps whatever the caller or the loaded row
        /// supplies.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
		/// Navigation to the company through SROId. It has no DataMember attribute, so only the
		/// SROId key is sent to clients, not the company object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingOther_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The body runs when the target differs or when nothing has been loaded or
				// assigned yet, so the first assignment always runs, even with null.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is unhooked first, and the reference is cleared before
					// Remove. If Remove calls back into this setter with null, it finds the
					// reference null and already assigned, so the condition fails and nothing
					// happens.
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_PresidiumMeetingOther.Remove(this);
					}
					this._T_Company.Entity = value;
					// The parent's Id is copied into the key. Example: moving from a company with
					// Id 3 to one with Id 7 takes this row out of the first company's collection,
					// adds it to the second's and leaves SROId at 7; assigning null leaves SROId
					// null.
					if ((value != null))
					{
						value.T_PresidiumMeetingOther.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// This navigation is not serialized either; only PresidiumMeetingId is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingOther_T_PresidiumMeeting", Storage="_T_PresidiumMeeting", ThisKey="PresidiumMeetingId", IsForeignKey=true)]
		public T_PresidiumMeeting T_PresidiumMeeting
		{
			get
			{
				return this._T_PresidiumMeeting.Entity;
			}
			set
			{
				T_PresidiumMeeting previousValue = this._T_PresidiumMeeting.Entity;
				if (((previousValue != value) 
							|| (this._T_PresidiumMeeting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_PresidiumMeeting.Entity = null;
						previousValue.T_PresidiumMeetingOther.Remove(this);
					}
					this._T_PresidiumMeeting.Entity = value;
					if ((value != null))
					{
						value.T_PresidiumMeetingOther.Add(this);
						this._PresidiumMeetingId = value.Id;
					}
					else
					{
						// PresidiumMeetingId is a non-nullable int, so clearing the meeting sets
						// it to 0, not null.
						this._PresidiumMeetingId = default(int);
					}
					this.SendPropertyChanged("T_PresidiumMeeting");
				}
			}
		}
		
		/// <summary>
		/// The user link runs through ChangeUserId, so assigning a user also records who last
		/// changed the row; ChangeDate is not touched here and must be set separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingOther_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_PresidiumMeetingOther.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_PresidiumMeetingOther.Add(this);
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
		/// The constructor and OnDeserializing both call Initialize, so either way of creating an
		/// instance starts from empty EntityRefs.
		/// </summary>
		public T_PresidiumMeetingOther()
		{
			this.Initialize();
		}

		/// <summary>
		/// This runs before WCF fills the members. DataContractSerializer creates the object
		/// without calling the constructor, so for a received instance this is the only place
		/// Initialize runs.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_PresidiumMeeting = default(EntityRef<T_PresidiumMeeting>);
			this._T_User = default(EntityRef<T_User>);
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
