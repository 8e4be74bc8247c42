namespace TelreDor.WCFServer.DAL {
	using System.Data.Linq;
	using System.ComponentModel;
	using System.Data.Linq.Mapping;
	using System;
	using TelreDor.WCFServer.DAL.Enums;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.WCFServer.DataContracts.Base.Info;
	using TelreDor.Common.Consts;
		
		
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawCourtCase")]
	[DataContract]
	public class T_SROMemberLawCourtCase : StateEntity
	{		
		#region Имена полей
		
		/// <summary>
		/// Id - ключ
		/// </summary>
		public const string IdField = "Id";
		
		/// <summary>
		/// Timestamp
		/// </summary>
		public const string TimestampField = "Timestamp";
		
		/// <summary>
		/// ChangeUserId
		/// </summary>
		public const string ChangeUserIdField = "ChangeUserId";
		
		/// <summary>
		/// ChangeDate
		/// </summary>
		public const string ChangeDateField = "ChangeDate";
		
		/// <summary>
		/// SROMemberFormId
		/// </summary>
		public const string SROMemberFormIdField = "SROMemberFormId";
		
		/// <summary>
		/// Предмет спора
		/// </summary>
		public const string IssueField = "Issue";
		
		/// <summary>
		/// Описание ситуаций
		/// </summary>
		public const string DescriptionField = "Description";
		
		/// <summary>
		/// Участники процесса с указанием ответсвенных лиц
		/// </summary>
		public const string ParticipantsField = "Participants";
		
		/// <summary>
		/// Место прохождения слушаний
		/// </summary>
		public const string LocalityField = "Locality";
		
		/// <summary>
		/// Сумма иска
		/// </summary>
		public const string ChargeField = "Charge";
		
		/// <summary>
		/// Дополнительные сведения
		/// </summary>
		public const string AdditionalInfoField = "AdditionalInfo";
		
		/// <summary>
		/// Решение
		/// </summary>
		public const string DescisionField = "Descision";
		
		/// <summary>
		/// Решение апелляционной инстанции
		/// </summary>
		public const string DescisionAppelField = "DescisionAppel";
		
		/// <summary>
		/// Решение кассационной инстанции
		/// </summary>
		public const string DescisionCassationField = "DescisionCassation";
		
		/// <summary>
		/// Дополнительные сведения по результатам дела
		/// </summary>
		public const string DescisionAdditionalInfoField = "DescisionAdditionalInfo";
		
		/// <summary>
		/// SROId
		/// </summary>
		public const string SROIdField = "SROId";
		
		/// <summary>
		/// Gid
		/// </summary>
		public const string GidField = "Gid";
		
		/// <summary>
		/// T_Company
		/// </summary>
		public const string T_CompanyField = "T_Company";
		
		/// <summary>
		/// T_SROMemberForm
		/// </summary>
		public const string T_SROMemberFormField = "T_SROMemberForm";

		#endregion

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberFormId;
		
		private string _Issue;
		
		private string _Description;
		
		private string _Participants;
		
		private string _Locality;
		
		private System.Nullable<decimal> _Charge;
		
		private string _AdditionalInfo;
		
		private string _Descision;
		
		private string _DescisionAppel;
		
		private string _DescisionCassation;
		
		private string _DescisionAdditionalInfo;
		
		private System.Nullable<int> _SROId;

		private System.Guid _Gid;

		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		public T_SROMemberLawCourtCase()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 1)]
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
		[DataMember(Order = 2)]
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
		[DataMember(Order = 3)]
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
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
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
		[DataMember(Order = 5)]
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
					if ((this._T_SROMemberForm.HasLoadedOrAssignedValue && !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Issue", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 6)]
		public string Issue
		{
			get
			{
				return this._Issue;
			}
			set
			{
				if ((this._Issue != value))
				{
					this.SendPropertyChanging();
					this._Issue = value;
					this.SendPropertyChanged(IssueField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 7)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Participants", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 8)]
		public string Participants
		{
			get
			{
				return this._Participants;
			}
			set
			{
				if ((this._Participants != value))
				{
					this.SendPropertyChanging();
					this._Participants = value;
					this.SendPropertyChanged(ParticipantsField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Locality", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 9)]
		public string Locality
		{
			get
			{
				return this._Locality;
			}
			set
			{
				if ((this._Locality != value))
				{
					this.SendPropertyChanging();
					this._Locality = value;
					this.SendPropertyChanged(LocalityField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Charge", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 10)]
		public System.Nullable<decimal> Charge
		{
			get
			{
				return this._Charge;
			}
			set
			{
				if ((this._Charge != value))
				{
					this.SendPropertyChanging();
					this._Charge = value;
					this.SendPropertyChanged(ChargeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalInfo", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 11)]
		public string AdditionalInfo
		{
			get
			{
				return this._AdditionalInfo;
			}
			set
			{
				if ((this._AdditionalInfo != value))
				{
					this.SendPropertyChanging();
					this._AdditionalInfo = value;
					this.SendPropertyChanged(AdditionalInfoField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descision", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 12)]
		public string Descision
		{
			get
			{
				return this._Descision;
			}
			set
			{
				if ((this._Descision != value))
				{
					this.SendPropertyChanging();
					this._Descision = value;
					this.SendPropertyChanged(DescisionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescisionAppel", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 13)]
		public string DescisionAppel
		{
			get
			{
				return this._DescisionAppel;
			}
			set
			{
				if ((this._DescisionAppel != value))
				{
					this.SendPropertyChanging();
					this._DescisionAppel = value;
					this.SendPropertyChanged(DescisionAppelField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescisionCassation", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 14)]
		public string DescisionCassation
		{
			get
			{
				return this._DescisionCassation;
			}
			set
			{
				if ((this._DescisionCassation != value))
				{
					this.SendPropertyChanging();
					this._DescisionCassation = value;
					this.SendPropertyChanged(DescisionCassationField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescisionAdditionalInfo", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 15)]
		public string DescisionAdditionalInfo
		{
			get
			{
				return this._DescisionAdditionalInfo;
			}
			set
			{
				if ((this._DescisionAdditionalInfo != value))
				{
					this.SendPropertyChanging();
					this._DescisionAdditionalInfo = value;
					this.SendPropertyChanged(DescisionAdditionalInfoField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 16)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 17)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawCourtCase_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawCourtCase.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawCourtCase.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawCourtCase_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawCourtCase.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawCourtCase.Add(this);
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
		

		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}


		[OnDeserializing, EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			var result = base.CreatePropertyDescription(propertyName);

			switch (propertyName)
			{
                case IssueField:
					result.Caption = "Предмет спора";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case DescriptionField:
					result.Caption = "Описание ситуация";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case ParticipantsField:
					result.Caption = "Участники процесса с указанием ответственных лиц";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case LocalityField:
					result.Caption = "Место прохождения слушаний";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case ChargeField:
					result.Caption = "Сумма иска";
					result.IsNullable = true;
					break;

                case AdditionalInfoField:
					result.Caption = "Дополнительные сведения";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case DescisionField:
					result.Caption = "Решение";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case DescisionAppelField:
					result.Caption = "Решение апелляционной инстанции";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case DescisionCassationField:
					result.Caption = "Решение кассационной инстанции";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case DescisionAdditionalInfoField:
					result.Caption = "Дополнительные сведения по результатам дела";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case SROIdField:
					result.Caption = "СРО";
					result.IsFK = true;
					result.IsNullable = true;
					break;

				default:
					result.IsHidden = true;
					result.IsOnlyRead = true;
					break;
			}

			return result;
		}

		public override string GetDescription()
		{
			return string.Format("Судебное дело");
		}

		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			var result = base.GetPropertyDescription(propertyName);
			switch (propertyName)
			{
                case SROIdField:
					result.IsFK = true;
					result.LookUpType = LookUpSourceType.SRO;
					break;
            }
			return result;
		}
	}
}
