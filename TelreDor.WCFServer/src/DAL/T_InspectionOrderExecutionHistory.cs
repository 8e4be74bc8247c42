/*
 * Maps one row of dbo.T_InspectionOrderExecutionHistory (a dated, named entry with an optional
 * description and number, tied to an inspection) to an object that LINQ to SQL tracks and WCF
 * serializes. Scalar setters follow one order: skip equal values, then a Changing hook,
 * SendPropertyChanging, store, SendPropertyChanged, and a Changed hook. InspectionId and
 * ChangeUserId are foreign keys backed by EntityRef associations to T_SROMemberFormInspection and
 * T_User. The association setters update the key and the parent's
 * T_InspectionOrderExecutionHistory collection together, and a loaded or assigned reference locks
 * its key setter. DocumentCount travels over WCF only and has no database column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	///     Класс, отображающий сущность из базы данных в объект C#
	/// </summary>
	[DataContract]
	[Table(Name = "dbo.T_InspectionOrderExecutionHistory")]
	public partial class T_InspectionOrderExecutionHistory : StateEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Both association fields are reset by Initialize before the OnCreated hook can run.
		/// </summary>
		public T_InspectionOrderExecutionHistory()
		{
			Initialize();
			OnCreated();
		}

		public const string IdField = "Id";
		/// <summary>
		///     Поле
		/// </summary>
		private int _Id;

		/// <summary>
		///     Идентификатор
		/// </summary>
		[DataMember(Order = 1)]
		[Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			// Id is an identity primary key that LINQ to SQL writes into _Id after insert. This
			// setter only runs when code assigns Id directly, and equal values raise nothing.
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		public const string TimestampField = "Timestamp";
		/// <summary>
		///     Поле
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;

		/// <summary>
		///     Версия строки
		/// </summary>
		[DataMember(Order = 2)]
		[Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			// Rowversion generated by the database and marked IsVersion. With every other column
			// on UpdateCheck.Never, this is what LINQ to SQL relies on to detect concurrent
			// changes.
			set
			{
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.TimestampField);
					this.OnTimestampChanged();
				}
			}
		}

		public const string ChangeUserIdField = "ChangeUserId";
		/// <summary>
		///     Поле
		/// </summary>
		private int _ChangeUserId;

		/// <summary>
		///     Идентификатор пользователя, внесшего последнее изменение
		/// </summary>
		[DataMember(Order = 3)]
		[Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					// ChangeUserId is also the key of the T_User association. Once that reference
					// is loaded or assigned, the user can only be changed through T_User, and this
					// setter throws ForeignKeyReferenceAlreadyHasValueException instead.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.ChangeUserIdField);
					this.OnChangeUserIdChanged();
				}
			}
		}

		public const string ChangeDateField = "ChangeDate";
		/// <summary>
		///     Поле
		/// </summary>
		private System.DateTime _ChangeDate;

		/// <summary>
		///     Дата последнего изменения
		/// </summary>
		[DataMember(Order = 4)]
		[Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					this.OnChangeDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.ChangeDateField);
					this.OnChangeDateChanged();
				}
			}
		}

		public const string NameField = "Name";
		/// <summary>
		///     Поле
		/// </summary>
		private string _Name;

		/// <summary>
		///     Наименование
		/// </summary>
		[DataMember(Order = 5)]
		[Column(Storage = "_Name", DbType = "NVarChar(100) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			// Name maps to a NOT NULL NVarChar(100) column with CanBeNull false. The setter
			// performs no null or length check, leaving those limits to the mapping and the
			// database.
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.NameField);
					this.OnNameChanged();
				}
			}
		}

		public const string DescriptionField = "Description";
		/// <summary>
		///     Поле
		/// </summary>
		private string _Description;

		/// <summary>
		///     Описание
		/// </summary>
		[DataMember(Order = 6)]
		[Column(Storage = "_Description", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			// Description and Number map to nullable columns, so null is a valid stored value for
			// both.
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.DescriptionField);
					this.OnDescriptionChanged();
				}
			}
		}

		public const string DateField = "Date";
		/// <summary>
		///     Поле
		/// </summary>
		private System.DateTime _Date;

		/// <summary>
		///     Дата
		/// </summary>
		[DataMember(Order = 7)]
		[Column(Storage = "_Date", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.OnDateChanging(value);
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.DateField);
					this.OnDateChanged();
				}
			}
		}

		public const string InspectionIdField = "InspectionId";
		/// <summary>
		///     Поле
		/// </summary>
		private int _InspectionId;

		/// <summary>
		///     Идентификатор T_SROMemberFormInspection
		/// </summary>
		[DataMember(Order = 8)]
		[Column(Storage = "_InspectionId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int InspectionId
		{
			get
			{
				return this._InspectionId;
			}
			set
			{
				if ((this._InspectionId != value))
				{
					// Same guard for the inspection key: a loaded or assigned
					// T_SROMemberFormInspection reference makes a different InspectionId throw.
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInspectionIdChanging(value);
					this.SendPropertyChanging();
					this._InspectionId = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.InspectionIdField);
					this.OnInspectionIdChanged();
				}
			}
		}

		public const string DocTypeIdField = "DocTypeId";
		/// <summary>
		///     Поле
		/// </summary>
		private int _DocTypeId;

		/// <summary>
		///     Идентификатор DocType
		/// </summary>
		[DataMember(Order = 9)]
		[Column(Storage = "_DocTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int DocTypeId
		{
			get
			{
				return this._DocTypeId;
			}
			set
			{
				// DocTypeId has no association in this class, so unlike InspectionId it can be
				// changed at any time without a guard.
				if ((this._DocTypeId != value))
				{
					this.OnDocTypeIdChanging(value);
					this.SendPropertyChanging();
					this._DocTypeId = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.DocTypeIdField);
					this.OnDocTypeIdChanged();
				}
			}
		}

		public const string GidField = "Gid";
		/// <summary>
		///     Поле
		/// </summary>
		private System.Guid _Gid;

		/// <summary>
		///     Глобальный идентификатор
		/// </summary>
		[DataMember(Order = 10)]
		[Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					this.OnGidChanging(value);
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
					this.OnGidChanged();
				}
			}
		}

		public const string NumberField = "Number";
		/// <summary>
		///     Поле
		/// </summary>
		private string _Number;

		/// <summary>
		///     Номер заявки
		/// </summary>
		[DataMember(Order = 11)]
		[Column(Storage = "_Number", DbType = "NVarChar(256)", UpdateCheck = UpdateCheck.Never)]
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
					this.OnNumberChanging(value);
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.NumberField);
					this.OnNumberChanged();
				}
			}
		}

		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		/// <summary>
		///     Поле
		/// </summary>
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;

		/// <summary>
		///     Ссылка на T_SROMemberFormInspection
		/// </summary>
		[Association(Name = "FK_T_InspectionOrderExecutionHistory_T_SROMemberFormInspection", Storage = "_T_SROMemberFormInspection", ThisKey = "InspectionId", IsForeignKey = true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned. Assigning null on a new object therefore sets InspectionId to 0 and
				// marks the reference as assigned, after which the InspectionId setter throws.
				if (((previousValue != value)
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.On_T_SROMemberFormInspectionChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old inspection's collection removes
						// this entry, so during Remove this entry no longer points at it.
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_InspectionOrderExecutionHistory.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						// Joining the new inspection's collection and copying its Id keeps both
						// sides in step. The key is written to the field directly, so the
						// InspectionId guard, hooks and notification are skipped.
						value.T_InspectionOrderExecutionHistory.Add(this);
						this._InspectionId = value.Id;
					}
					else
					{
						// Removing the inspection resets the non-nullable key to 0.
						this._InspectionId = default(int);
					}
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.T_SROMemberFormInspectionField);
					this.On_T_SROMemberFormInspectionChanged();
				}
			}
		}

		public const string T_UserField = "T_User";
		/// <summary>
		///     Поле
		/// </summary>
		private EntityRef<T_User> _T_User;

		/// <summary>
		///     Ссылка на T_User
		/// </summary>
		[Association(Name = "FK_T_InspectionOrderExecutionHistory_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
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
					this.On_T_UserChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionOrderExecutionHistory.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionOrderExecutionHistory.Add(this);
						// The user's Id becomes ChangeUserId directly: assigning a user with Id 3
						// sets ChangeUserId to 3 and raises change notification only for T_User,
						// not for ChangeUserId.
						this._ChangeUserId = value.Id;
					}
					else
					{
						// Removing the user resets ChangeUserId to 0.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_InspectionOrderExecutionHistory.T_UserField);
					this.On_T_UserChanged();
				}
			}
		}

		/// <summary>
		/// Returns both EntityRef fields to their default state with no loaded value, so the
		/// association getters return null until something is assigned.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
			this._T_User = default(EntityRef<T_User>);
		}

		/// <summary>
		/// Deserialization skips the constructor, so this callback repeats Initialize. The
		/// references are not data members, so only the key values survive the trip.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		public const string DocumentCountField = "DocumentCount";

		/// <summary>
		/// DocumentCount has a DataMember but no Column, so LINQ to SQL neither reads nor writes
		/// it; its value comes only from code that sets it. Its auto-property raises no change
		/// notification. Having no Order, it is serialized before the ordered members.
		/// </summary>
		[DataMember]
		public int DocumentCount { get; set; }
		
		/// <summary>
		/// Partial hooks called by the setters. Any hook with no implementation elsewhere in the
		/// class does nothing when called.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnDateChanging(System.DateTime value);
		partial void OnDateChanged();
		partial void OnInspectionIdChanging(int value);
		partial void OnInspectionIdChanged();
		partial void OnDocTypeIdChanging(int value);
		partial void OnDocTypeIdChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		partial void OnNumberChanging(string value);
		partial void OnNumberChanged();
		partial void On_T_SROMemberFormInspectionChanging(T_SROMemberFormInspection value);
		partial void On_T_SROMemberFormInspectionChanged();
		partial void On_T_UserChanging(T_User value);
		partial void On_T_UserChanged();
	}
}
