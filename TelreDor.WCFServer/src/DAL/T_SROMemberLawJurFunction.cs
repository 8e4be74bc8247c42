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
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawJurFunction")]
    [DataContract()]
    public class T_SROMemberLawJurFunction : StateEntity
    {
        
        public const string IdField = "Id";
        
        public const string TimestampField = "Timestamp";
        
        public const string ChangeUserIdField = "ChangeUserId";
        
        public const string ChangeDateField = "ChangeDate";
        
        public const string SROMemberFormIdField = "SROMemberFormId";
        
        public const string FunctionField = "Function";
        
        public const string SROIdField = "SROId";
        
        public const string GidField = "Gid";
        
        public const string T_CompanyField = "T_Company";
        
        public const string T_SROMemberFormField = "T_SROMemberForm";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;
        
        private global::System.Data.Linq.Binary _Timestamp;
        
        private int _ChangeUserId;
        
        private System.DateTime _ChangeDate;
        
        private int _SROMemberFormId;
        
        private string _Function;
        
        private System.Nullable<int> _SROId;
        
        private System.Guid _Gid;
        
        private EntityRef<T_Company> _T_Company;
        
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;
        #region Extensibility Method Definitions
        #endregion
        public T_SROMemberLawJurFunction()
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Function", DbType="NVarChar(4000) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string Function
        {
            get
            {
                return this._Function;
            }
            set
            {
                if ((this._Function != value))
                {
                    this.SendPropertyChanging();
                    this._Function = value;
                    this.SendPropertyChanged(FunctionField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
        [DataMember(Order = 8)]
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurFunction_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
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
                        previousValue.T_SROMemberLawJurFunction.Remove(this);
                    }
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberLawJurFunction.Add(this);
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurFunction_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
                        previousValue.T_SROMemberLawJurFunction.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberLawJurFunction.Add(this);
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
        
        #region part 1
        public override TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var info = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case FunctionField:
                    info.Caption = "Функция ЮП";
                    info.MaxLength = 4000;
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
            return String.Format("Функция: {0}", Function);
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
    }
}
