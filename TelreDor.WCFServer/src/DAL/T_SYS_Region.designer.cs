#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
    using System.Runtime.Serialization;
    using System;
	using TelreDor.WCFServer.DataContracts.Base;
    #region 扩展属性

    [DataContract]
    [Table(Name = "dbo.T_SYS_Region")]
	public class T_SYS_Region : StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Index;
		
		private string _Name;
		
		private int _RegionTypeId;
		
		private System.Guid _Gid;
		
		private EntitySet<T_SROMemberForm> _T_SROMemberForm;
		
        private EntitySet<T_SROMemberFormDeveloperObject> _T_SROMemberFormDeveloperObject;

        private EntitySet<T_SYS_City> _T_SYS_City;
		
		private EntitySet<T_SYS_District> _T_SYS_District;

        private EntityRef<T_SYS_AdressObjectType> _T_SYS_AdressObjectType;
		
		private EntitySet<T_SYS_Settlement> _T_SYS_Settlement;
		
		private EntitySet<T_SYS_Street> _T_SYS_Street;

        #region 扩展方法

        public T_SYS_Region()
		{
			this.Initialize();
		}

        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=1)]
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
		
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=2)]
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
                    this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[Column(Storage="_Index", DbType="NVarChar(15)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=3)]
		public string Index
		{
			get
			{
				return this._Index;
			}
			set
			{
				if ((this._Index != value))
				{
                    this.SendPropertyChanging();
					this._Index = value;
                    this.SendPropertyChanged("Index");
				}
			}
		}
		
		[Column(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=4)]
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
                    this.SendPropertyChanged("Name");
				}
			}
		}
		
		[Column(Storage="_RegionTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=5)]
		public int RegionTypeId
		{
			get
			{
				return this._RegionTypeId;
			}
			set
			{
				if ((this._RegionTypeId != value))
				{
					if (this._T_SYS_AdressObjectType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._RegionTypeId = value;
                    this.SendPropertyChanged("RegionTypeId");
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=6)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=7, EmitDefaultValue=false)]
		[Association(Name="FK_T_SROMemberForm_T_SYS_Region", Storage="_T_SROMemberForm", OtherKey="RegionId", DeleteRule="NO ACTION")]
		public EntitySet<T_SROMemberForm> T_SROMemberForm
		{
            get
            {
                if (this.serializing && !this._T_SROMemberForm.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberForm;
            }
            set
            {
                this._T_SROMemberForm.Assign(value);
            }
		}

        [global::System.Runtime.Serialization.DataMember(Order=8, EmitDefaultValue=false)]
        [Association(Name = "FK_T_SROMemberFormDeveloperObject_T_SYS_Region", Storage = "_T_SROMemberFormDeveloperObject", OtherKey = "RegionId", DeleteRule = "NO ACTION")]
        public EntitySet<T_SROMemberFormDeveloperObject> T_SROMemberFormDeveloperObject
        {
            get
            {
                if (this.serializing && !this._T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberFormDeveloperObject;
            }
            set
            {
                this._T_SROMemberFormDeveloperObject.Assign(value);
            }
        }

        [global::System.Runtime.Serialization.DataMember(Order=9, EmitDefaultValue=false)]
        [Association(Name = "FK_T_SYS_City_T_SYS_Region", Storage = "_T_SYS_City", OtherKey = "RegionId", DeleteRule = "NO ACTION")]
        public EntitySet<T_SYS_City> T_SYS_City
        {
            get
            {
                if (this.serializing && !this._T_SYS_City.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SYS_City;
            }
            set
            {
                this._T_SYS_City.Assign(value);
            }
        }

        [global::System.Runtime.Serialization.DataMember(Order=10, EmitDefaultValue=false)]
        [Association(Name="FK_T_SYS_District_T_SYS_DistrictType", Storage="_T_SYS_District", OtherKey="RegionId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_District> T_SYS_District
		{
            get
            {
                if (this.serializing && !this._T_SYS_District.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SYS_District;
            }
            set
            {
                this._T_SYS_District.Assign(value);
            }
		}
		
		[Association(Name="FK_T_SYS_Region_T_SYS_RegionType", Storage="_T_SYS_AdressObjectType", ThisKey="RegionTypeId", IsForeignKey=true)]
		public T_SYS_AdressObjectType T_SYS_AdressObjectType
		{
			get
			{
				return this._T_SYS_AdressObjectType.Entity;
			}
			set
			{
				T_SYS_AdressObjectType previousValue = this._T_SYS_AdressObjectType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_AdressObjectType.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_AdressObjectType.Entity = null;
						previousValue.T_SYS_Region.Remove(this);
					}
					this._T_SYS_AdressObjectType.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Region.Add(this);
						this._RegionTypeId = value.Id;
					}
					else
					{
						this._RegionTypeId = default(int);
					}
                    this.SendPropertyChanged("T_SYS_AdressObjectType");
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=11, EmitDefaultValue=false)]
		[Association(Name="FK_T_SYS_Settlement_T_SYS_Region", Storage="_T_SYS_Settlement", OtherKey="RegionId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_Settlement> T_SYS_Settlement
		{
            get
            {
                if (this.serializing && !this._T_SYS_Settlement.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SYS_Settlement;
            }
            set
            {
                this._T_SYS_Settlement.Assign(value);
            }
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=12, EmitDefaultValue=false)]
		[Association(Name="FK_T_SYS_Street_T_SYS_Region", Storage="_T_SYS_Street", OtherKey="RegionId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_Street> T_SYS_Street
		{
            get
            {
                if (this.serializing && !this._T_SYS_Street.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SYS_Street;
            }
            set
            {
                this._T_SYS_Street.Assign(value);
            }
		}
		
		private void attach_T_SROMemberForm(T_SROMemberForm entity)
		{
			this.SendPropertyChanging();
            entity.T_SYS_Region = this;
		}
		
		private void detach_T_SROMemberForm(T_SROMemberForm entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Region = null;
		}

        private void attach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Region = this;
        }

        private void detach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Region = null;
        }

        private void attach_T_SYS_City(T_SYS_City entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Region = this;
        }

        private void detach_T_SYS_City(T_SYS_City entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Region = null;
        }

        private void attach_T_SYS_District(T_SYS_District entity)
		{
			this.SendPropertyChanging();
            entity.T_SYS_Region = this;
		}
		
		private void detach_T_SYS_District(T_SYS_District entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Region = null;
		}

        private void attach_T_SYS_Settlement(T_SYS_Settlement entity)
		{
			this.SendPropertyChanging();
            entity.T_SYS_Region = this;
		}
		
		private void detach_T_SYS_Settlement(T_SYS_Settlement entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Region = null;
		}
		
		private void attach_T_SYS_Street(T_SYS_Street entity)
		{
			this.SendPropertyChanging();
            entity.T_SYS_Region = this;
		}
		
		private void detach_T_SYS_Street(T_SYS_Street entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Region = null;
		}

        private void Initialize()
        {
            this._T_SROMemberForm = new EntitySet<T_SROMemberForm>(new Action<T_SROMemberForm>(this.attach_T_SROMemberForm), new Action<T_SROMemberForm>(this.detach_T_SROMemberForm));
            this._T_SROMemberFormDeveloperObject = new EntitySet<T_SROMemberFormDeveloperObject>(new Action<T_SROMemberFormDeveloperObject>(this.attach_T_SROMemberFormDeveloperObject), new Action<T_SROMemberFormDeveloperObject>(this.detach_T_SROMemberFormDeveloperObject));
            this._T_SYS_City = new EntitySet<T_SYS_City>(new Action<T_SYS_City>(this.attach_T_SYS_City), new Action<T_SYS_City>(this.detach_T_SYS_City));
            this._T_SYS_District = new EntitySet<T_SYS_District>(new Action<T_SYS_District>(this.attach_T_SYS_District), new Action<T_SYS_District>(this.detach_T_SYS_District));
            this._T_SYS_AdressObjectType = default(EntityRef<T_SYS_AdressObjectType>);
            this._T_SYS_Settlement = new EntitySet<T_SYS_Settlement>(new Action<T_SYS_Settlement>(this.attach_T_SYS_Settlement), new Action<T_SYS_Settlement>(this.detach_T_SYS_Settlement));
            this._T_SYS_Street = new EntitySet<T_SYS_Street>(new Action<T_SYS_Street>(this.attach_T_SYS_Street), new Action<T_SYS_Street>(this.detach_T_SYS_Street));
        }

        private bool serializing = false;
        [global::System.Runtime.Serialization.OnDeserializingAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        [global::System.Runtime.Serialization.OnSerializingAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerializedAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }

        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string IndexField = "Index";
        public const string NameField = "Name";
        public const string RegionTypeIdField = "RegionTypeId";
        public const string GidField = "Gid";
        public const string T_SROMemberFormField = "T_SROMemberForm";
        public const string T_SROMemberFormDeveloperObjectField = "T_SROMemberFormDeveloperObject";
        public const string T_SYS_CityField = "T_SYS_City";
        public const string T_SYS_DistrictField = "T_SYS_District";
        public const string T_SYS_AdressObjectTypeField = "T_SYS_AdressObjectType";
        public const string T_SYS_SettlementField = "T_SYS_Settlement";
        public const string T_SYS_StreetField = "T_SYS_Street";
        #endregion
	}
    #endregion
}
#pragma warning restore 1591
