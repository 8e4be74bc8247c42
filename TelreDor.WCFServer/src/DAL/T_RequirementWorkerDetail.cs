/*
 * Maps one row of dbo.T_RequirementWorkerDetail to a LINQ to SQL entity that can also be
 * serialized over WCF. Each row is one line of a worker requirement, naming an education type, an
 * education kind and a profession. Each of the four foreign keys is paired with an EntityRef:
 * setting the reference copies the target's Id into the key and moves this row between the
 * targets' detail collections. Setting a key directly is refused once its reference is loaded or
 * assigned. Only the scalar columns are data members, so the references are not sent to clients,
 * and QualificationId exposes the profession key under a second name.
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
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;

	/// <summary>
	/// Тип                   : Класс
	/// Ёлемент              :  T_RequirementWorkerDetail
	/// =================================================
	/// Аббревиатура    :  RequirementWorkerDetail
	/// Псевдоним        :  Детализация требования к работнику
	/// Примечание      :  <нет данных>
	/// =================================================
	/// </summary>
	[TableAttribute(Name="dbo.T_RequirementWorkerDetail")]
    [DataContract]
    public class T_RequirementWorkerDetail  :StateEntity
	{
		/// <summary>
		/// Names passed to SendPropertyChanged; QualificationIdField serves the QualificationId
		/// property, which has no column.
		/// </summary>
		public const string IdField            = "Id";
		public const string TimestampField     = "Timestamp";
		public const string RequirementWorkerIdField= "RequirementWorkerId";
		public const string EducationTypeIdField= "EducationTypeId";
		public const string EducationKindIdField= "EducationKindId";
		public const string ProfessionIdField  = "ProfessionId";
		public const string GidField           = "Gid";
		public const string T_ProfessionField  = "T_Profession";
		public const string T_RequirementWorkerField= "T_RequirementWorker";
		public const string T_SYS_EducationKindField= "T_SYS_EducationKind";
		public const string T_SYS_EducationTypeField= "T_SYS_EducationType";
		public const string QualificationIdField= "QualificationId";
		#region Model Properties
		
		private int _Id;
		
		private Binary _Timestamp;
		
		/// <summary>
		/// Key of the owning requirement, kept equal to that requirement's Id by the
		/// T_RequirementWorker property.
		/// </summary>
		private int _RequirementWorkerId;
		
		private int _EducationTypeId;
		
		private int _EducationKindId;
		
		private int _ProfessionId;
		
		private Guid _Gid;
		
		/// <summary>
		/// The reference holders start empty, and that emptiness decides whether the matching key
		/// setter may run.
		/// </summary>
		private EntityRef<T_Profession> _T_Profession;
		
		private EntityRef<T_RequirementWorker> _T_RequirementWorker;
		
		private EntityRef<T_SYS_EducationKind> _T_SYS_EducationKind;
		
		private EntityRef<T_SYS_EducationType> _T_SYS_EducationType;
		#endregion
		
		public T_RequirementWorkerDetail()
		{
			// Initialize clears the four references so that none counts as loaded or assigned.
			this.Initialize();
		}

        /// <summary>
        /// Тип    : System.Int32
        /// Описание: Идентификатор
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Only a different value is stored and announced.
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
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// A rowversion set by the database, which LINQ to SQL compares on update and
				// delete because every other column opts out with UpdateCheck.Never.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(T_RequirementWorkerDetail.TimestampField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Int32
		/// Описание: ID требования
		/// </summary>
		[Column(Storage="_RequirementWorkerId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=3)]
		public int RequirementWorkerId
		{
			get
			{
				return this._RequirementWorkerId;
			}
			set
			{
				if ((this._RequirementWorkerId != value))
				{
					// Once the parent requirement is loaded or assigned, the key follows it.
					// Change T_RequirementWorker instead, or this throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._T_RequirementWorker.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequirementWorkerId = value;
					this.SendPropertyChanged(T_RequirementWorkerDetail.RequirementWorkerIdField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Int32
		/// Описание: ID типа образования
		/// </summary>
		[Column(Storage="_EducationTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=4)]
		public int EducationTypeId
		{
			get
			{
				return this._EducationTypeId;
			}
			set
			{
				if ((this._EducationTypeId != value))
				{
					// Same rule, tied to the education type reference.
					if (this._T_SYS_EducationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationTypeId = value;
					this.SendPropertyChanged(T_RequirementWorkerDetail.EducationTypeIdField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Int32
		/// Описание: ID вида образования
		/// </summary>
		[Column(Storage="_EducationKindId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=5)]
		public int EducationKindId
		{
			get
			{
				return this._EducationKindId;
			}
			set
			{
				if ((this._EducationKindId != value))
				{
					// Same rule, tied to the education kind reference.
					if (this._T_SYS_EducationKind.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationKindId = value;
					this.SendPropertyChanged(T_RequirementWorkerDetail.EducationKindIdField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Int32
		/// Описание: ID квалификации
		/// </summary>
		[Column(Storage="_ProfessionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=6)]
		public int ProfessionId
		{
			get
			{
				return this._ProfessionId;
			}
			set
			{
				if ((this._ProfessionId != value))
				{
					// ProfessionId is the key behind both T_Profession and QualificationId, and it
					// is likewise locked once the profession reference is loaded or assigned.
					if (this._T_Profession.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProfessionId = value;
					this.SendPropertyChanged(T_RequirementWorkerDetail.ProfessionIdField);
				}
			}
		}
		
		/// <summary>
		/// Тип    : System.Guid
		/// </summary>
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=7)]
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
		/// Описание текста       :  Квалификация
		/// </summary>
		[Association(Name="FK_T_RequirementWorkerDetail_T_Profession", Storage="_T_Profession", ThisKey="ProfessionId", IsForeignKey=true)]
		public T_Profession T_Profession
		{
			get
			{
				return this._T_Profession.Entity;
			}
			set
			{
				T_Profession previousValue = this._T_Profession.Entity;
				// This branch also runs when the profession is still unset, so even assigning null
				// to a fresh row writes key 0.
				if (((previousValue != value) 
							|| (this._T_Profession.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal. A callback from the
						// profession's collection into this setter then sees null against null and
						// stops.
						this._T_Profession.Entity = null;
						previousValue.T_RequirementWorkerDetail.Remove(this);
					}
					this._T_Profession.Entity = value;
					if ((value != null))
					{
						value.T_RequirementWorkerDetail.Add(this);
						// The key follows the new profession. For example, a profession with Id 12
						// leaves both ProfessionId and QualificationId at 12.
						this._ProfessionId = value.Id;
					}
					else
					{
						this._ProfessionId = default(int);
					}
					this.SendPropertyChanged(T_RequirementWorkerDetail.T_ProfessionField);
				}
			}
		}
		
		/// <summary>
		/// Описание текста       :  Требование к работнику
		/// </summary>
		[Association(Name="FK_T_RequirementWorkerDetail_T_RequirementWorker", Storage="_T_RequirementWorker", ThisKey="RequirementWorkerId", IsForeignKey=true)]
		public T_RequirementWorker T_RequirementWorker
		{
			get
			{
				return this._T_RequirementWorker.Entity;
			}
			set
			{
				T_RequirementWorker previousValue = this._T_RequirementWorker.Entity;
				// Also reached through the parent's attach and detach callbacks, which set this
				// property to the parent or to null.
				if (((previousValue != value) 
							|| (this._T_RequirementWorker.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_RequirementWorker.Entity = null;
						// Removal from the old parent's detail set runs that parent's detach
						// callback, which assigns null here. Because the reference is already null
						// and assigned, that nested call does nothing.
						previousValue.T_RequirementWorkerDetail.Remove(this);
					}
					this._T_RequirementWorker.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's set runs its attach callback, which assigns
						// the same parent back. The values match and the reference is assigned, so
						// that call returns without repeating the work.
						value.T_RequirementWorkerDetail.Add(this);
						// The key is copied from the parent's Id, which is still 0 for a parent
						// that has not been inserted.
						this._RequirementWorkerId = value.Id;
					}
					else
					{
						this._RequirementWorkerId = default(int);
					}
					this.SendPropertyChanged(T_RequirementWorkerDetail.T_RequirementWorkerField);
				}
			}
		}
		
		/// <summary>
		/// Описание текста       :  Вид образования
		/// </summary>
		[Association(Name="FK_T_RequirementWorkerDetail_T_SYS_EducationKind", Storage="_T_SYS_EducationKind", ThisKey="EducationKindId", IsForeignKey=true)]
		public T_SYS_EducationKind T_SYS_EducationKind
		{
			get
			{
				return this._T_SYS_EducationKind.Entity;
			}
			set
			{
				T_SYS_EducationKind previousValue = this._T_SYS_EducationKind.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EducationKind.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EducationKind.Entity = null;
						previousValue.T_RequirementWorkerDetail.Remove(this);
					}
					this._T_SYS_EducationKind.Entity = value;
					if ((value != null))
					{
						value.T_RequirementWorkerDetail.Add(this);
						// The key follows the new education kind; null resets it to 0.
						this._EducationKindId = value.Id;
					}
					else
					{
						this._EducationKindId = default(int);
					}
					this.SendPropertyChanged(T_RequirementWorkerDetail.T_SYS_EducationKindField);
				}
			}
		}
		
		/// <summary>
		/// Описание текста       :  Тип образования
		/// </summary>
		[Association(Name="FK_T_RequirementWorkerDetail_T_SYS_EducationType", Storage="_T_SYS_EducationType", ThisKey="EducationTypeId", IsForeignKey=true)]
		public T_SYS_EducationType T_SYS_EducationType
		{
			get
			{
				return this._T_SYS_EducationType.Entity;
			}
			set
			{
				T_SYS_EducationType previousValue = this._T_SYS_EducationType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EducationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EducationType.Entity = null;
						previousValue.T_RequirementWorkerDetail.Remove(this);
					}
					this._T_SYS_EducationType.Entity = value;
					if ((value != null))
					{
						value.T_RequirementWorkerDetail.Add(this);
						// The key follows the new education type; null resets it to 0.
						this._EducationTypeId = value.Id;
					}
					else
					{
						this._EducationTypeId = default(int);
					}
					this.SendPropertyChanged(T_RequirementWorkerDetail.T_SYS_EducationTypeField);
				}
			}
		}
		
		/// <summary>
		/// Called by the constructor and before deserialization, since the serializer skips
		/// constructors.
		/// </summary>
		private void Initialize()
		{
			this._T_Profession = default(EntityRef<T_Profession>);
			this._T_RequirementWorker = default(EntityRef<T_RequirementWorker>);
			this._T_SYS_EducationKind = default(EntityRef<T_SYS_EducationKind>);
			this._T_SYS_EducationType = default(EntityRef<T_SYS_EducationType>);
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context) { Initialize(); }

        /// <summary>
        /// Идентификатор квалификации
        /// </summary>
        public int QualificationId
        {
            // Reads the profession key, so QualificationId always equals ProfessionId.
            get { return ProfessionId; }
            set
            {
                SendPropertyChanging();
                ProfessionId = value;
                SendPropertyChanged(QualificationIdField);
            }
        }
	}
}
