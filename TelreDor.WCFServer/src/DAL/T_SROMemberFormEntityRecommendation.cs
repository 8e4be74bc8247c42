/*
 * Maps one row of dbo.T_SROMemberFormEntityRecommendation for LINQ to SQL and sends it over WCF as
 * a data contract. Each row links a recommendation to an entity and a user, and may also link a
 * member form, an entry application and that application's recommendation. Each column property
 * writes its backing field only when the new value differs, with SendPropertyChanging called
 * before the write and SendPropertyChanged called after it with the property name. Five EntityRef
 * fields hold the parent rows. Their setters keep the parent's T_SROMemberFormEntityRecommendation
 * collection and the matching key field in step, and the key setters refuse a change once the
 * reference is loaded or assigned. Initialize empties those references; it runs on construction
 * and again at the start of data-contract deserialization.
 */
using System;
using System.Data;using System.Data.Linq.Mapping;using System.Data.Linq;using System.ComponentModel;using System.Linq;using System.Linq.Expressions;using System.Reflection;using System.Runtime.Serialization;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// The table attribute binds the class to the dbo table for LINQ to SQL. The data contract
	/// attribute makes only members marked DataMember part of the WCF payload: the 26 column
	/// properties, in their Order values. The five association properties carry no DataMember, so
	/// they are not sent.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberFormEntityRecommendation")]
		[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_SROMemberFormEntityRecommendation : StateEntity
	{
		
		/// <summary>
		/// String constants that name fields for callers that refer to members by text. Most of
		/// these match no property of this class. TSROMemberFormField and TEntryApplicationField
		/// hold the same text as T_SROMemberFormField and T_EntryApplicationField further down, so
		/// either constant names the same association.
		/// </summary>
		public const string EntryApplicationNumberField = "EntryApplicationNumber";
    public const string DateFromField = "DateFrom";
    public const string DateToField = "DateTo";
    public const string StereotypeIdField = "Stereotype";
    public const string EntityTypeField = "EntityType";
    public const string RecommendationIdsField = "RecommendationIds";
    public const string TSROMemberFormField = "T_SROMemberForm";
    public const string TEntryApplicationField = "T_EntryApplication";
    public const string EntityListField = "EntityList";
    public const string IsJournalLoadField = "IsJournalLoad";

    public const string EntityTypeIdsField = "EntityTypeIds";
		public const string ManualRecommendationsField = "ManualRecommendations";

    /// <summary>
    /// Идентификатор
    /// </summary>
    public const string IdField = "Id";

    /// <summary>
    /// Временная метка
    /// </summary>
    public const string TimestampField = "Timestamp";

    /// <summary>
    /// Дата создания
    /// </summary>
    public const string CreateDateField = "CreateDate";

    /// <summary>
    /// Идентификатор пользователя
    /// </summary>
    public const string UserIdField = "UserId";

    /// <summary>
    /// Идентификатор типа сущностей списка
    /// </summary>
    public const string EntityStereotypeIdField = "EntityStereotypeId";

    /// <summary>
    /// Идентификатор типа сущности
    /// </summary>
    public const string EntityTypeIdField = "EntityTypeId";

    /// <summary>
    /// Идентификатор рекомендации
    /// </summary>
    public const string EntityRecommendationIdField = "EntityRecommendationId";

    /// <summary>
    /// Идентификатор сущности
    /// </summary>
    public const string EntityIdField = "EntityId";

    /// <summary>
    /// Глобальный идентификатор объекта (Enterprise Architect: 419)
    /// </summary>
    public const string EntityGidField = "EntityGid";

    /// <summary>
    /// Краткая информация об объекте
    /// </summary>
    public const string EntityInfoField = "EntityInfo";

    /// <summary>
    /// Путь к сущности (например: /Противодействие отмыванию денег/Предметы залога/Предметы залога)
    /// </summary>
    public const string ValueField = "Value";

    /// <summary>
    /// Идентификатор члена СРО
    /// </summary>
    public const string SROMemberFormIdField = "SROMemberFormId";

    /// <summary>
    /// Глобальный идентификатор объекта (Enterprise Architect: 359)
    /// </summary>
    public const string SROMemberFormGidField = "SROMemberFormGid";

    /// <summary>
    /// Идентификатор заявления о приеме
    /// </summary>
    public const string EntryApplicationIdField = "EntryApplicationId";

    /// <summary>
    /// Глобальный идентификатор объекта (Enterprise Architect: 360)
    /// </summary>
    public const string EntryApplicationGidField = "EntryApplicationGid";

    /// <summary>
    /// Идентификатор рекомендации в анкете обследования
    /// </summary>
    public const string EntryApplicationRecomendationIdField = "EntryApplicationRecomendationId";

    /// <summary>
    /// Глобальный идентификатор объекта (Enterprise Architect: 355)
    /// </summary>
    public const string EntryApplicationRecomendationGidField = "EntryApplicationRecomendationGid";

    /// <summary>
    /// Выбрана
    /// </summary>
    public const string IsCheckedField = "IsChecked";

    /// <summary>
    /// Закрыта
    /// </summary>
    public const string IsClosedField = "IsClosed";

    /// <summary>
    /// Общая
    /// </summary>
    public const string IsGeneralField = "IsGeneral";

    /// <summary>
    /// Добавлена вручную
    /// </summary>
    public const string IsManualField = "IsManual";

    /// <summary>
    /// Уже отправлялась однажды
    /// </summary>
    public const string IsSentField = "IsSent";

    /// <summary>
    /// Наименование организации
    /// </summary>
    public const string OrganizationField = "Organization";

    /// <summary>
    /// Идентификационный номер в системе налогообложения (фиксированная величина длины 10 или 12 с дополнением незначащими нулями)
    /// </summary>
    public const string INNField = "INN";

    /// <summary>
    /// Тема рекомендации, отредактированная вручную
    /// </summary>
    public const string DescriptionField = "Description";

    /// <summary>
    /// Глобальный идентификатор объекта
    /// </summary>
    public const string GidField = "Gid";

    /// <summary>
    /// FK_T_SROMemberFormEntityRecommendation_T_EntityRecommendation
    /// </summary>
    public const string T_EntityRecommendationField = "T_EntityRecommendation";

    /// <summary>
    /// FK_T_SROMemberFormEntityRecommendation_T_EntryApplication
    /// </summary>
    public const string T_EntryApplicationField = "T_EntryApplication";

    /// <summary>
    /// FK_T_SROMemberFormEntityRecommendation_T_EntryApplicationRecomendation
    /// </summary>
    public const string T_EntryApplicationRecomendationField = "T_EntryApplicationRecomendation";

    /// <summary>
    /// FK_T_SROMemberFormEntityRecommendation_T_SROMemberForm
    /// </summary>
    public const string T_SROMemberFormField = "T_SROMemberForm";

    /// <summary>
    /// FK_T_SROMemberFormEntityRecommendation_T_User
    /// </summary>
    public const string T_UserField = "T_User";


		/// <summary>
		/// Backing fields for the mapped columns. Each ColumnAttribute names one of them as its
		/// Storage, so LINQ to SQL reads and writes these fields directly when it materializes or
		/// saves a row, bypassing the property setters and their checks.
		/// </summary>
		private int _Id;
		private Binary _Timestamp;
		private System.DateTime _CreateDate;
		private int _UserId;
		private int _EntityStereotypeId;
		private int _EntityTypeId;
		private int _EntityRecommendationId;
		/// <summary>
		/// The Nullable fields match columns declared without NOT NULL. The plain int and bool
		/// fields match NOT NULL columns and hold 0 or false until something sets them.
		/// </summary>
		private System.Nullable<int> _EntityId;
		private System.Nullable<System.Guid> _EntityGid;
		private string _EntityInfo;
		private string _Value;
		/// <summary>
		/// Nullable ids for the member form, the entry application and its recommendation, each
		/// paired with its own Gid column, so a row may link to any, all or none of these.
		/// </summary>
		private System.Nullable<int> _SROMemberFormId;
		private System.Nullable<System.Guid> _SROMemberFormGid;
		private System.Nullable<int> _EntryApplicationId;
		private System.Nullable<System.Guid> _EntryApplicationGid;
		private System.Nullable<int> _EntryApplicationRecomendationId;
		private System.Nullable<System.Guid> _EntryApplicationRecomendationGid;
		private bool _IsChecked;
		private bool _IsClosed;
		private bool _IsGeneral;
		private bool _IsManual;
		private bool _IsSent;
		private string _Organization;
		private string _INN;
		private string _Description;
		private System.Guid _Gid;
		
		/// <summary>
		/// References to the five parent rows. UserId and EntityRecommendationId are the
		/// non-nullable keys behind _T_User and _T_EntityRecommendation. The other three references
		/// rest on nullable keys.
		/// </summary>
		private EntityRef<T_EntityRecommendation> _T_EntityRecommendation;
		private EntityRef<T_EntryApplication> _T_EntryApplication;
		private EntityRef<T_EntryApplicationRecomendation> _T_EntryApplicationRecomendation;
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		private EntityRef<T_User> _T_User;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The constructor only prepares the association references and gives no column a value, so
		/// CreateDate and Gid keep their type defaults until a caller sets them.
		/// </summary>
		public T_SROMemberFormEntityRecommendation()
		{
			this.Initialize();
		}
		
		/// <summary>
/// Идентификатор
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int Id
		{
			// Id is an IDENTITY primary key marked IsDbGenerated. The database assigns it on
			// insert and AutoSync.OnInsert copies it back, so a value set here before insert is
			// not the one the row receives.
			get
			{
				return this._Id;
			}
			set
			{
				// Setting the same value again does nothing and sends no notifications. Every
				// column setter below repeats this guard and the same changing/changed pair.
				if ((this._Id != value))
				{
					// SendPropertyChanging runs while the field still holds the old value, and
					// SendPropertyChanged runs only after the new value is stored.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
/// Временная метка
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public Binary Timestamp
		{
			// Timestamp maps a rowversion column and is the only member marked IsVersion. Every
			// column is set to UpdateCheck.Never, so LINQ to SQL checks for conflicting updates by
			// comparing this value alone.
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary overloads != to compare contents, so a new Binary holding the same bytes
				// counts as unchanged.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
/// Дата создания
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			// CreateDate is NOT NULL and the database does not generate it, so it must be set
			// before insert. The default, DateTime.MinValue, falls before 1753, the earliest date
			// a SQL Server datetime column can hold.
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
/// Идентификатор пользователя
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					// Once T_User has been loaded or assigned, the key can change only through
					// T_User. Writing UserId directly then throws
					// ForeignKeyReferenceAlreadyHasValueException, which stops the key and the
					// referenced user from disagreeing. Writing the same value skips this check
					// because of the outer comparison.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		/// <summary>
/// Идентификатор типа сущностей списка
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStereotypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public int EntityStereotypeId
		{
			get
			{
				return this._EntityStereotypeId;
			}
			set
			{
				if ((this._EntityStereotypeId != value))
				{
					this.SendPropertyChanging();
					this._EntityStereotypeId = value;
					this.SendPropertyChanged("EntityStereotypeId");
				}
			}
		}
		
		/// <summary>
/// Идентификатор типа сущности
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public int EntityTypeId
		{
			get
			{
				return this._EntityTypeId;
			}
			set
			{
				if ((this._EntityTypeId != value))
				{
					this.SendPropertyChanging();
					this._EntityTypeId = value;
					this.SendPropertyChanged("EntityTypeId");
				}
			}
		}
		
		/// <summary>
/// Идентификатор рекомендации
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityRecommendationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public int EntityRecommendationId
		{
			get
			{
				return this._EntityRecommendationId;
			}
			set
			{
				if ((this._EntityRecommendationId != value))
				{
					// The same rule applies here: once T_EntityRecommendation is loaded or
					// assigned, EntityRecommendationId can change only through that property.
					if (this._T_EntityRecommendation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntityRecommendationId = value;
					this.SendPropertyChanged("EntityRecommendationId");
				}
			}
		}
		
		/// <summary>
/// Идентификатор сущности
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public System.Nullable<int> EntityId
		{
			get
			{
				return this._EntityId;
			}
			set
			{
				// This is a lifted comparison on Nullable<int>. Null against null counts as equal
				// and changes nothing, while null against 5 counts as different, so clearing the
				// id or setting it for the first time sends both notifications.
				if ((this._EntityId != value))
				{
					this.SendPropertyChanging();
					this._EntityId = value;
					this.SendPropertyChanged("EntityId");
				}
			}
		}
		
		/// <summary>
/// Глобальный идентификатор объекта (Enterprise Architect: 419)
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityGid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public System.Nullable<System.Guid> EntityGid
		{
			get
			{
				return this._EntityGid;
			}
			set
			{
				if ((this._EntityGid != value))
				{
					this.SendPropertyChanging();
					this._EntityGid = value;
					this.SendPropertyChanged("EntityGid");
				}
			}
		}
		
		/// <summary>
/// Краткая информация об объекте
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityInfo", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string EntityInfo
		{
			get
			{
				return this._EntityInfo;
			}
			set
			{
				// String != compares text ordinally, so null and an empty string count as
				// different and replacing either with the other sends the notifications. The
				// 2048-character column limit is not checked here and is left to the database.
				if ((this._EntityInfo != value))
				{
					this.SendPropertyChanging();
					this._EntityInfo = value;
					this.SendPropertyChanged("EntityInfo");
				}
			}
		}
		
		/// <summary>
/// Путь к сущности (например: /Противодействие отмыванию денег/Предметы залога/Предметы залога)
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				// Value and Description map NVarChar(MAX), so unlike EntityInfo, Organization and
				// INN they have no column length limit.
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		/// <summary>
/// Идентификатор члена СРО
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.Nullable<int> SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
					// Unlike the other key setters, this check is skipped when
					// ClientSettings.IsQuicklyClient is true. The id is then overwritten while
					// _T_SROMemberForm keeps the entity it already holds, so SROMemberFormId and
					// T_SROMemberForm can point at different forms. With the flag false, the rule
					// is the same as for UserId.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged("SROMemberFormId");
				}
			}
		}
		
		/// <summary>
/// Глобальный идентификатор объекта (Enterprise Architect: 359)
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormGid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public System.Nullable<System.Guid> SROMemberFormGid
		{
			get
			{
				return this._SROMemberFormGid;
			}
			set
			{
				// SROMemberFormGid is not tied to T_SROMemberForm. The association setter copies
				// only the form's Id into SROMemberFormId, so this value changes only through this
				// setter or when a row is loaded.
				if ((this._SROMemberFormGid != value))
				{
					this.SendPropertyChanging();
					this._SROMemberFormGid = value;
					this.SendPropertyChanged("SROMemberFormGid");
				}
			}
		}
		
		/// <summary>
/// Идентификатор заявления о приеме
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public System.Nullable<int> EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					// EntryApplicationId follows the same rule through T_EntryApplication, with no
					// client-setting exception.
					if (this._T_EntryApplication.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationId = value;
					this.SendPropertyChanged("EntryApplicationId");
				}
			}
		}
		
		/// <summary>
/// Глобальный идентификатор объекта (Enterprise Architect: 360)
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationGid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public System.Nullable<System.Guid> EntryApplicationGid
		{
			get
			{
				return this._EntryApplicationGid;
			}
			set
			{
				if ((this._EntryApplicationGid != value))
				{
					this.SendPropertyChanging();
					this._EntryApplicationGid = value;
					this.SendPropertyChanged("EntryApplicationGid");
				}
			}
		}
		
		/// <summary>
/// Идентификатор рекомендации в анкете обследования
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationRecomendationId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public System.Nullable<int> EntryApplicationRecomendationId
		{
			get
			{
				return this._EntryApplicationRecomendationId;
			}
			set
			{
				if ((this._EntryApplicationRecomendationId != value))
				{
					// EntryApplicationRecomendationId follows the same rule through
					// T_EntryApplicationRecomendation.
					if (this._T_EntryApplicationRecomendation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationRecomendationId = value;
					this.SendPropertyChanged("EntryApplicationRecomendationId");
				}
			}
		}
		
		/// <summary>
/// Глобальный идентификатор объекта (Enterprise Architect: 355)
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationRecomendationGid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public System.Nullable<System.Guid> EntryApplicationRecomendationGid
		{
			get
			{
				return this._EntryApplicationRecomendationGid;
			}
			set
			{
				if ((this._EntryApplicationRecomendationGid != value))
				{
					this.SendPropertyChanging();
					this._EntryApplicationRecomendationGid = value;
					this.SendPropertyChanged("EntryApplicationRecomendationGid");
				}
			}
		}
		
		/// <summary>
/// Выбрана
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChecked", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public bool IsChecked
		{
			// The five bool properties map NOT NULL bit columns, and a new instance starts with
			// all of them false.
			get
			{
				return this._IsChecked;
			}
			set
			{
				if ((this._IsChecked != value))
				{
					this.SendPropertyChanging();
					this._IsChecked = value;
					this.SendPropertyChanged("IsChecked");
				}
			}
		}
		
		/// <summary>
/// Закрыта
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsClosed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		public bool IsClosed
		{
			get
			{
				return this._IsClosed;
			}
			set
			{
				if ((this._IsClosed != value))
				{
					this.SendPropertyChanging();
					this._IsClosed = value;
					this.SendPropertyChanged("IsClosed");
				}
			}
		}
		
		/// <summary>
/// Общая
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		public bool IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				if ((this._IsGeneral != value))
				{
					this.SendPropertyChanging();
					this._IsGeneral = value;
					this.SendPropertyChanged("IsGeneral");
				}
			}
		}
		
		/// <summary>
/// Добавлена вручную
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsManual", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		public bool IsManual
		{
			get
			{
				return this._IsManual;
			}
			set
			{
				if ((this._IsManual != value))
				{
					this.SendPropertyChanging();
					this._IsManual = value;
					this.SendPropertyChanged("IsManual");
				}
			}
		}
		
		/// <summary>
/// Уже отправлялась однажды
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSent", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		public bool IsSent
		{
			get
			{
				return this._IsSent;
			}
			set
			{
				if ((this._IsSent != value))
				{
					this.SendPropertyChanging();
					this._IsSent = value;
					this.SendPropertyChanged("IsSent");
				}
			}
		}
		
		/// <summary>
/// Наименование организации
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organization", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		public string Organization
		{
			get
			{
				return this._Organization;
			}
			set
			{
				if ((this._Organization != value))
				{
					this.SendPropertyChanging();
					this._Organization = value;
					this.SendPropertyChanged("Organization");
				}
			}
		}
		
		/// <summary>
/// Идентификационный номер в системе налогообложения (фиксированная величина длины 10 или 12 с дополнением незначащими нулями)
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				// INN maps NVarChar(20), wider than the 10 or 12 digits described above. No
				// padding, length or digit check happens here, so the stored text is exactly what
				// was assigned.
				if ((this._INN != value))
				{
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged("INN");
				}
			}
		}
		
		/// <summary>
