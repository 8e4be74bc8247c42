/*
 * Maps one row of dbo.T_RequirementWorker to a LINQ to SQL entity that can also be sent over WCF
 * as a data contract. Scalar properties wrap private fields and announce every real change through
 * SendPropertyChanging and SendPropertyChanged. The company reference keeps SROId and the
 * company's own list in step. The three child collections keep their items' back-references in
 * step through attach and detach callbacks. A serializing flag, set and cleared by the
 * serialization hooks, makes unloaded child collections read as null so they are left out of the
 * message. DeleteEntity removes the detail and service rows for the given ids before handing over
 * to the base deletion.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;

	/// <summary>
	/// Тип                   : Класс
	/// Ёлемент              :  T_RequirementWorker
	/// =================================================
	/// Аббревиатура    :  RequirementWorker
	/// Псевдоним        :  Требования к работнику
	/// Примечание      :  <нет данных>
	/// =================================================
	/// </summary>
	[TableAttribute(Name="dbo.T_RequirementWorker")]
    [DataContract]
    public class T_RequirementWorker  :StateEntity
	{
		/// <summary>
		/// These property-name strings are what SendPropertyChanged receives, so renaming a
		/// property means changing the matching string here.
		/// </summary>
		public const string IdField            = "Id";
		public const string TimestampField     = "Timestamp";
		public const string ChangeUserIdField  = "ChangeUserId";
		public const string ChangeDateField    = "ChangeDate";
		public const string NameField          = "Name";
		public const string SROIdField         = "SROId";
		public const string GeneralValueIdField= "GeneralValueId";
		public const string IsActiveField      = "IsActive";
		public const string GidField           = "Gid";
		public const string T_CompanyField     = "T_Company";
		public const string T_RequirementWorkerDetailField= "T_RequirementWorkerDetail";
		public const string T_RequirementWorkerMemberCategoryField= "T_RequirementWorkerMemberCategory";
		public const string T_RequirementWorkerServiceField= "T_RequirementWorkerService";
		#region Model Properties
		
		/// <summary>
		/// Database identity, filled in by LINQ to SQL after insert through AutoSync.OnInsert; it
		/// is 0 on a row that has not been inserted yet.
		/// </summary>
		private int _Id;
		
		private Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private DateTime _ChangeDate;
		
		private string _Name;
		
		private int _SROId;
		
		private System.Nullable<int> _GeneralValueId;
		
		private bool _IsActive;
		
		private Guid _Gid;
		
		/// <summary>
		/// A default EntityRef has no loaded or assigned value, and that state decides whether the
		/// SROId setter may run.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		
		private EntitySet<T_RequirementWorkerDetail> _T_RequirementWorkerDetail;
		
		private EntitySet<T_RequirementWorkerMemberCategory> _T_RequirementWorkerMemberCategory;
		
		private EntitySet<T_RequirementWorkerService> _T_RequirementWorkerService;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the three collection getters read it.
		/// </summary>
		private bool serializing;
		
		#endregion
		
		public T_RequirementWorker()
		{
			// The association holders must exist before any setter, the attach callbacks or LINQ
			// to SQL materialization touches them.
			this.Initialize();
		}
		
		/// <summary>
		/// Тип    : System.Int32
		/// Описание: Идентификатор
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
				// An equal value returns without notification, so writing the same id again raises
				// no change events; the other setters follow the same rule.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Data.Linq.Binary
		/// Описание: Метка времени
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
				// The rowversion is the only column LINQ to SQL compares on update and delete,
				// because every other column opts out with UpdateCheck.Never. A stale value here
				// makes the write fail as a change conflict.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(T_RequirementWorker.TimestampField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Int32
		/// Описание: ID пользователя, осуществившего последнее изменение записи.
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(T_RequirementWorker.ChangeUserIdField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.DateTime
		/// Описание: Дата последнего изменения записи.
		/// </summary>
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
					this.SendPropertyChanged(T_RequirementWorker.ChangeDateField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.String
		/// Описание: Наименование
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=5)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// The column is NVarChar(500) NOT NULL, and this setter checks neither length nor
				// null.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(T_RequirementWorker.NameField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Int32
		/// Описание: ID организации
		/// </summary>
		[Column(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=6)]
		public int SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					// Once a company has been loaded or assigned, the key may only change through
					// the T_Company property. Setting SROId directly then throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(T_RequirementWorker.SROIdField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Nullable`1[System.Int32]
		/// Описание: Ссылка на Название общей настройки
		/// </summary>
		[Column(Storage="_GeneralValueId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=7)]
		public System.Nullable<int> GeneralValueId
		{
			get
			{
				return this._GeneralValueId;
			}
			set
			{
				// Nullable equality is lifted: null against null counts as equal, and null against
				// 5 does not. So only a real change, including one to or from null, is announced.
				if (((this._GeneralValueId == value) 
							== false))
				{
					this.SendPropertyChanging();
					this._GeneralValueId = value;
					this.SendPropertyChanged(T_RequirementWorker.GeneralValueIdField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Boolean
		/// Описание: Активность
		/// </summary>
		[Column(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=8)]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged(T_RequirementWorker.IsActiveField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Guid
		/// </summary>
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=9)]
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
		/// Описание текста       :  Организация
		/// </summary>
		[Association(Name="FK_T_RequirementWorker_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// This branch also runs when the reference was never loaded or assigned, so
				// assigning null to a fresh object still sets SROId to 0.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// company's list. If that removal calls back into this setter, it finds
						// null against null with a value already assigned, and returns at once.
						this._T_Company.Entity = null;
						previousValue.T_RequirementWorker.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_RequirementWorker.Add(this);
						// The key is copied from the company. For example, assigning a company
						// with Id 7 leaves SROId at 7 without passing through the guarded SROId
						// setter.
						this._SROId = value.Id;
					}
					else
					{
						// Unlinking resets the key to 0.
						this._SROId = default(int);
					}
					this.SendPropertyChanged(T_RequirementWorker.T_CompanyField);
				}
			}
		}
		
		/// <summary>
		/// Описание текста       :  Детализация требования к работнику
		/// </summary>
		[Association(Name="FK_T_RequirementWorkerDetail_T_RequirementWorker", Storage="_T_RequirementWorkerDetail", OtherKey="RequirementWorkerId", DeleteRule="NO ACTION")]
        [DataMember(Order = 10, EmitDefaultValue = false)]
		public EntitySet<T_RequirementWorkerDetail> T_RequirementWorkerDetail
		{
			get
			{
				// While serializing, a collection that was never loaded or filled is reported as
				// null. With EmitDefaultValue false it is then left out, so writing the message
				// does not enumerate the set and trigger a deferred load. Outside serialization
				// the live set is returned.
				if (serializing && !_T_RequirementWorkerDetail.HasLoadedOrAssignedValues)
				{
					return null;
				}
				else
				{
					return this._T_RequirementWorkerDetail;
				}
			}
			set
			{
				// Assign fills the existing set instead of replacing the field, so the attach and
				// detach callbacks wired in Initialize stay bound.
				this._T_RequirementWorkerDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Описание текста       :  Категория, на которую требуются члены
		/// </summary>
		[Association(Name="FK_T_RequirementWorkerMemberCategory_T_RequirementWorker", Storage="_T_RequirementWorkerMemberCategory", OtherKey="RequirementWorkerId", DeleteRule="NO ACTION")]
        [DataMember(Order = 11, EmitDefaultValue = false)]
		public EntitySet<T_RequirementWorkerMemberCategory> T_RequirementWorkerMemberCategory
		{
			get
			{
				// Same null-while-serializing rule as the detail collection.
				if (serializing && !_T_RequirementWorkerMemberCategory.HasLoadedOrAssignedValues)
				{
					return null;
				}
				else
				{
					return this._T_RequirementWorkerMemberCategory;
				}
			}
			set
			{
				this._T_RequirementWorkerMemberCategory.Assign(value);
			}
		}
		
		/// <summary>
		/// Описание текста       :  Услуга
		/// </summary>
		[Association(Name="FK_T_RequirementWorkerService_T_RequirementWorker", Storage="_T_RequirementWorkerService", OtherKey="RequirementWorkerId", DeleteRule="NO ACTION")]
        [DataMember(Order = 12, EmitDefaultValue = false)]
		public EntitySet<T_RequirementWorkerService> T_RequirementWorkerService
		{
			get
			{
				// Same null-while-serializing rule as the detail collection.
				if (serializing && !_T_RequirementWorkerService.HasLoadedOrAssignedValues)
				{
					return null;
				}
				else
				{
					return this._T_RequirementWorkerService;
				}
			}
			set
			{
				this._T_RequirementWorkerService.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to the set. Setting the item's T_RequirementWorker also
		/// copies this Id into its RequirementWorkerId.
		/// </summary>
		private void attach_T_RequirementWorkerDetail(T_RequirementWorkerDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_RequirementWorker = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed from the set. The item's own setter then resets its
		/// RequirementWorkerId to 0.
		/// </summary>
		private void detach_T_RequirementWorkerDetail(T_RequirementWorkerDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_RequirementWorker = null;
		}
		
		/// <summary>
		/// Same back-reference upkeep as for details, for member-category rows.
		/// </summary>
		private void attach_T_RequirementWorkerMemberCategory(T_RequirementWorkerMemberCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_RequirementWorker = this;
		}
		
		private void detach_T_RequirementWorkerMemberCategory(T_RequirementWorkerMemberCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_RequirementWorker = null;
		}
		
		/// <summary>
		/// Same back-reference upkeep as for details, for service rows.
		/// </summary>
		private void attach_T_RequirementWorkerService(T_RequirementWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_RequirementWorker = this;
		}
		
		private void detach_T_RequirementWorkerService(T_RequirementWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_RequirementWorker = null;
		}
		
		/// <summary>
		/// Called from the constructor and again before deserialization. The company reference
		/// starts empty, and each child set is bound to this object's attach and detach callbacks.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_RequirementWorkerDetail = new EntitySet<T_RequirementWorkerDetail>(new Action<T_RequirementWorkerDetail>(this.attach_T_RequirementWorkerDetail), new Action<T_RequirementWorkerDetail>(this.detach_T_RequirementWorkerDetail));
			this._T_RequirementWorkerMemberCategory = new EntitySet<T_RequirementWorkerMemberCategory>(new Action<T_RequirementWorkerMemberCategory>(this.attach_T_RequirementWorkerMemberCategory), new Action<T_RequirementWorkerMemberCategory>(this.detach_T_RequirementWorkerMemberCategory));
			this._T_RequirementWorkerService = new EntitySet<T_RequirementWorkerService>(new Action<T_RequirementWorkerService>(this.attach_T_RequirementWorkerService), new Action<T_RequirementWorkerService>(this.detach_T_RequirementWorkerService));
		}

        /// <summary>
        /// DataContractSerializer does not run constructors. Without this hook the child set fields
        /// would stay null, and their setters would fail on Assign.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context) { Initialize(); }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Switches the collection getters into null-when-unloaded mode for the rest of this
            // write.
            serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Restores the normal getters, so later code sees the live, lazily loaded sets.
            serializing = false;
        }

        #region Содержание функций для работы checkable

        /// <summary>
        /// deletedList holds the ids of the requirement rows being removed. dc must be a
        /// MainDataClassesDataContext, or the cast yields null and the first query throws.
        /// </summary>
        public override void DeleteEntity<TStateEntity>(DataContext dc, List<object> deletedList, bool withSubmit)
        {
            var dcc = dc as MainDataClassesDataContext;
            // Detail and service rows refer to the requirement through NO ACTION foreign keys, so
            // they are queued for deletion first. With ids 3 and 8, every detail whose
            // RequirementWorkerId is 3 or 8 is queued.
            dcc.T_RequirementWorkerDetail.DeleteAllOnSubmit(dcc.T_RequirementWorkerDetail.Where(p => deletedList.Contains(p.RequirementWorkerId)));
            dcc.T_RequirementWorkerService.DeleteAllOnSubmit(dcc.T_RequirementWorkerService.Where(p => deletedList.Contains(p.RequirementWorkerId)));
            // The child deletes are written immediately, whatever withSubmit says. By the time the
            // base deletion runs, the parent rows have no referencing details or services left.
            dcc.SubmitChangesAndProcessConflicts();
            
            // withSubmit is passed on unchanged to the base deletion.
            base.DeleteEntity<TStateEntity>(dc, deletedList, withSubmit);
        }

        #endregion
    }
}
