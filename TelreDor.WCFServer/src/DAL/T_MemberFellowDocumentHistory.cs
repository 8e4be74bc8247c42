/*
 * Maps one row of dbo.T_MemberFellowDocumentHistory to a LINQ to SQL entity that is also sent over
 * WCF as a data contract. Each column property wraps a private storage field and raises the
 * inherited changing/changed notifications, but only when the value really differs. Foreign-key
 * properties and their association properties stay in step: setting an association copies the
 * related key, and once an association is loaded or assigned, its raw key setter refuses to
 * change. Serialization hooks rebuild the association holders, which constructors would otherwise
 * set up, and stop an unloaded child set from being written. The SP_ and back-reference properties
 * at the end expose related data without forcing an assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base.Attributes;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Every column below is marked UpdateCheck.Never, so concurrency conflicts on update are
	/// detected only through the rowversion TimeStamp column marked IsVersion.
	/// </summary>
	[Table(Name="dbo.T_MemberFellowDocumentHistory")]
	[DataContract]
	public class T_MemberFellowDocumentHistory : StateEntity
	{
		/// <summary>
		/// These strings are passed to SendPropertyChanged, so each must stay equal to the name of
		/// the property it reports; renaming a property without its constant would announce changes
		/// under a stale name.
		/// </summary>
		public const string IdField = "Id";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string TimeStampField = "TimeStamp";
		public const string MemberFellowIdField = "MemberFellowId";
		public const string EntryApplicationIdField = "EntryApplicationId";
		public const string TypeIdField = "TypeId";
		public const string NumberField = "Number";
		public const string DateField = "Date";
		public const string DecisionDateField = "DecisionDate";
		public const string IssueDateField = "IssueDate";
		public const string InsteadNumberField = "InsteadNumber";
		public const string InsteadDateField = "InsteadDate";
		public const string InsteadIssueDateField = "InsteadIssueDate";
		public const string GeneralValueIdField = "GeneralValueId";
		public const string DecisionNumberField = "DecisionNumber";
		public const string IsExcludeField = "IsExclude";
		public const string ExcludeNumberField = "ExcludeNumber";
		public const string ExcludeUserIdField = "ExcludeUserId";
		public const string ExcludeDescField = "ExcludeDesc";
		public const string ExcludeDateField = "ExcludeDate";
		public const string GidField = "Gid";
		
		/// <summary>
		/// Names of the association and back-reference properties; T_EntryApplicationServiceField
		/// names a computed property that has no storage field of its own.
		/// </summary>
		public const string T_EntryApplicationField = "T_EntryApplication";
		public const string T_MemberFellowField = "T_MemberFellow";
		public const string T_SYS_FellowDocumentTypeField = "T_SYS_FellowDocumentType";
		public const string T_UserField = "T_User";
		public const string T_SROMemberInsuranceField = "T_SROMemberInsurance";
		public const string ChangeUserField = "ChangeUser";
		public const string T_EntryApplicationServiceField = "T_EntryApplicationService";
		
		/// <summary>
		/// LINQ to SQL reads and writes these fields directly through the Storage setting when it
		/// materializes rows, so loading from the database raises no change notifications and skips
		/// the foreign-key guards.
		/// </summary>
		private int _Id;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		/// <summary>
		/// Filled by the database on insert and on each update; sent back as the version value
		/// during optimistic concurrency checks.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<int> _MemberFellowId;
		
		private int _EntryApplicationId;
		
		private int _TypeId;
		
		private string _Number;
		
		private System.Nullable<System.DateTime> _Date;
		
		private System.Nullable<System.DateTime> _DecisionDate;
		
		private System.Nullable<System.DateTime> _IssueDate;
		
		private string _InsteadNumber;
		
		private System.Nullable<System.DateTime> _InsteadDate;
		
		private System.Nullable<System.DateTime> _InsteadIssueDate;
		
		private System.Nullable<int> _GeneralValueId;
		
		private string _DecisionNumber;
		
		private bool _IsExclude;
		
		private string _ExcludeNumber;
		
		private System.Nullable<int> _ExcludeUserId;
		
		private string _ExcludeDesc;
		
		private System.Nullable<System.DateTime> _ExcludeDate;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Each EntityRef starts with no entity and HasLoadedOrAssignedValue false; the foreign-key
		/// setters test that flag to decide whether the raw key may still be changed.
		/// </summary>
		private EntityRef<T_EntryApplication> _T_EntryApplication;
		
		private EntityRef<T_MemberFellow> _T_MemberFellow;
		
		private EntityRef<T_SYS_FellowDocumentType> _T_SYS_FellowDocumentType;
		
		private EntityRef<T_User> _T_User;
		
		/// <summary>
		/// Created in Initialize with the attach/detach callbacks, so every add or remove on this
		/// set rewires the child's back-reference.
		/// </summary>
		private EntitySet<T_SROMemberInsurance> _T_SROMemberInsurance;
		
		private EntityRef<T_User> _ChangeUser;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// True only between OnSerializing and OnSerialized; the T_SROMemberInsurance getter reads
        /// it to hide an unloaded set from the serializer.
        /// </summary>
        private bool serializing;

        /// <summary>
        /// Deserialization does not run this constructor, which is why OnDeserializing calls
        /// Initialize as well.
        /// </summary>
        public T_MemberFellowDocumentHistory()
		{
			Initialize();
		}
		
		/// <summary>
		/// Identity primary key: the database generates it, and AutoSync.OnInsert copies the new
		/// value back into _Id after SubmitChanges inserts the row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Equal values return early, so reassigning the same Id raises no notifications
				// and does not mark the entity as changed.
				if ((this._Id != value))
				{
					// Changing is raised before the field is written, which gives change tracking
					// a chance to record the original state first.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					// Once ChangeUser is loaded or assigned, the key may only change through the
					// ChangeUser property, which writes _ChangeUserId itself; setting a different
					// raw id here throws instead of letting the key and the referenced user
					// disagree.
					if (this._ChangeUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// A rowversion, never set by the application: IsDbGenerated with AutoSync.OnInsert
		/// refreshes it after insert.
		/// </summary>
		[Column(Storage="_TimeStamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged(TimeStampField);
				}
			}
		}
		
		/// <summary>
		/// Nullable key: null leaves the record without a member fellow, and the T_MemberFellow
		/// setter writes null here when it is given null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[Column(Storage="_MemberFellowId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MemberFellowId
		{
			get
			{
				return this._MemberFellowId;
			}
			set
			{
				if ((this._MemberFellowId != value))
				{
					// Same guard as ChangeUserId, but tied to the T_MemberFellow reference.
					if (this._T_MemberFellow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberFellowId = value;
					this.SendPropertyChanged(MemberFellowIdField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[Column(Storage="_EntryApplicationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					// EntryApplicationId is NOT NULL; after T_EntryApplication is loaded or
					// assigned, change the application through that property rather than this key.
					if (this._T_EntryApplication.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationId = value;
					this.SendPropertyChanged(EntryApplicationIdField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[Column(Storage="_TypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					// TypeId is guarded by the T_SYS_FellowDocumentType reference, so a loaded
					// type blocks direct key edits.
					if (this._T_SYS_FellowDocumentType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeId = value;
					this.SendPropertyChanged(TypeIdField);
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(50) limit is declared only for the database; this setter does not check
		/// string length.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[Column(Storage="_Number", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged(NumberField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[Column(Storage="_Date", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged(DateField);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[Column(Storage="_DecisionDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DecisionDate
		{
			get
			{
				return this._DecisionDate;
			}
			set
			{
				if ((this._DecisionDate != value))
				{
					this.SendPropertyChanging();
					this._DecisionDate = value;
					this.SendPropertyChanged(DecisionDateField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[Column(Storage="_IssueDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				if ((this._IssueDate != value))
				{
					this.SendPropertyChanging();
					this._IssueDate = value;
					this.SendPropertyChanged(IssueDateField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[Column(Storage="_InsteadNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string InsteadNumber
		{
			get
			{
				return this._InsteadNumber;
			}
			set
			{
				if ((this._InsteadNumber != value))
				{
					this.SendPropertyChanging();
					this._InsteadNumber = value;
					this.SendPropertyChanged(InsteadNumberField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[Column(Storage="_InsteadDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> InsteadDate
		{
			get
			{
				return this._InsteadDate;
			}
			set
			{
				if ((this._InsteadDate != value))
				{
					this.SendPropertyChanging();
					this._InsteadDate = value;
					this.SendPropertyChanged(InsteadDateField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[Column(Storage="_InsteadIssueDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> InsteadIssueDate
		{
			get
			{
				return this._InsteadIssueDate;
			}
			set
			{
				if ((this._InsteadIssueDate != value))
				{
					this.SendPropertyChanging();
					this._InsteadIssueDate = value;
					this.SendPropertyChanged(InsteadIssueDateField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[Column(Storage="_GeneralValueId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> GeneralValueId
		{
			get
			{
				return this._GeneralValueId;
			}
			set
			{
				if ((this._GeneralValueId != value))
				{
					this.SendPropertyChanging();
					this._GeneralValueId = value;
					this.SendPropertyChanged(GeneralValueIdField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[Column(Storage="_DecisionNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string DecisionNumber
		{
			get
			{
				return this._DecisionNumber;
			}
			set
			{
				if ((this._DecisionNumber != value))
				{
					this.SendPropertyChanging();
					this._DecisionNumber = value;
					this.SendPropertyChanged(DecisionNumberField);
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, so unlike the Exclude* fields that follow, it always has a value; it
		/// defaults to false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		[Column(Storage="_IsExclude", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsExclude
		{
			get
			{
				return this._IsExclude;
			}
			set
			{
				if ((this._IsExclude != value))
				{
					this.SendPropertyChanging();
					this._IsExclude = value;
					this.SendPropertyChanged(IsExcludeField);
				}
			}
		}
		
		[Column(Storage="_ExcludeNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public string ExcludeNumber
		{
			get
			{
				return this._ExcludeNumber;
			}
			set
			{
				if ((this._ExcludeNumber != value))
				{
					this.SendPropertyChanging();
					this._ExcludeNumber = value;
					this.SendPropertyChanged(ExcludeNumberField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		[Column(Storage="_ExcludeUserId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExcludeUserId
		{
			get
			{
				return this._ExcludeUserId;
			}
			set
			{
				if ((this._ExcludeUserId != value))
				{
					// ExcludeUserId is the key behind the T_User association, not ChangeUser; a
					// loaded T_User blocks direct edits here.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ExcludeUserId = value;
					this.SendPropertyChanged(ExcludeUserIdField);
				}
			}
		}
		
		[Column(Storage="_ExcludeDesc", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		public string ExcludeDesc
		{
			get
			{
				return this._ExcludeDesc;
			}
			set
			{
				if ((this._ExcludeDesc != value))
				{
					this.SendPropertyChanging();
					this._ExcludeDesc = value;
					this.SendPropertyChanged(ExcludeDescField);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		[Column(Storage="_ExcludeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ExcludeDate
		{
			get
			{
				return this._ExcludeDate;
			}
			set
			{
				if ((this._ExcludeDate != value))
				{
					this.SendPropertyChanging();
					this._ExcludeDate = value;
					this.SendPropertyChanged(ExcludeDateField);
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class assigns Gid; the value is whatever a caller or the database row
		/// supplies.
		/// </summary>
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=22)]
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
		/// Setter order matters: it clears this side before removing from the old parent's
		/// collection and sets it before adding to the new one. Example moving from application 5
		/// to application 9: the reference is nulled, the record leaves 5's collection, the
		/// reference becomes 9, the record joins 9's collection, and _EntryApplicationId becomes 9.
		/// If the parent's collection callbacks assign back through this setter, they find the
		/// reference already matching and the guard makes that re-entry a no-op.
		/// </summary>
		[Association(Name="FK_T_MemberFellowDocumentHistory_T_EntryApplication", Storage="_T_EntryApplication", ThisKey="EntryApplicationId", IsForeignKey=true)]
		public T_EntryApplication T_EntryApplication
		{
			get
			{
				return this._T_EntryApplication.Entity;
			}
			set
			{
				T_EntryApplication previousValue = this._T_EntryApplication.Entity;
				// The second condition lets the first assignment run even when the value is null,
				// so it marks the reference as assigned and resets the key.
				if (((previousValue != value) 
							|| (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_EntryApplication.Entity = null;
						previousValue.T_MemberFellowDocumentHistory.Remove(this);
					}
					this._T_EntryApplication.Entity = value;
					if ((value != null))
					{
						value.T_MemberFellowDocumentHistory.Add(this);
						this._EntryApplicationId = value.Id;
					}
					else
					{
						// Clearing a non-nullable key leaves 0, which is stored as the key until
						// another application is assigned.
						this._EntryApplicationId = default(int);
					}
					this.SendPropertyChanged(T_EntryApplicationField);
				}
			}
		}
		
		[Association(Name="FK_T_MemberFellowDocumentHistory_T_MemberFellow", Storage="_T_MemberFellow", ThisKey="MemberFellowId", IsForeignKey=true)]
		public T_MemberFellow T_MemberFellow
		{
			get
			{
				return this._T_MemberFellow.Entity;
			}
			set
			{
				T_MemberFellow previousValue = this._T_MemberFellow.Entity;
				if (((previousValue != value) 
							|| (this._T_MemberFellow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_MemberFellow.Entity = null;
						previousValue.T_MemberFellowDocumentHistory.Remove(this);
					}
					this._T_MemberFellow.Entity = value;
					if ((value != null))
					{
						value.T_MemberFellowDocumentHistory.Add(this);
						this._MemberFellowId = value.Id;
					}
					else
					{
						// For the nullable key, clearing the reference writes null rather than 0.
						this._MemberFellowId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_MemberFellowField);
				}
			}
		}
		
		[Association(Name="FK_T_MemberFellowDocumentHistory_T_SYS_FellowDocumentType", Storage="_T_SYS_FellowDocumentType", ThisKey="TypeId", IsForeignKey=true)]
		public T_SYS_FellowDocumentType T_SYS_FellowDocumentType
		{
			get
			{
				return this._T_SYS_FellowDocumentType.Entity;
			}
			set
			{
				T_SYS_FellowDocumentType previousValue = this._T_SYS_FellowDocumentType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FellowDocumentType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_FellowDocumentType.Entity = null;
						previousValue.T_MemberFellowDocumentHistory.Remove(this);
					}
					this._T_SYS_FellowDocumentType.Entity = value;
					if ((value != null))
					{
						value.T_MemberFellowDocumentHistory.Add(this);
						this._TypeId = value.Id;
					}
					else
					{
						this._TypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_FellowDocumentTypeField);
				}
			}
		}
		
		/// <summary>
		/// T_User and ChangeUser both point to a T_User entity, but through different keys
		/// (ExcludeUserId versus ChangeUserId) and different collections on the user side.
		/// </summary>
		[Association(Name="FK_T_MemberFellowDocumentHistory_T_User", Storage="_T_User", ThisKey="ExcludeUserId", IsForeignKey=true)]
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
						previousValue.T_MemberFellowDocumentHistory.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_MemberFellowDocumentHistory.Add(this);
						this._ExcludeUserId = value.Id;
					}
					else
					{
						this._ExcludeUserId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		/// <summary>
		/// One-to-many side: child rows hold this record's Id in MemberFellowDocumentHistoryId;
		/// DeleteRule NO ACTION leaves deleting children to the caller.
		/// </summary>
		[Association(Name="FK_T_SROMemberInsurance_T_MemberFellowDocumentHistory", Storage="_T_SROMemberInsurance", OtherKey="MemberFellowDocumentHistoryId", DeleteRule="NO ACTION")]
		[System.Runtime.Serialization.DataMemberAttribute(Order=23, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberInsurance> T_SROMemberInsurance
		{
			get
			{
                // While serializing, an unloaded set returns null so that EmitDefaultValue=false
                // omits it, and the serializer never enumerates the set, which could otherwise
                // trigger a deferred load.
                if (serializing && !_T_SROMemberInsurance.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberInsurance;
            }
            set
            {
                // Assign replaces the set's contents; the attach and detach callbacks run for
                // added and removed children.
                this._T_SROMemberInsurance.Assign(value);
            }
		}
		
		/// <summary>
		/// The mapping name differs from the property name; the user side keeps these records in
		/// its T_SROMemberOrderInfoHistory_T_User collection, which is the collection this setter
		/// adds to and removes from.
		/// </summary>
		[Association(Name="FK_T_SROMemberOrderInfoHistory_T_User", Storage="_ChangeUser", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User ChangeUser
		{
			get
			{
				return this._ChangeUser.Entity;
			}
			set
			{
				// Same clear-then-set order as the other reference setters, keeping _ChangeUserId
				// equal to the assigned user's Id, or 0 when cleared.
				T_User previousValue = this._ChangeUser.Entity;
				if (((previousValue != value) 
							|| (this._ChangeUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ChangeUser.Entity = null;
						previousValue.T_SROMemberOrderInfoHistory_T_User.Remove(this);
					}
					this._ChangeUser.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberOrderInfoHistory_T_User.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(ChangeUserField);
				}
			}
		}
		
		/// <summary>
		/// Runs when a child joins T_SROMemberInsurance: it raises Changing on this record and then
		/// points the child's back-reference here.
		/// </summary>
		private void attach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
            this.SendPropertyChanging();
			entity.T_MemberFellowDocumentHistory = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set: it clears the child's back-reference.
		/// </summary>
		private void detach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
            this.SendPropertyChanging();
			entity.T_MemberFellowDocumentHistory = null;
		}

        /// <summary>
        /// Shared by the constructor and OnDeserializing; without it after deserialization
        /// _T_SROMemberInsurance would be null and its getter would throw a NullReferenceException,
        /// and the set would have no attach/detach wiring.
        /// </summary>
        private void Initialize()
        {
            // EntityRef is a struct, so the default value is the empty, unloaded reference.
            this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
            this._T_MemberFellow = default(EntityRef<T_MemberFellow>);
            this._T_SYS_FellowDocumentType = default(EntityRef<T_SYS_FellowDocumentType>);
            this._T_User = default(EntityRef<T_User>);
            this._T_SROMemberInsurance = new EntitySet<T_SROMemberInsurance>(new Action<T_SROMemberInsurance>(this.attach_T_SROMemberInsurance), new Action<T_SROMemberInsurance>(this.detach_T_SROMemberInsurance));
            this._ChangeUser = default(EntityRef<T_User>);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // Runs before any member is read from the stream, so the members it sets up exist
            // before the serializer assigns properties.
            this.Initialize();
        }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Covers the whole write of this object; OnSerialized clears it again.
            this.serializing= true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }
        #region Direct references

        /// <summary>
        /// Справочник заявлений на вступление в СРО.
        /// </summary>
        [DataMember]
        [NotTruncated]
        public T_EntryApplication SP_T_EntryApplication
        {
            // Returns null when nothing is loaded or assigned, instead of reading Entity, which
            // could start a deferred load.
            get
            {
                if (!_T_EntryApplication.HasLoadedOrAssignedValue)
                    return null;
                return _T_EntryApplication.Entity;
            }
            set
            {
                // A null for a reference that was never loaded is ignored. Without this, the null
                // would mark the reference assigned and reset EntryApplicationId to 0, and a later
                // nonzero EntryApplicationId assignment would throw
                // ForeignKeyReferenceAlreadyHasValueException.
                if (!_T_EntryApplication.HasLoadedOrAssignedValue && value == null)
                    return;
                
                // Any other value goes through the full association setter, which updates both
                // sides and the key.
                this.T_EntryApplication = value;
            }
        }
        #endregion

        #region Back-references

        /// <summary>
        /// Услуги по заявлениям.
        /// </summary>
        public EntitySet<T_EntryApplicationService> T_EntryApplicationService
        {
            // Read-only and not a data member: it takes the services of the related application,
            // or null when there is no application; reading T_EntryApplication here may load it.
            get { return this.T_EntryApplication == null ? null : this.T_EntryApplication.T_EntryApplicationService; }
        }
        #endregion
    }
}
