/*
 * Maps one row of dbo.T_SROMemberWorkerTraining, a worker's training record, as a LINQ to SQL
 * entity that is sent over WCF as a data contract; the row holds a subject, end date, certificate
 * number, organization name and note. Three foreign keys are each paired with an EntityRef:
 * SROMemberWorkerId with T_SROMemberWorker, EducationTypeId with T_SYS_EducationType, and
 * ChangeUserId with T_User. Assigning a related object sets the matching id and adds the record to
 * that object's T_SROMemberWorkerTraining collection, and once an object is held the id setter
 * throws. Column setters skip unchanged values and otherwise wrap the write in
 * SendPropertyChanging and SendPropertyChanged. The overrides supply captions, length limits,
 * lookups, display text and the equality test used by StateEntity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name = "dbo.T_SROMemberWorkerTraining")]
	[DataContract]
	public class T_SROMemberWorkerTraining : StateEntity
	{
		#region определение полей таблицы

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private int _Id;

		private Binary _Timestamp;

		private int _ChangeUserId;

		private DateTime _ChangeDate;

		private int _EducationTypeId;

		private int _SROMemberWorkerId;

		private string _Subj;

		private DateTime _DateEnd;

		private string _CertificateNumber;

		private string _Description;

		private string _EducationOrganizationName;

		private Guid _Gid;

		private EntityRef<T_SROMemberWorker> _T_SROMemberWorker;

		/// <summary>
		/// Education type reference; once it is loaded or assigned, EducationTypeId can only change
		/// through T_SYS_EducationType.
		/// </summary>
		private EntityRef<T_SYS_EducationType> _T_SYS_EducationType;

		/// <summary>
		/// User reference keyed on the ChangeUserId column, so the change user is both a plain id
		/// and a navigable T_User.
		/// </summary>
		private EntityRef<T_User> _T_User;

		#endregion определение полей таблицы

		#region определение полей имени таблицы и имен связанных таблиц

		/// <summary>
		/// Each constant holds the exact property name; these names are used with
		/// SendPropertyChanged and as case labels in the description switches.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string EducationTypeIdField = "EducationTypeId";

		public const string SROMemberWorkerIdField = "SROMemberWorkerId";

		public const string SubjField = "Subj";

		public const string DateEndField = "DateEnd";

		public const string CertificateNumberField = "CertificateNumber";

		public const string DescriptionField = "Description";

		public const string EducationOrganizationNameField = "EducationOrganizationName";

		public const string GidField = "Gid";

		public const string T_SROMemberWorkerField = "T_SROMemberWorker";

		public const string T_SYS_EducationTypeField = "T_SYS_EducationType";

		public const string T_UserField = "T_User";

		#endregion определение полей имени таблицы и имен связанных таблиц

		#region конструктор

		public T_SROMemberWorkerTraining()
		{
			Initialize();
		}

		#endregion конструктор

		#region свойства таблицы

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
		/// Row version used for optimistic concurrency. Every other column is UpdateCheck.Never, so
		/// this version alone decides whether an update conflicts.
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
				// ChangeUserId is also the key of the T_User association, so it throws once a user
				// object is loaded or assigned; assign T_User instead.
				if (_T_User.HasLoadedOrAssignedValue)
					throw new ForeignKeyReferenceAlreadyHasValueException();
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

		[Column(Storage = "_EducationTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 5)]
		public int EducationTypeId
		{
			get { return _EducationTypeId; }
			set
			{
				if (_EducationTypeId == value)
					return;
				if (_T_SYS_EducationType.HasLoadedOrAssignedValue)
					throw new ForeignKeyReferenceAlreadyHasValueException();
				SendPropertyChanging();
				_EducationTypeId = value;
				SendPropertyChanged(EducationTypeIdField);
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
				if (_T_SROMemberWorker.HasLoadedOrAssignedValue)
					throw new ForeignKeyReferenceAlreadyHasValueException();
				SendPropertyChanging();
				_SROMemberWorkerId = value;
				SendPropertyChanged(SROMemberWorkerIdField);
			}
		}

		/// <summary>
		/// The 500 here matches MaxLength in CreatePropertyDescription, so change the two together;
		/// the same holds for CertificateNumber (50), Description (4000) and
		/// EducationOrganizationName (500).
		/// </summary>
		[Column(Storage = "_Subj", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 7)]
		public string Subj
		{
			get { return _Subj; }
			set
			{
				if (_Subj == value)
					return;
				SendPropertyChanging();
				_Subj = value;
				SendPropertyChanged(SubjField);
			}
		}

		[Column(Storage = "_DateEnd", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 8)]
		public DateTime DateEnd
		{
			get { return _DateEnd; }
			set
			{
				if (_DateEnd == value)
					return;
				SendPropertyChanging();
				_DateEnd = value;
				SendPropertyChanged(DateEndField);
			}
		}

		[Column(Storage = "_CertificateNumber", DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 9)]
		public string CertificateNumber
		{
			get { return _CertificateNumber; }
			set
			{
				if (_CertificateNumber == value)
					return;
				SendPropertyChanging();
				_CertificateNumber = value;
				SendPropertyChanged(CertificateNumberField);
			}
		}

		[Column(Storage = "_Description", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 10)]
		public string Description
		{
			get { return _Description; }
			set
			{
				if (_Description == value)
					return;
				SendPropertyChanging();
				_Description = value;
				SendPropertyChanged(DescriptionField);
			}
		}

		[Column(Storage = "_EducationOrganizationName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 11)]
		public string EducationOrganizationName
		{
			get { return _EducationOrganizationName; }
			set
			{
				if (_EducationOrganizationName == value)
					return;
				SendPropertyChanging();
				_EducationOrganizationName = value;
				SendPropertyChanged(EducationOrganizationNameField);
			}
		}

		[Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 12)]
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

		[Association(Name = "FK_T_SROMemberWorkerTraining_T_SROMemberWorker", Storage = "_T_SROMemberWorker", ThisKey = "SROMemberWorkerId", IsForeignKey = true)]
		public T_SROMemberWorker T_SROMemberWorker
		{
			get { return _T_SROMemberWorker.Entity; }
			set
			{
				var previous = _T_SROMemberWorker.Entity;
				// Returns early only when the same worker is already held; assigning null to a
				// never-loaded reference still sets the id to 0.
				if (previous == value && _T_SROMemberWorker.HasLoadedOrAssignedValue)
					return;
				SendPropertyChanging();
				// The reference is cleared before the record is removed from the old worker's
				// collection, so it is already null while that collection changes.
				if (previous != null)
				{
					_T_SROMemberWorker.Entity = null;
					previous.T_SROMemberWorkerTraining.Remove(this);
				}
				_T_SROMemberWorker.Entity = value;
				if (value != null)
				{
					value.T_SROMemberWorkerTraining.Add(this);
					// The field is written directly, because the SROMemberWorkerId setter would
					// throw now that the reference has a value.
					_SROMemberWorkerId = value.Id;
				}
				else
				{
					_SROMemberWorkerId = 0;
				}
				SendPropertyChanged(T_SROMemberWorkerField);
			}
		}

		[Association(Name = "FK_T_SROMemberWorkerTraining_T_SYS_EducationType", Storage = "_T_SYS_EducationType", ThisKey = "EducationTypeId", IsForeignKey = true)]
		public T_SYS_EducationType T_SYS_EducationType
		{
			get { return _T_SYS_EducationType.Entity; }
			set
			{
				var previous = _T_SYS_EducationType.Entity;
				// Same pattern for the education type: the record moves between education types'
				// T_SROMemberWorkerTraining collections, and EducationTypeId follows the assigned
				// object's Id, or becomes 0 when cleared.
				if (previous == value && _T_SYS_EducationType.HasLoadedOrAssignedValue)
					return;
				SendPropertyChanging();
				if (previous != null)
				{
					_T_SYS_EducationType.Entity = null;
					previous.T_SROMemberWorkerTraining.Remove(this);
				}
				_T_SYS_EducationType.Entity = value;
				if (value != null)
				{
					value.T_SROMemberWorkerTraining.Add(this);
					_EducationTypeId = value.Id;
				}
				else
				{
					_EducationTypeId = 0;
				}
				SendPropertyChanged(T_SYS_EducationTypeField);
			}
		}

		[Association(Name = "FK_T_SROMemberWorkerTraining_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
		public T_User T_User
		{
			get { return _T_User.Entity; }
			set
			{
				var previous = _T_User.Entity;
				// Same pattern keyed on ChangeUserId: assigning a user overwrites ChangeUserId
				// with that user's Id and adds the record to the user's T_SROMemberWorkerTraining
				// collection.
				if (previous == value && _T_User.HasLoadedOrAssignedValue)
					return;
				SendPropertyChanging();
				if (previous != null)
				{
					_T_User.Entity = null;
					previous.T_SROMemberWorkerTraining.Remove(this);
				}
				_T_User.Entity = value;
				if (value != null)
				{
					value.T_SROMemberWorkerTraining.Add(this);
					_ChangeUserId = value.Id;
				}
				else
				{
					_ChangeUserId = 0;
				}
				SendPropertyChanged(T_UserField);
			}
		}

		#endregion свойства таблицы

		#region [+] Инициализация...

		/// <summary>
		/// Resets all three references to empty EntityRef values. It is called from the constructor
		/// and before data-contract deserialization, which does not run constructors.
		/// </summary>
		private void Initialize()
		{
			_T_SROMemberWorker = default(EntityRef<T_SROMemberWorker>);
			_T_SYS_EducationType = default(EntityRef<T_SYS_EducationType>);
			_T_User = default(EntityRef<T_User>);
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		#endregion [+] Инициализация...

		#region методы класса для получения описаний свойств и др.

		/// <summary>
		/// Joins organization, subject and certificate number with ", ". Null parts become empty,
		/// so organization "A" with no subject and certificate "12" gives "A, , 12".
		/// </summary>
		public override string ToString()
		{
			return string.Join(", ", new[] { this.EducationOrganizationName, this.Subj, this.CertificateNumber });
		}

		/// <summary>
		/// The visible, editable properties are the education type, subject, end date, certificate
		/// number, note and organization; every other property, including ids, audit fields, Gid
		/// and the associations, is hidden and read-only. MaxLength repeats each column's NVarChar
		/// size, and the string properties are marked nullable while DateEnd is not.
		/// EducationTypeId is also flagged IsCheckPass and IsFK.
		/// </summary>
		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			EntityPropertyInfo epInfo = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
			{
				case EducationTypeIdField:
					epInfo.Caption = "Вид образования*";
					epInfo.IsCheckPass = true;
					epInfo.IsFK = true;
					break;
				case SubjField:
					epInfo.Caption = "Тема";
					epInfo.MaxLength = 500;
					epInfo.IsNullable = true;
					break;
				case DateEndField:
					epInfo.Caption = "Дата окончания";
					break;
				case CertificateNumberField:
					epInfo.Caption = "Номер удоствоверения";
					epInfo.MaxLength = 50;
					epInfo.IsNullable = true;
					break;
				case DescriptionField:
					epInfo.Caption = "Примечание";
					epInfo.MaxLength = 4000;
					epInfo.IsNullable = true;
					break;
				case EducationOrganizationNameField:
					epInfo.Caption = "Образовательное чреждение";
					epInfo.MaxLength = 500;
					epInfo.IsNullable = true;
					break;
				default:
					epInfo.IsHidden = true;
					epInfo.IsOnlyRead = true;
					break;
			}

			return epInfo;
		}

		/// <summary>
		/// Adds the EducationType lookup source for EducationTypeId; every other property keeps the
		/// base description.
		/// </summary>
		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			EntityPropertyInfo epInfo = base.GetPropertyDescription(propertyName);
			switch (propertyName)
			{
				case EducationTypeIdField:
					epInfo.IsFK = true;
					epInfo.LookUpType = LookUpSourceType.EducationType;
					break;
			}

			return epInfo;
		}

		/// <summary>
		/// Builds the text from organization and certificate number only, with nulls formatted as
		/// empty. For example, organization "A" and certificate "12" give "ОУ: A Удостоверение:
		/// 12".
		/// </summary>
		public override string GetDescription()
		{
			return string.Format("ОУ: {0} Удостоверение: {1}", EducationOrganizationName, CertificateNumber);
		}

		/// <summary>
		/// Two records are equal if the base comparison says so or if both carry the same non-empty
		/// certificate number. A null or empty certificate never matches by this rule, so two
		/// records without certificates are equal only through the base check.
		/// </summary>
		public override bool DBEquals(StateEntity objEntity)
		{
			var tEntity = objEntity as T_SROMemberWorkerTraining;
			return base.DBEquals(objEntity) || (tEntity != null && !string.IsNullOrEmpty(CertificateNumber) && CertificateNumber == tEntity.CertificateNumber);
		}

		#endregion методы класса для получения описаний свойств и др.
	}
}
