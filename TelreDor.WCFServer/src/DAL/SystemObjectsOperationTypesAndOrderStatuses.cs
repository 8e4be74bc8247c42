#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_Objects")]
	public class T_SYS_Objects : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ObjectNameField = "ObjectName";
		
		public const string ObjectTypeField = "ObjectType";
		
		public const string CodeClassNameField = "CodeClassName";
		
		public const string DllNameField = "DllName";
		
		public const string GidField = "Gid";
		
		public const string T_SYS_MenuField = "T_SYS_Menu";
		
		public const string T_SYS_ObjectTypeField = "T_SYS_ObjectType";
		
		public const string T_SYS_PermissionsField = "T_SYS_Permissions";
		
		public const string T_SYS_ReportField = "T_SYS_Report";
		
		public const string T_SYS_ReportFormField = "T_SYS_ReportForm";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _ObjectName;
		
		private int _ObjectType;
		
		private string _CodeClassName;
		
		private string _DllName;
		
		private System.Guid _Gid;
		
		private EntitySet<T_SYS_Menu> _T_SYS_Menu;
		
		private EntityRef<T_SYS_ObjectType> _T_SYS_ObjectType;
		
		private EntitySet<T_SYS_Permissions> _T_SYS_Permissions;
		
		private EntitySet<T_SYS_Report> _T_SYS_Report;
		
		private EntitySet<T_SYS_ReportForm> _T_SYS_ReportForm;

        private bool serializing;

		public T_SYS_Objects()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=3)]
		public string ObjectName
		{
			get
			{
				return this._ObjectName;
			}
			set
			{
				if ((this._ObjectName != value))
				{
					this.SendPropertyChanging();
					this._ObjectName = value;
					this.SendPropertyChanged("ObjectName");
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
					if (this._T_SYS_ObjectType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeClassName", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=5)]
        public string CodeClassName
		{
			get
			{
				return this._CodeClassName;
			}
			set
			{
				if ((this._CodeClassName != value))
				{
					this.SendPropertyChanging();
					this._CodeClassName = value;
					this.SendPropertyChanged("CodeClassName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DllName", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=6)]
        public string DllName
		{
			get
			{
				return this._DllName;
			}
			set
			{
				if ((this._DllName != value))
				{
					this.SendPropertyChanging();
					this._DllName = value;
					this.SendPropertyChanged("DllName");
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ME_42_T_SYS_OB", Storage="_T_SYS_Menu", OtherKey="SysObjectId", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMember(Order=8, EmitDefaultValue=false)]
        public EntitySet<T_SYS_Menu> T_SYS_Menu
		{
		    get 
		    {
                if (serializing && !_T_SYS_Menu.HasLoadedOrAssignedValues)
                    return null;
				return this._T_SYS_Menu;
			}
			set
			{
				this._T_SYS_Menu.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Objects_T_SYS_ObjectType", Storage="_T_SYS_ObjectType", ThisKey="ObjectType", IsForeignKey=true)]
		public T_SYS_ObjectType T_SYS_ObjectType
		{
			get
			{
				return this._T_SYS_ObjectType.Entity;
			}
			set
			{
				T_SYS_ObjectType previousValue = this._T_SYS_ObjectType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_ObjectType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_ObjectType.Entity = null;
						previousValue.T_SYS_Objects.Remove(this);
					}
					this._T_SYS_ObjectType.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Objects.Add(this);
						this._ObjectType = value.Id;
					}
					else
					{
						this._ObjectType = default(int);
					}
					this.SendPropertyChanged("T_SYS_ObjectType");
				}
			}
		}
        
        [global::System.Runtime.Serialization.DataMember(Order=9, EmitDefaultValue=false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_PE_39_T_SYS_OB", Storage="_T_SYS_Permissions", OtherKey="ObjectId", DeleteRule="NO ACTION")]
        public EntitySet<T_SYS_Permissions> T_SYS_Permissions
        {
            get
            {
                if (serializing && !_T_SYS_Permissions.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SYS_Permissions;
            }
            set
            {
                this._T_SYS_Permissions.Assign(value);
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Report_T_SYS_Objects", Storage="_T_SYS_Report", OtherKey="ObjectId", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMember(Order=10, EmitDefaultValue=false)]
        public EntitySet<T_SYS_Report> T_SYS_Report
		{
		    get 
		    {
                if (serializing && !_T_SYS_Report.HasLoadedOrAssignedValues)
                    return null;
				return this._T_SYS_Report;
			}
			set
			{
				this._T_SYS_Report.Assign(value);
			}
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=11, EmitDefaultValue=false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ReportForm_T_SYS_Objects", Storage="_T_SYS_ReportForm", OtherKey="ObjectId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_ReportForm> T_SYS_ReportForm
		{
		    get 
		    {
                if (serializing && !_T_SYS_ReportForm.HasLoadedOrAssignedValues)
                    return null;
				return this._T_SYS_ReportForm;
			}
			set
			{
				this._T_SYS_ReportForm.Assign(value);
			}
		}
		
		private void attach_T_SYS_Menu(T_SYS_Menu entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = this;
		}
		
		private void detach_T_SYS_Menu(T_SYS_Menu entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = null;
		}
		
		private void attach_T_SYS_Permissions(T_SYS_Permissions entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = this;
		}
		
		private void detach_T_SYS_Permissions(T_SYS_Permissions entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = null;
		}
		
		private void attach_T_SYS_Report(T_SYS_Report entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = this;
		}
		
		private void detach_T_SYS_Report(T_SYS_Report entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = null;
		}
		
		private void attach_T_SYS_ReportForm(T_SYS_ReportForm entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = this;
		}
		
		private void detach_T_SYS_ReportForm(T_SYS_ReportForm entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Objects = null;
		}
		
		private void Initialize()
		{
			this._T_SYS_Menu = new EntitySet<T_SYS_Menu>(new Action<T_SYS_Menu>(this.attach_T_SYS_Menu), new Action<T_SYS_Menu>(this.detach_T_SYS_Menu));
			this._T_SYS_ObjectType = default(EntityRef<T_SYS_ObjectType>);
			this._T_SYS_Permissions = new EntitySet<T_SYS_Permissions>(new Action<T_SYS_Permissions>(this.attach_T_SYS_Permissions), new Action<T_SYS_Permissions>(this.detach_T_SYS_Permissions));
			this._T_SYS_Report = new EntitySet<T_SYS_Report>(new Action<T_SYS_Report>(this.attach_T_SYS_Report), new Action<T_SYS_Report>(this.detach_T_SYS_Report));
			this._T_SYS_ReportForm = new EntitySet<T_SYS_ReportForm>(new Action<T_SYS_ReportForm>(this.attach_T_SYS_ReportForm), new Action<T_SYS_ReportForm>(this.detach_T_SYS_ReportForm));
		}
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
        
        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }
        
        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }
    }
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_ObjectType")]
	public class T_SYS_ObjectType : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		public const string T_SYS_ObjectsField = "T_SYS_Objects";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;
		
		private EntitySet<T_SYS_Objects> _T_SYS_Objects;

        private bool serializing;
			
		public T_SYS_ObjectType()
		{
			this.Initialize();
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order=3)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Objects_T_SYS_ObjectType", Storage="_T_SYS_Objects", OtherKey="ObjectType", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMember(Order=5, EmitDefaultValue=false)]
        public EntitySet<T_SYS_Objects> T_SYS_Objects
		{
		    get 
		    {
                if (serializing && !_T_SYS_Objects.HasLoadedOrAssignedValues)
                    return null;
				return this._T_SYS_Objects;
			}
			set
			{
				this._T_SYS_Objects.Assign(value);
			}
		}
		
		private void attach_T_SYS_Objects(T_SYS_Objects entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_ObjectType = this;
		}
		
		private void detach_T_SYS_Objects(T_SYS_Objects entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_ObjectType = null;
		}
		
		private void Initialize()
		{
			this._T_SYS_Objects = new EntitySet<T_SYS_Objects>(new Action<T_SYS_Objects>(this.attach_T_SYS_Objects), new Action<T_SYS_Objects>(this.detach_T_SYS_Objects));
		}
			
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
        
        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }
        
        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }
    }
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_OperationType")]
	public class T_SYS_OperationType : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string NameField = "Name";
		
		public const string GidField = "Gid";
		
		public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private System.Guid _Gid;
		
		private EntitySet<T_SROMemberFormOperation> _T_SROMemberFormOperation;

        private bool serializing;
			
		public T_SYS_OperationType()
		{
			this.Initialize();
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_SYS_OperationType1", Storage="_T_SROMemberFormOperation", OtherKey="OperationTypeId", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMember(Order=4, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormOperation> T_SROMemberFormOperation
		{
		    get 
		    {
                if (serializing && !_T_SROMemberFormOperation.HasLoadedOrAssignedValues)
                    return null;
				return this._T_SROMemberFormOperation;
			}
			set
			{
				this._T_SROMemberFormOperation.Assign(value);
			}
		}
		
		private void attach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_OperationType = this;
		}
		
		private void detach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_OperationType = null;
		}
		
		private void Initialize()
		{
			this._T_SROMemberFormOperation = new EntitySet<T_SROMemberFormOperation>(new Action<T_SROMemberFormOperation>(this.attach_T_SROMemberFormOperation), new Action<T_SROMemberFormOperation>(this.detach_T_SROMemberFormOperation));
		}
			
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
        
        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }
        
        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }
    }
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_OrderPaymentStatusId")]
	public class T_SYS_OrderPaymentStatusId : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;

        public T_SYS_OrderPaymentStatusId()
		{
			this.Initialize();
		}

        [global::System.Runtime.Serialization.DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		private void Initialize()
		{
		}
		
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
    }

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_OrderPurchaseStatus")]
	public class T_SYS_OrderPurchaseStatus : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;

        public T_SYS_OrderPurchaseStatus()
		{
			this.Initialize();
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
        [global::System.Runtime.Serialization.DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		private void Initialize()
		{
		}
		
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
    }
}
#pragma warning restore 1591
