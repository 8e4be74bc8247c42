/*
 * Maps one row of dbo.T_SROMemberWorkerService as a LINQ to SQL entity that is also sent over WCF
 * as a data contract; the row links a T_SROMemberWorker record to a category and, optionally, a
 * service. Each column setter returns early when the value is unchanged. Otherwise it calls
 * SendPropertyChanging before writing the field and SendPropertyChanged with the matching name
 * constant afterwards. The SROMemberWorkerId column and the T_SROMemberWorker reference are kept
 * in step: the reference setter writes the id, and the id setter refuses a change once the
 * reference holds a value. The overrides tell StateEntity how to caption, hide and filter
 * properties and when two records count as equal.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>Закрепление работников за работами СРО</summary>
	[Table(Name = "dbo.T_SROMemberWorkerService")]
	[DataContract]
	public class T_SROMemberWorkerService : StateEntity
	{
		#region определение полей

		/// <summary>
		/// Each constant holds the exact name of its property; these names are passed to
		/// SendPropertyChanged and matched as case labels in the description switches.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string CategoryIdField = "CategoryId";
		public const string SROMemberWorkerIdField = "SROMemberWorkerId";
		public const string ServiceIdField = "ServiceId";
		public const string GidField = "Gid";
		public const string T_SROMemberWorkerField = "T_SROMemberWorker";

		#endregion определение полей

		#region определение полей таблицы

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private int _Id;

		private Binary _Timestamp;

		private int _ChangeUserId;

		private DateTime _ChangeDate;

		private int _CategoryId;

		private int _SROMemberWorkerId;

		private int? _ServiceId;

		private Guid _Gid;

		/// <summary>
		/// Holds the referenced worker. Its HasLoadedOrAssignedValue becomes true once a worker is
		/// loaded or assigned, and from then on direct edits of SROMemberWorkerId are blocked.
		/// </summary>
		private EntityRef<T_SROMemberWorker> _T_SROMemberWorker;

		#endregion определение полей таблицы

		#region конструктор

		public T_SROMemberWorkerService()
		{
			Initialize();
		}

		#endregion конструктор

		#region свойства таблицы

		/// <summary>
		/// Identity primary key generated by the database. AutoSync.OnInsert reads it back after an
		/// insert, so a new entity keeps its default 0 until it is submitted.
		/// </summary>
		[Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 1)]
		public int Id
		{
			get { return _Id; }
			set
			{
				if (_Id == value)
					return;
				SendPropertyChanging();
				_Id = value;
				SendPropertyChanged(IdField);
			}
		}

		/// <summary>
		/// Row version that LINQ to SQL uses for optimistic concurrency. Every column is
		/// UpdateCheck.Never, so this version is the only thing compared when an update is checked
		/// for conflicts.
		/// </summary>
		[Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 2)]
		public Binary Timestamp
		{
			get { return _Timestamp; }
			set
			{
				if (_Timestamp == value)
					return;
				SendPropertyChanging();
				_Timestamp = value;
				SendPropertyChanged(TimestampField);
			}
		}

		[Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 3)]
		public int ChangeUserId
		{
			get { return _ChangeUserId; }
			set
			{
				if (_ChangeUserId == value)
					return;
				SendPropertyChanging();
				_ChangeUserId = value;
				SendPropertyChanged(ChangeUserIdField);
			}
		}

		[Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 4)]
		public DateTime ChangeDate
		{
			get { return _ChangeDate; }
			set
			{
				if (_ChangeDate == value)
					return;
				SendPropertyChanging();
				_ChangeDate = value;
				SendPropertyChanged(ChangeDateField);
			}
		}

		[Column(Storage = "_CategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 5)]
		public int CategoryId
		{
			get { return _CategoryId; }
			set
			{
				if (_CategoryId == value)
					return;
				SendPropertyChanging();
				_CategoryId = value;
				SendPropertyChanged(CategoryIdField);
			}
		}

		[Column(Storage = "_SROMemberWorkerId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 6)]
		public int SROMemberWorkerId
		{
			get { return _SROMemberWorkerId; }
			set
			{
				if (_SROMemberWorkerId == value)
					return;
				// Changing the raw id while a worker object is held would make the two disagree,
				// so LINQ to SQL's exception is thrown; change the link through T_SROMemberWorker
				// instead.
				if (_T_SROMemberWorker.HasLoadedOrAssignedValue)
					throw new ForeignKeyReferenceAlreadyHasValueException();
				SendPropertyChanging();
				_SROMemberWorkerId = value;
				SendPropertyChanged(SROMemberWorkerIdField);
			}
		}

		[Column(Storage = "_ServiceId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 7)]
		public int? ServiceId
		{
			get { return _ServiceId; }
			set
			{
				if (_ServiceId == value)
					return;
				SendPropertyChanging();
				_ServiceId = value;
				SendPropertyChanged(ServiceIdField);
			}
		}

		[Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 8)]
		public Guid Gid
		{
			get { return _Gid; }
			set
			{
				if (_Gid == value)
					return;
				SendPropertyChanging();
				_Gid = value;
				SendPropertyChanged(GidField);
			}
		}

		[Association(Name = "FK_T_SROMemberWorkerService_T_SROMemberWorker", Storage = "_T_SROMemberWorker", ThisKey = "SROMemberWorkerId", IsForeignKey = true)]
		public T_SROMemberWorker T_SROMemberWorker
		{
			get { return _T_SROMemberWorker.Entity; }
			set
			{
				var previous = _T_SROMemberWorker.Entity;
				// Returns early only when the same worker is already held. Assigning null to a
				// reference that was never loaded still runs through and sets the id to 0.
				if (previous == value && _T_SROMemberWorker.HasLoadedOrAssignedValue)
					return;
				SendPropertyChanging();
				// The record is removed from the old worker's T_SROMemberWorkerService collection.
				// The reference is cleared first, so it is already null while that collection
				// changes.
				if (previous != null)
				{
					_T_SROMemberWorker.Entity = null;
					previous.T_SROMemberWorkerService.Remove(this);
				}
				_T_SROMemberWorker.Entity = value;
				if (value != null)
				{
					value.T_SROMemberWorkerService.Add(this);
					// The field is written directly, bypassing the SROMemberWorkerId setter, whose
					// check would throw now that the reference has a value.
					_SROMemberWorkerId = value.Id;
				}
				else
				{
					// Clearing the worker resets the NOT NULL id to 0 rather than leaving the old
					// worker's id in place.
					_SROMemberWorkerId = 0;
				}
				SendPropertyChanged(T_SROMemberWorkerField);
			}
		}

		#endregion свойства таблицы

		#region методы класса для получения описаний свойств и др.

		/// <summary>
		/// Only CategoryId and ServiceId get captions and stay visible; every other property, keys
		/// and audit columns included, falls to default and is made hidden and read-only. ServiceId
		/// is flagged nullable to match its nullable int column.
		/// </summary>
		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			var epInfo = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
			{
				default:
					epInfo.IsHidden = true;
					epInfo.IsOnlyRead = true;
					break;
				case CategoryIdField:
					epInfo.Caption = "Категория";
					break;
				case ServiceIdField:
					epInfo.Caption = "Работа";
					epInfo.IsNullable = true;
					break;
			}

			return epInfo;
		}

		public override string GetDescription()
		{
			return "Закреплён за работой";
		}

		/// <summary>
		/// Makes the service choice depend on the category. CategoryId looks up ServiceCategory
		/// filtered by the worker's SROId as CompanyId, and ServiceId looks up Service filtered by
		/// the current CategoryId; for example, CategoryId 7 gives a ServiceCategoryId filter of 7.
		/// The company filter is left as the base set it when no worker is attached.
		/// </summary>
		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			var epInfo = base.GetPropertyDescription(propertyName);
			switch (propertyName)
			{
				case CategoryIdField:
					epInfo.IsFK = true;
					epInfo.LookUpType = LookUpSourceType.ServiceCategory;
					if (this.T_SROMemberWorker != null)
						epInfo.FilterList["CompanyId"].Value = this.T_SROMemberWorker.SROId;
					break;
				case ServiceIdField:
					{
						epInfo.IsFK = true;
						epInfo.LookUpType = LookUpSourceType.Service;
						epInfo.FilterList["ServiceCategoryId"].Value = this.CategoryId;
						break;
					}
			}

			return epInfo;
		}

		/// <summary>
		/// Two records are equal if the base comparison says so or, failing that, if both ServiceId
		/// and CategoryId match. For example, CategoryId 5 with ServiceId null on both sides counts
		/// as equal, because two null int? values compare equal. An argument of another type only
		/// gets the base result.
		/// </summary>
		public override bool DBEquals(StateEntity objEntity)
		{
			var xEntity = objEntity as T_SROMemberWorkerService;
			bool result = base.DBEquals(objEntity);
			if (!result && (xEntity != null))
				result = ((this.ServiceId == xEntity.ServiceId)
				          && (this.CategoryId == xEntity.CategoryId));
			return result;
		}

		#endregion методы класса для получения описаний свойств и др.

		#region [+] Инициализация...

		/// <summary>
		/// Resets the association to an empty EntityRef. It is called from the constructor and
		/// before data-contract deserialization, which does not run constructors.
		/// </summary>
		private void Initialize()
		{
			_T_SROMemberWorker = default(EntityRef<T_SROMemberWorker>);
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		#endregion [+] Инициализация...

		#region дополнительные свойства для моделей

		/// <summary>
		/// Extra data-contract member with no Column attribute, so it travels to clients but is
		/// never read from or written to the table.
		/// </summary>
		[DataMember]
		public string ServiceCategoryDescription { get; set; }

		#endregion
	}
}
