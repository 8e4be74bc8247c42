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
		
		
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawCourtCaseHistory")]
	[DataContract]
	public class T_SROMemberLawCourtCaseHistory : StateEntity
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
		/// DescisionAdditionalInfo
		/// </summary>
		public const string DescisionAdditionalInfoField = "DescisionAdditionalInfo";
		
		/// <summary>
		/// Issue
		/// </summary>
		public const string IssueField = "Issue";
		
		/// <summary>
		/// Descision
		/// </summary>
		public const string DescisionField = "Descision";
		
		/// <summary>
		/// DateBegin
		/// </summary>
		public const string DateBeginField = "DateBegin";
		
		/// <summary>
		/// DateEnd
		/// </summary>
		public const string DateEndField = "DateEnd";
		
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
		
		private string _DescisionAdditionalInfo;
		
		private string _Issue;
		
		private string _Descision;
		
		private System.Nullable<System.DateTime> _DateBegin;
		
		private System.Nullable<System.DateTime> _DateEnd;
		
		private System.Nullable<int> _SROId;

		private System.Guid _Gid;

		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		public T_SROMemberLawCourtCaseHistory()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescisionAdditionalInfo", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 6)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Issue", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 7)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descision", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 8)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateBegin", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 9)]
		public System.Nullable<System.DateTime> DateBegin
		{
			get
			{
				return this._DateBegin;
			}
			set
			{
				if ((this._DateBegin != value))
				{
					this.SendPropertyChanging();
					this._DateBegin = value;
					this.SendPropertyChanged(DateBeginField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEnd", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 10)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 11)]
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
		[DataMember(Order = 12)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawCourtCaseHistory_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawCourtCaseHistory.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawCourtCaseHistory.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawCourtCaseHistory_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawCourtCaseHistory.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawCourtCaseHistory.Add(this);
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
                case DescisionAdditionalInfoField:
					result.Caption = "Дополнительные сведения по результатам дела";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case IssueField:
					result.Caption = "Описание предмета спора";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case DescisionField:
					result.Caption = "Решение по делу";
					result.MaxLength = 0;
					result.IsNullable = true;
					break;

                case DateBeginField:
					result.Caption = "Дата начала рассотрения дела";
					result.IsNullable = true;
					break;

                case DateEndField:
					result.Caption = "Дата принятия решения";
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
