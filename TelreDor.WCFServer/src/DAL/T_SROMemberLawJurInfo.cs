namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
#if !WPFCLIENT && !SILVERLIGHT && !WINDOWS_PHONE    
    using System.ServiceModel;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DAL.Enums;
#endif
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawJurInfo")]
    [DataContract(IsReference = true)]
    public class T_SROMemberLawJurInfo : StateEntity
    {
        
        public const string IdField = "Id";
        
        public const string TimestampField = "Timestamp";
        
        public const string ChangeUserIdField = "ChangeUserId";
        
        public const string ChangeDateField = "ChangeDate";
        
        public const string PhoneField = "Phone";
        
        public const string EmailField = "Email";
        
        public const string OtherCommunicationField = "OtherCommunication";

        public const string QuantityByWorkerField = "QuantityByWorker";
        
        public const string QuantityWithContractField = "QuantityWithContract";
        
        public const string NameField = "Name";
        
        public const string SROMemberFormIdField = "SROMemberFormId";
        
        public const string SROIdField = "SROId";
        
        public const string GidField = "Gid";
        
        public const string T_CompanyField = "T_Company";
        
        public const string T_SROMemberFormField = "T_SROMemberForm";

        public const string QuantityTotalField = "QuantityTotal";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private global::System.Data.Linq.Binary _Timestamp;
        
        private int _ChangeUserId;
        
        private System.DateTime _ChangeDate;

        private string _Phone;
        
        private string _Email;
        
        private string _OtherCommunication;

        private System.Nullable<int> _QuantityByWorker;
        
        private System.Nullable<int> _QuantityWithContract;

        private string _Name;
        
        private int _SROMemberFormId;
        
        private System.Nullable<int> _SROId;
        
        private System.Guid _Gid;
        
        private EntityRef<T_Company> _T_Company;
        
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;
        #region Extensibility Method Definitions
        #endregion

        public T_SROMemberLawJurInfo()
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
        public global::System.Data.Linq.Binary Timestamp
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(1024)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                if ((this._Phone != value))
                {
                    this.SendPropertyChanging();
                    this._Phone = value;
                    this.SendPropertyChanged(PhoneField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(1024)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged(EmailField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherCommunication", DbType="NVarChar(1024)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string OtherCommunication
        {
            get
            {
                return this._OtherCommunication;
            }
            set
            {
                if ((this._OtherCommunication != value))
                {
                    this.SendPropertyChanging();
                    this._OtherCommunication = value;
                    this.SendPropertyChanged(OtherCommunicationField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantityByWorker", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public System.Nullable<int> QuantityByWorker
        {
            get
            {
                return this._QuantityByWorker;
            }
            set
            {
                if ((this._QuantityByWorker != value))
                {
                    this.SendPropertyChanging();
                    this._QuantityByWorker = value;
                    this.SendPropertyChanged(QuantityByWorkerField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantityWithContract", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public System.Nullable<int> QuantityWithContract
        {
            get
            {
                return this._QuantityWithContract;
            }
            set
            {
                if ((this._QuantityWithContract != value))
                {
                    this.SendPropertyChanging();
                    this._QuantityWithContract = value;
                    this.SendPropertyChanged(QuantityWithContractField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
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
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged(SROMemberFormIdField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 12)]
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
        [DataMember(Order = 13)]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurInfo_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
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
                        previousValue.T_SROMemberLawJurInfo.Remove(this);
                    }
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberLawJurInfo.Add(this);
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurInfo_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
                        previousValue.T_SROMemberLawJurInfo.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberLawJurInfo.Add(this);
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
        
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
        
        public int? QuantityTotal
        {
            get
            {
                int? valq = this.QuantityByWorker;
                int? valc = this.QuantityWithContract;

                if (valq == null || valc == null)
                {
                    return null;
                }
                else
                {
                    return valq.Value + valc.Value;
                }
            }
            set
            {
            }
        }
        
        protected override void SendPropertyChanged(string propertyName)
        {
            base.SendPropertyChanged(propertyName);
            if ((propertyName == QuantityWithContractField) || (propertyName == QuantityByWorkerField))
            {
                SendPropertyChanged(QuantityTotalField);
            }
        }

        #region part 1
        public override TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var info = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case PhoneField:
                    info.Caption = "Телефон юр. подразделения";
                    info.MaxLength = 1024;
                    info.IsNullable = true;
                    break;
                case EmailField:
                    info.Caption = "Адрес электронной почты ЮП";
                    info.MaxLength = 1024;
                    info.IsNullable = true;
                    break;
                case OtherCommunicationField:
                    info.Caption = "Другие способы связи с ЮП";
                    info.MaxLength = 1024;
                    info.IsNullable = true;
                    break;
                case QuantityByWorkerField:
                    info.Caption = "Число совместителей в ЮП";
                    info.IsNullable = true;
                    break;
                case QuantityWithContractField:
                    info.Caption = "Число лиц, работающих по договорам";
                    info.IsNullable = true;
                    break;
                case NameField:
                    info.Caption = "Наименование юридического подразделения";
                    info.MaxLength = 500;
                    info.IsNullable = true;
                    break;
                case SROIdField:
                    info.Caption = "СРО";
                    info.IsFK = true;
                    info.IsNullable = true;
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
            return String.Format("Юр. отдел", new object[0]);
        }
        #endregion
        #region part 2
        public override TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            var info = base.GetPropertyDescription(propertyName);
            if (propertyName==SROIdField)
            {
                info.IsFK = true;
                info.LookUpType = TelreDor.WCFServer.DAL.Enums.LookUpSourceType.SRO;
            }
            return info;
        }
        #endregion
        #if !WPFCLIENT && !SILVERLIGHT && !WINDOWS_PHONE    
        public override bool DBEquals(StateEntity objEntity)
        {
            var ent = objEntity as T_SROMemberLawJurInfo;
            return base.DBEquals(objEntity) || (ent != null && SROId == ent.SROId);
        }
        #endif
    }
}