/// Тема рекомендации, отредактированная вручную
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
/// Глобальный идентификатор объекта
/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				// Gid is NOT NULL but not generated by the database, and only this setter assigns
				// it, so the caller must supply it before insert.
				if ((this._Gid != value))
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
		/// <summary>
		/// Association to the recommendation row through EntityRecommendationId. For a row read
		/// through a DataContext, the referenced entity may be fetched on first access. The setter
		/// keeps the parent's T_SROMemberFormEntityRecommendation collection and the key field in
		/// step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormEntityRecommendation_T_EntityRecommendation", Storage="_T_EntityRecommendation", ThisKey="EntityRecommendationId", IsForeignKey=true)]
		public T_EntityRecommendation T_EntityRecommendation
		{
			get
			{
				return this._T_EntityRecommendation.Entity;
			}
			set
			{
				T_EntityRecommendation previousValue = this._T_EntityRecommendation.Entity;
				// The setter proceeds when the entity differs or when the reference has never been
				// loaded or assigned. So the first assignment runs even for null and marks the
				// reference assigned, while assigning the entity it already holds is a no-op.
				if (((previousValue != value) 
							|| (this._T_EntityRecommendation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the removal writes null back
						// into this property, that nested call finds no previous value and an
						// assigned reference, so it returns at once instead of repeating the
						// detach.
						this._T_EntityRecommendation.Entity = null;
						previousValue.T_SROMemberFormEntityRecommendation.Remove(this);
					}
					this._T_EntityRecommendation.Entity = value;
					if ((value != null))
					{
						// The new parent gains this row in its collection before the key is
						// copied.
						value.T_SROMemberFormEntityRecommendation.Add(this);
						// The key goes to the backing field rather than through
						// EntityRecommendationId, whose setter would throw now that the reference
						// is assigned. As a result, only T_EntityRecommendation is announced and
						// no separate notification is sent for the key. The id is copied as the
						// parent holds it at this moment.
						this._EntityRecommendationId = value.Id;
					}
					else
					{
						// Assigning null sets the non-nullable key to 0, not null. For example,
						// T_EntityRecommendation = null leaves EntityRecommendationId at 0.
						this._EntityRecommendationId = default(int);
					}
					this.SendPropertyChanged("T_EntityRecommendation");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the entry application. Its key is nullable, so clearing the reference
		/// sets EntryApplicationId to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormEntityRecommendation_T_EntryApplication", Storage="_T_EntryApplication", ThisKey="EntryApplicationId", IsForeignKey=true)]
		public T_EntryApplication T_EntryApplication
		{
			get
			{
				return this._T_EntryApplication.Entity;
			}
			set
			{
				T_EntryApplication previousValue = this._T_EntryApplication.Entity;
				if (((previousValue != value) 
							|| (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_EntryApplication.Entity = null;
						previousValue.T_SROMemberFormEntityRecommendation.Remove(this);
					}
					this._T_EntryApplication.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormEntityRecommendation.Add(this);
						this._EntryApplicationId = value.Id;
					}
					else
					{
						this._EntryApplicationId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_EntryApplication");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the entry application's recommendation row, through the nullable
		/// EntryApplicationRecomendationId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormEntityRecommendation_T_EntryApplicationRecomendation", Storage="_T_EntryApplicationRecomendation", ThisKey="EntryApplicationRecomendationId", IsForeignKey=true)]
		public T_EntryApplicationRecomendation T_EntryApplicationRecomendation
		{
			get
			{
				return this._T_EntryApplicationRecomendation.Entity;
			}
			set
			{
				T_EntryApplicationRecomendation previousValue = this._T_EntryApplicationRecomendation.Entity;
				if (((previousValue != value) 
							|| (this._T_EntryApplicationRecomendation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_EntryApplicationRecomendation.Entity = null;
						previousValue.T_SROMemberFormEntityRecommendation.Remove(this);
					}
					this._T_EntryApplicationRecomendation.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormEntityRecommendation.Add(this);
						this._EntryApplicationRecomendationId = value.Id;
					}
					else
					{
						this._EntryApplicationRecomendationId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_EntryApplicationRecomendation");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the member form. Setting this reference always copies the form's Id
		/// into SROMemberFormId whatever IsQuicklyClient holds, because that flag only affects
		/// writing the key directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormEntityRecommendation_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberFormEntityRecommendation.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormEntityRecommendation.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						this._SROMemberFormId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_SROMemberForm");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the user. As with the recommendation, the key is a NOT NULL int, so
		/// T_User = null leaves UserId at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormEntityRecommendation_T_User", Storage="_T_User", ThisKey="UserId", IsForeignKey=true)]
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
						previousValue.T_SROMemberFormEntityRecommendation.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormEntityRecommendation.Add(this);
						this._UserId = value.Id;
					}
					else
					{
						this._UserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Puts every association reference into the empty default state, with nothing loaded or
		/// assigned, so the first assignment to each association property runs its full setter.
		/// Because both the constructor and OnDeserializing call it, both ways of creating an
		/// instance start with the same references.
		/// </summary>
		private void Initialize()
		{
			this._T_EntityRecommendation = default(EntityRef<T_EntityRecommendation>);
			this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
			this._T_EntryApplicationRecomendation = default(EntityRef<T_EntryApplicationRecomendation>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_User = default(EntityRef<T_User>);
		}
		
		/// <summary>
		/// DataContractSerializer creates instances without running the constructor, so this
		/// OnDeserializing callback is what runs Initialize for objects received over WCF.
		/// EditorBrowsable Never hides it from code completion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used by generated serialization code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// The association properties are not data members, so these references stay empty
			// after deserialization and only the key columns carry the links to parent rows.
			Initialize();
		}
	}
}
#pragma warning restore 1591
