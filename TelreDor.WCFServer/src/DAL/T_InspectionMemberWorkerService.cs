/*
 * Maps one row of dbo.T_InspectionMemberWorkerService to an object that LINQ to SQL can track and
 * WCF can serialize through its DataMember properties. Each scalar setter skips equal values;
 * otherwise it calls a partial Changing hook, then SendPropertyChanging, stores the field, calls
 * SendPropertyChanged with the property name, and ends with a partial Changed hook. Three foreign
 * keys (InspectionMemberWorkerId, CategoryId, ServiceId) are each paired with an EntityRef
 * association. The association setters keep the key field and the parent's collection in step, and
 * once a reference is loaded or assigned, the raw key setter refuses changes. Initialize must run
 * before use, so both the constructor and deserialization call it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;


namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	///     Класс, отображающий сущность из базы данных в объект C#
	/// </summary>
	[DataContract]
	[Table(Name = "dbo.T_InspectionMemberWorkerService")]
	public partial class T_InspectionMemberWorkerService : StateEntity, IConnectedService
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Initialize runs before OnCreated, so any OnCreated implementation already sees the three
		/// association references in their empty, unloaded state.
		/// </summary>
		public T_InspectionMemberWorkerService()
		{
			Initialize();
			OnCreated();
		}

		/// <summary>
		/// Each *Field constant equals its property's name and is the name passed to
		/// SendPropertyChanged. Id and Gid pass the same text as literals, so renaming a property
		/// means changing both places.
		/// </summary>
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
			// The Column mapping names _Id as storage, so LINQ to SQL writes the identity value
			// generated on insert straight into the field. This setter and its hooks only run for
			// code that assigns Id itself.
			set
			{
				// Equal values return early: assigning 7 over 7 raises no change events and runs
				// neither hook.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// Changing is announced before the field is written and Changed after it, so
					// listeners see the old value first and the new one second.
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
			// Rowversion column generated by the database and read back after insert. Because it
			// is marked IsVersion and every other column uses UpdateCheck.Never, it is the column
			// LINQ to SQL relies on to detect concurrent changes.
			set
			{
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(T_InspectionMemberWorkerService.TimestampField);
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
					this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(T_InspectionMemberWorkerService.ChangeUserIdField);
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
					this.SendPropertyChanged(T_InspectionMemberWorkerService.ChangeDateField);
					this.OnChangeDateChanged();
				}
			}
		}

		public const string InspectionMemberWorkerIdField = "InspectionMemberWorkerId";
		/// <summary>
		///     Поле
		/// </summary>
		private int _InspectionMemberWorkerId;

		/// <summary>
		///     Идентификатор T_InspectionMemberWorker
		/// </summary>
		[DataMember(Order = 5)]
		[Column(Storage = "_InspectionMemberWorkerId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int InspectionMemberWorkerId
		{
			get
			{
				return this._InspectionMemberWorkerId;
			}
			set
			{
				if ((this._InspectionMemberWorkerId != value))
				{
					// Once the T_InspectionMemberWorker reference is loaded or assigned, the key
					// can only move through that association property. Writing a different number
					// here would leave the key and the referenced object disagreeing, so the
					// setter throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._T_InspectionMemberWorker.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.On_InspectionMemberWorkerIdChanging(value);
					this.SendPropertyChanging();
					this._InspectionMemberWorkerId = value;
					this.SendPropertyChanged(T_InspectionMemberWorkerService.InspectionMemberWorkerIdField);
					this.On_InspectionMemberWorkerIdChanged();
				}
			}
		}

		public const string CategoryIdField = "CategoryId";
		/// <summary>
		///     Поле
		/// </summary>
		private int _CategoryId;

		/// <summary>
		///     Id Категории
		/// </summary>
		[DataMember(Order = 6)]
		[Column(Storage = "_CategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					// Same guard as InspectionMemberWorkerId, tied to the T_ServiceCategory
					// reference.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCategoryIdChanging(value);
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged(T_InspectionMemberWorkerService.CategoryIdField);
					this.OnCategoryIdChanged();
				}
			}
		}

		public const string ServiceIdField = "ServiceId";
		/// <summary>
		///     Поле
		/// </summary>
		private Nullable<int> _ServiceId;

		/// <summary>
		///     Id Услуги
		/// </summary>
		[DataMember(Order = 7)]
		[Column(Storage = "_ServiceId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				// Nullable comparison: null against null is equal and skips the update, while null
				// against 5 counts as a change.
				if ((this._ServiceId != value))
				{
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnServiceIdChanging(value);
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged(T_InspectionMemberWorkerService.ServiceIdField);
					this.OnServiceIdChanged();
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
		[DataMember(Order = 8)]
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

		public const string T_InspectionMemberWorkerField = "T_InspectionMemberWorker";
		/// <summary>
		///     Поле
		/// </summary>
		private EntityRef<T_InspectionMemberWorker> _T_InspectionMemberWorker;

		/// <summary>
		///     Ссылка на T_InspectionMemberWorker
		/// </summary>
		[Association(Name = "FK_T_InspectionMemberWorkerService_T_InspectionMemberWorker", Storage = "_T_InspectionMemberWorker", ThisKey = "InspectionMemberWorkerId", IsForeignKey = true)]
		public T_InspectionMemberWorker T_InspectionMemberWorker
		{
			get
			{
				return this._T_InspectionMemberWorker.Entity;
			}
			set
			{
				T_InspectionMemberWorker previousValue = this._T_InspectionMemberWorker.Entity;
				// The block also runs when the value is unchanged but the reference has never been
				// loaded or assigned. On a new object, assigning null still runs it, sets the key
				// to 0 and marks the reference as assigned, after which the
				// InspectionMemberWorkerId setter throws.
				if (((previousValue != value)
							|| (this._T_InspectionMemberWorker.HasLoadedOrAssignedValue == false)))
				{
					this.Onт_InspectionMemberWorkerChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_InspectionMemberWorker.Entity = null;
						previousValue.T_InspectionMemberWorkerService.Remove(this);
					}
					this._T_InspectionMemberWorker.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection and copying its Id keeps both
						// sides of the link in step. The key field is written directly, so the
						// InspectionMemberWorkerId guard, hooks and change notification do not
						// fire. A parent with Id 12 gives InspectionMemberWorkerId 12; an unsaved
						// parent still at 0 gives 0.
						value.T_InspectionMemberWorkerService.Add(this);
						this._InspectionMemberWorkerId = value.Id;
					}
					else
					{
						// Clearing the reference resets the non-nullable key to 0.
						this._InspectionMemberWorkerId = default(int);
					}
					this.SendPropertyChanged(T_InspectionMemberWorkerService.T_InspectionMemberWorkerField);
					this.Onт_InspectionMemberWorkerChanged();
				}
			}
		}

		public const string T_ServiceField = "T_Service";
		/// <summary>
		///     Поле
		/// </summary>
		private EntityRef<T_Service> _T_Service;

		/// <summary>
		///     Ссылка на T_Service
		/// </summary>
		[Association(Name = "FK_T_InspectionMemberWorkerService_T_Service", Storage = "_T_Service", ThisKey = "ServiceId", IsForeignKey = true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				if (((previousValue != value)
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.On_T_ServiceChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Service.Entity = null;
						previousValue.T_InspectionMemberWorkerService.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						value.T_InspectionMemberWorkerService.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						// ServiceId is nullable, so removing the service stores null rather than
						// 0, matching the column that allows NULL.
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_InspectionMemberWorkerService.T_ServiceField);
					this.On_T_ServiceChanged();
				}
			}
		}

		public const string T_ServiceCategoryField = "T_ServiceCategory";
		/// <summary>
		///     Поле
		/// </summary>
		private EntityRef<T_ServiceCategory> _T_ServiceCategory;

		/// <summary>
		///     Ссылка на T_ServiceCategory
		/// </summary>
		[Association(Name = "FK_T_InspectionMemberWorkerService_T_ServiceCategory", Storage = "_T_ServiceCategory", ThisKey = "CategoryId", IsForeignKey = true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				if (((previousValue != value)
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.On_T_ServiceCategoryChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_InspectionMemberWorkerService.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_InspectionMemberWorkerService.Add(this);
						this._CategoryId = value.Id;
					}
					else
					{
						this._CategoryId = default(int);
					}
					this.SendPropertyChanged(T_InspectionMemberWorkerService.T_ServiceCategoryField);
					this.On_T_ServiceCategoryChanged();
				}
			}
		}

		/// <summary>
		/// Resets all three EntityRef fields to their default state with no loaded value, so each
		/// association getter returns null until something is assigned.
		/// </summary>
		private void Initialize()
		{
			this._T_InspectionMemberWorker = default(EntityRef<T_InspectionMemberWorker>);
			this._T_Service = default(EntityRef<T_Service>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
		}

		/// <summary>
		/// DataContract deserialization creates the object without running the constructor, so this
		/// callback repeats Initialize. The EntityRef fields carry no DataMember, so a deserialized
		/// object arrives with its key values but no loaded references.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Partial hooks called by the setters above. Where no other part of the class implements
		/// one, the call does nothing.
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
		partial void On_InspectionMemberWorkerIdChanging(int value);
		partial void On_InspectionMemberWorkerIdChanged();
		partial void OnCategoryIdChanging(int value);
		partial void OnCategoryIdChanged();
		partial void OnServiceIdChanging(Nullable<int> value);
		partial void OnServiceIdChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		partial void Onт_InspectionMemberWorkerChanging(T_InspectionMemberWorker value);
		partial void Onт_InspectionMemberWorkerChanged();
		partial void On_T_ServiceChanging(T_Service value);
		partial void On_T_ServiceChanged();
		partial void On_T_ServiceCategoryChanging(T_ServiceCategory value);
		partial void On_T_ServiceCategoryChanged();
	}
}
