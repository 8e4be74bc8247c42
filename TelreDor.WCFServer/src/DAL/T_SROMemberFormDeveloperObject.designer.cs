namespace TelreDor.WCFServer.DAL
{
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.WCFServer.DAL.Enums;
	using TelreDor.WCFServer.DataContracts.Base.Enums;
	using TelreDor.WCFServer.DataContracts.Base.Info;
	using TelreDor.Common.Consts;
	using TelreDor.Common;
	using System.Linq;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberFormDeveloperObject")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_SROMemberFormDeveloperObject : StateEntity
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string RegionIdField = "RegionId";
		public const string NameField = "Name";
		public const string CityIdField = "CityId";
		public const string DateStartField = "DateStart";
		public const string DateEndField = "DateEnd";
		public const string GeneralDeveloperField = "GeneralDeveloper";
		public const string DescriptionField = "Description";
		public const string SROIdField = "SROId";
		public const string AmountOfWorksField = "AmountOfWorks";
		public const string AggreementInfoField = "AggreementInfo";
		public const string GeneralINNField = "GeneralINN";
		public const string GeneralNameField = "GeneralName";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		public const string T_SYS_CityField = "T_SYS_City";
		public const string T_SYS_RegionField = "T_SYS_Region";
		public const string T_UserField = "T_User";
		public const string T_SROMemberFormDeveloperObjectServiceCategoryField = "T_SROMemberFormDeveloperObjectServiceCategory";
		public const string T_SROMemberLawDeveloperObjectsField = "T_SROMemberLawDeveloperObjects";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberFormId;
		
		private int _RegionId;
		
		private string _Name;
		
		private System.Nullable<int> _CityId;
		
		private System.Nullable<System.DateTime> _DateStart;
		
		private System.Nullable<System.DateTime> _DateEnd;
		
		private string _GeneralDeveloper;
		
		private string _Description;
		
		private int _SROId;
		
		private System.Nullable<decimal> _AmountOfWorks;
		
		private string _AggreementInfo;

		private string _GeneralINN;

		private string _GeneralName;
		
		private System.Guid _Gid;
		
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		private EntityRef<T_SYS_City> _T_SYS_City;
		
		private EntityRef<T_SYS_Region> _T_SYS_Region;
		
		private EntityRef<T_User> _T_User;
		
		private EntitySet<T_SROMemberFormDeveloperObjectServiceCategory> _T_SROMemberFormDeveloperObjectServiceCategory;
		
		private EntitySet<T_SROMemberLawDeveloperObjects> _T_SROMemberLawDeveloperObjects;
		
		private bool serializing;
		public T_SROMemberFormDeveloperObject()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public int SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public int RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					if (this._T_SYS_Region.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged(RegionIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(4000) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(NameField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
		public System.Nullable<int> CityId
		{
			get
			{
				return this._CityId;
			}
			set
			{
				if ((this._CityId != value))
				{
					if (this._T_SYS_City.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CityId = value;
					this.SendPropertyChanged(CityIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateStart", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
		public System.Nullable<System.DateTime> DateStart
		{
			get
			{
				return this._DateStart;
			}
			set
			{
				if ((this._DateStart != value))
				{
					this.SendPropertyChanging();
					this._DateStart = value;
					this.SendPropertyChanged(DateStartField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEnd", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		public System.Nullable<System.DateTime> DateEnd
		{
			get
			{
				return this._DateEnd;
			}
			set
			{
				if ((this._DateEnd != value))
				{
					this.SendPropertyChanging();
					this._DateEnd = value;
					this.SendPropertyChanged(DateEndField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralDeveloper", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		public string GeneralDeveloper
		{
			get
			{
				return this._GeneralDeveloper;
			}
			set
			{
				if ((this._GeneralDeveloper != value))
				{
					this.SendPropertyChanging();
					this._GeneralDeveloper = value;
					this.SendPropertyChanged(GeneralDeveloperField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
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
					this.SendPropertyChanged(DescriptionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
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
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountOfWorks", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
		public System.Nullable<decimal> AmountOfWorks
		{
			get
			{
				return this._AmountOfWorks;
			}
			set
			{
				if ((this._AmountOfWorks != value))
				{
					this.SendPropertyChanging();
					this._AmountOfWorks = value;
					this.SendPropertyChanged(AmountOfWorksField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AggreementInfo", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
		public string AggreementInfo
		{
			get
			{
				return this._AggreementInfo;
			}
			set
			{
				if ((this._AggreementInfo != value))
				{
					this.SendPropertyChanging();
					this._AggreementInfo = value;
					this.SendPropertyChanged(AggreementInfoField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralINN", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
		public string GeneralINN
		{
			get
			{
				return this._GeneralINN;
			}
			set
			{
				if ((this._GeneralINN != value))
				{
					this.SendPropertyChanging();
					this._GeneralINN = value;
					this.SendPropertyChanged(GeneralINNField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
		public string GeneralName
		{
			get
			{
				return this._GeneralName;
			}
			set
			{
				if ((this._GeneralName != value))
				{
					this.SendPropertyChanging();
					this._GeneralName = value;
					this.SendPropertyChanged(GeneralNameField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObject_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_SROMemberFormDeveloperObject.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObject.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(int);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObject_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberFormDeveloperObject.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObject.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObject_T_SYS_City", Storage="_T_SYS_City", ThisKey="CityId", IsForeignKey=true)]
		public T_SYS_City T_SYS_City
		{
			get
			{
				return this._T_SYS_City.Entity;
			}
			set
			{
				T_SYS_City previousValue = this._T_SYS_City.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_City.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_City.Entity = null;
						previousValue.T_SROMemberFormDeveloperObject.Remove(this);
					}
					this._T_SYS_City.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObject.Add(this);
						this._CityId = value.Id;
					}
					else
					{
						this._CityId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_CityField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObject_T_SYS_Region", Storage="_T_SYS_Region", ThisKey="RegionId", IsForeignKey=true)]
		public T_SYS_Region T_SYS_Region
		{
			get
			{
				return this._T_SYS_Region.Entity;
			}
			set
			{
				T_SYS_Region previousValue = this._T_SYS_Region.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_Region.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_Region.Entity = null;
						previousValue.T_SROMemberFormDeveloperObject.Remove(this);
					}
					this._T_SYS_Region.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObject.Add(this);
						this._RegionId = value.Id;
					}
					else
					{
						this._RegionId = default(int);
					}
					this.SendPropertyChanged(T_SYS_RegionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObject_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_SROMemberFormDeveloperObject.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObject.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObjectServiceCategory_T_SROMemberFormDeveloperObject", Storage="_T_SROMemberFormDeveloperObjectServiceCategory", OtherKey="SROMemberFormDeveloperObjectId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 19, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormDeveloperObjectServiceCategory> T_SROMemberFormDeveloperObjectServiceCategory
		{
			get
			{
			    if ((serializing && !this._T_SROMemberFormDeveloperObjectServiceCategory.HasLoadedOrAssignedValues))
			        return null;
				return this._T_SROMemberFormDeveloperObjectServiceCategory;
			}
			set
			{
				this._T_SROMemberFormDeveloperObjectServiceCategory.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawDeveloperObjects_T_SROMemberFormDeveloperObject", Storage="_T_SROMemberLawDeveloperObjects", OtherKey="DeveloperObjectId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 20, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawDeveloperObjects> T_SROMemberLawDeveloperObjects
		{
			get
			{
			    if ((serializing && !this._T_SROMemberLawDeveloperObjects.HasLoadedOrAssignedValues))
			        return null;
				return this._T_SROMemberLawDeveloperObjects;
			}
			set
			{
				this._T_SROMemberLawDeveloperObjects.Assign(value);
			}
		}
		
		private void attach_T_SROMemberFormDeveloperObjectServiceCategory(T_SROMemberFormDeveloperObjectServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormDeveloperObject = this;
		}
		
		private void detach_T_SROMemberFormDeveloperObjectServiceCategory(T_SROMemberFormDeveloperObjectServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormDeveloperObject = null;
		}
		
		private void attach_T_SROMemberLawDeveloperObjects(T_SROMemberLawDeveloperObjects entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormDeveloperObject = this;
		}
		
		private void detach_T_SROMemberLawDeveloperObjects(T_SROMemberLawDeveloperObjects entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormDeveloperObject = null;
		}

		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_SYS_City = default(EntityRef<T_SYS_City>);
			this._T_SYS_Region = default(EntityRef<T_SYS_Region>);
			this._T_User = default(EntityRef<T_User>);
			this._T_SROMemberFormDeveloperObjectServiceCategory = new EntitySet<T_SROMemberFormDeveloperObjectServiceCategory>(new Action<T_SROMemberFormDeveloperObjectServiceCategory>(this.attach_T_SROMemberFormDeveloperObjectServiceCategory), new Action<T_SROMemberFormDeveloperObjectServiceCategory>(this.detach_T_SROMemberFormDeveloperObjectServiceCategory));
			this._T_SROMemberLawDeveloperObjects = new EntitySet<T_SROMemberLawDeveloperObjects>(new Action<T_SROMemberLawDeveloperObjects>(this.attach_T_SROMemberLawDeveloperObjects), new Action<T_SROMemberLawDeveloperObjects>(this.detach_T_SROMemberLawDeveloperObjects));
		}
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}

		public override bool IsModified
		{
			get
			{
				var baseModified = base.IsModified;
				if (!baseModified)
					baseModified = T_SROMemberFormDeveloperObjectServiceCategory.Any(p => p.IsModified);
				return baseModified;
			}
		}

		public bool ServiceLazyLoaded
		{ get; set; }

		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
            var info = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
            {
                case RegionIdField:
                    info.Caption = "Регион";
                    info.IsFK = true;
                    break;
                case NameField:
                    info.Caption = "Наименование";
                    info.MaxLength = 4000;
                    break;
                case CityIdField:
                    info.Caption = "Город";
                    info.IsNullable = true;
                    info.IsFK = true;
                    break;
                case DateStartField:
                    info.Caption = "Дата начала";
                    info.IsNullable = true;
                    break;
                case DateEndField:
                    info.Caption = "Дата окончания";
                    info.IsNullable = true;
                    break;
                case DescriptionField:
                    info.Caption = "Примечание";
                    info.MaxLength = 4000;
                    info.IsNullable = true;
                    break;
                case SROIdField:
                    info.Caption = "СРО";
                    info.IsFK = true;
                    break;
                case AmountOfWorksField:
                    info.Caption = "Объем работ на объекте";
                    info.IsNullable = true;
                    break;
                case AggreementInfoField:
                    info.Caption = "Сведения о договоре на произведение работ на объекте";
                    info.MaxLength = 1000;
                    info.IsNullable = true;
                    break;
                case GeneralINNField:
                    info.Caption = "ИНН заказчика";
                    info.MaxLength = 50;
                    info.IsNullable = true;
                    break;
                case GeneralNameField:
                    info.Caption = "Наименование заказчика";
                    info.MaxLength = 500;
                    info.IsNullable = true;
                    break;
                case T_SROMemberFormDeveloperObjectServiceCategoryField:
                    info.OrderNumber = 1;
                    info.Caption = "Виды работ на строительных объектах";
                    info.RelationType = EntityRelationType.OneToMany;
                    break;
                default:
                    info.IsHidden = true;
                    info.IsOnlyRead = true;
                    break;
            }
            return info;
		}


		public override string GetDescription()
        {
           return $"Строительный объект {Name}";
        }

		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			var result = base.GetPropertyDescription(propertyName);
			switch (propertyName)
            {
                case T_SROMemberFormDeveloperObject.SROIdField:
                    result.IsFK = true;
                    result.LookUpType = LookUpSourceType.SRO;
                    break;
                case T_SROMemberFormDeveloperObject.RegionIdField:
                    result.IsFK = true;
                    result.LookUpType = LookUpSourceType.Region;
                    break;
                case T_SROMemberFormDeveloperObject.CityIdField:
                    result.IsFK = true;
                    result.LookUpType = LookUpSourceType.City;
                    result.FilterList[T_SROMemberFormDeveloperObject.RegionIdField].Value = RegionId;
                    break;
        }
			return result;
		}
	}
}
