namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_WorkType")]
	public partial class T_SYS_WorkType : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string NameField = "Name";

        public const string GidField = "Gid";
		
		public const string T_SROMemberWorkerField = "T_SROMemberWorker";
		
		private int _Id;
		
		private string _Name;

        private System.Guid _Gid;
		
		private EntitySet<T_SROMemberWorker> _T_SROMemberWorker;
		
		private bool serializing;
    	
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		#endregion

		public T_SYS_WorkType()
		{
			Initialize();
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_SYS_WorkType.NameField);
					this.OnNameChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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
					this.OnGidChanging(value);
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
					this.OnGidChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4, EmitDefaultValue = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_SYS_WorkType", Storage="_T_SROMemberWorker", OtherKey="WorkTypeId", DeleteRule="NO ACTION")]
		public EntitySet<T_SROMemberWorker> T_SROMemberWorker
		{
			get
			{
                if (this.serializing)
                {
                    if (!this._T_SROMemberWorker.HasLoadedOrAssignedValues)
                    {
                        return null;
                    }
                }
                return this._T_SROMemberWorker;
			}
			set
			{
				this._T_SROMemberWorker.Assign(value);
			}
		}
		
		private void attach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_WorkType = this;
		}
		
		private void detach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_WorkType = null;
		}

		[System.Runtime.Serialization.OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		private void Initialize()
		{
			this._T_SROMemberWorker = new EntitySet<T_SROMemberWorker>(new Action<T_SROMemberWorker>(this.attach_T_SROMemberWorker), new Action<T_SROMemberWorker>(
                    this.detach_T_SROMemberWorker));
						OnCreated();
		}

        [System.Runtime.Serialization.OnSerializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.Serialization.OnSerialized()]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_TablesHistory")]
	public partial class T_TablesHistory : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string ChangeDateField = "ChangeDate";

        public const string TableTypeField = "TableType";

        public const string RowIdField = "RowId";

        public const string FieldNameField = "FieldName";

        public const string FieldDescField = "FieldDesc";

        public const string OldValueField = "OldValue";
		
		public const string OldValueDescField = "OldValueDesc";
		
		public const string NewValueField = "NewValue";

        public const string NewValueDescField = "NewValueDesc";

        public const string GidField = "Gid";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _TableType;
		
		private int _RowId;

        private string _FieldName;
		
		private string _FieldDesc;
		
		private string _OldValue;
		
		private string _OldValueDesc;
		
		private string _NewValue;
		
		private string _NewValueDesc;

        private System.Guid _Gid;
    	
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnTableIdChanging(int value);
		partial void OnTableIdChanged();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		partial void OnFieldNameChanging(string value);
		partial void OnFieldNameChanged();
		partial void OnFieldDescChanging(string value);
		partial void OnFieldDescChanged();
		partial void OnOldValueChanging(string value);
		partial void OnOldValueChanged();
		partial void OnOldValueDescChanging(string value);
		partial void OnOldValueDescChanged();
		partial void OnNewValueChanging(string value);
		partial void OnNewValueChanged();
		partial void OnNewValueDescChanging(string value);
		partial void OnNewValueDescChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		#endregion
		
		public T_TablesHistory()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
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
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.TimestampField);
					this.OnTimestampChanged();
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
                    this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.ChangeUserIdField);
                    this.OnChangeUserIdChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.OnChangeDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeDate = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.ChangeDateField);
                    this.OnChangeDateChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableType", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TableType
		{
			get
			{
				return this._TableType;
			}
			set
			{
				if ((this._TableType != value))
				{
                    this.OnTableIdChanging(value);
					this.SendPropertyChanging();
					this._TableType = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.TableTypeField);
                    this.OnTableIdChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
                    this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.RowIdField);
                    this.OnRowIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
                    this.OnFieldNameChanging(value);
					this.SendPropertyChanging();
					this._FieldName = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.FieldNameField);
                    this.OnFieldNameChanged();
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldDesc", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string FieldDesc
		{
			get
			{
				return this._FieldDesc;
			}
			set
			{
				if ((this._FieldDesc != value))
				{
                    this.OnFieldDescChanging(value);
					this.SendPropertyChanging();
					this._FieldDesc = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.FieldDescField);
                    this.OnFieldDescChanged();
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldValue", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string OldValue
		{
			get
			{
				return this._OldValue;
			}
			set
			{
				if ((this._OldValue != value))
				{
                    this.OnOldValueChanging(value);
					this.SendPropertyChanging();
					this._OldValue = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.OldValueField);
                    this.OnOldValueChanged();
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldValueDesc", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string OldValueDesc
		{
			get
			{
				return this._OldValueDesc;
			}
			set
			{
				if ((this._OldValueDesc != value))
				{
					this.OnOldValueDescChanging(value);
					this.SendPropertyChanging();
					this._OldValueDesc = value;
					this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.OldValueDescField);
					this.OnOldValueDescChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewValue", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		public string NewValue
		{
			get
			{
				return this._NewValue;
			}
			set
			{
				if ((this._NewValue != value))
				{
                    this.OnNewValueChanging(value);
					this.SendPropertyChanging();
					this._NewValue = value;
                    this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.NewValueField);
                    this.OnNewValueChanged();
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewValueDesc", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string NewValueDesc
		{
			get
			{
				return this._NewValueDesc;
			}
			set
			{
				if ((this._NewValueDesc != value))
				{
					this.OnNewValueDescChanging(value);
					this.SendPropertyChanging();
					this._NewValueDesc = value;
					this.SendPropertyChanged(global::TelreDor.WCFServer.DAL.T_TablesHistory.NewValueDescField);
					this.OnNewValueDescChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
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
					this.OnGidChanging(value);
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
					this.OnGidChanged();
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		private void Initialize()
		{
			OnCreated();
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
