using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts;
	using System.ServiceModel;
	using TelreDor.WCFServer.DataContracts.Base;
	using System.Xml.Linq;

	/// <summary>
	/// Быстрая анкета члена СРО
	/// </summary>
	[Table(Name="dbo.T_SROMemberFormQuickly")]
	[DataContract]
	public partial class T_SROMemberFormQuickly : StateEntity
	{

		public const String IdField = "Id";
		public const String TimestampField = "Timestamp";
		public const String ShortNameField = "ShortName";
		public const String INNField = "INN";
		public const String KPPField = "KPP";
		public const String XMLObjectField = "XMLObject";
		public const string StatusIdField = "StatusId";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string GidField = "Gid";
		public const string LastLoadDateField = "LastLoadDate";
		public const string AISSaveDateField = "AISSaveDate";
		public const string IsDEVField = "IsDEV";
		public const string IsPRJField = "IsPRJ";
		public const string IsGEOField = "IsGEO";

		public const string T_SYS_SROMemberFormQuicklyStatusField = "T_SYS_SROMemberFormQuicklyStatus";

      private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

      private int _Id;
		
      private System.Data.Linq.Binary _Timestamp;
		
      private string _ShortName;
		
      private string _INN;
		
      private string _KPP;

		private System.Xml.Linq.XElement _XMLObject;
		
      private int _StatusId;
      private Nullable<int> _SROMemberFormId;
      private System.Guid _Gid;
      private Nullable<DateTime> _LastLoadDate;
      private Nullable<DateTime> _AISSaveDate;
      private bool _IsDEV;
      private bool _IsPRJ;
      private bool _IsGEO;

      private EntityRef<T_SYS_SROMemberFormQuicklyStatus> _T_SYS_SROMemberFormQuicklyStatus;

      #region Расширения контракта
      [DataMember]
      public bool IsDummyQuickly { get; set; }
      #endregion

      public T_SROMemberFormQuickly()
		{
			this.Initialize();
		}

      [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[DataMember(Order = 2)]
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(T_SROMemberFormQuickly.TimestampField);
					this.OnTimestampChanged();
				}
			}
		}

      [DataMember(Order = 3)]
      [Column(Storage = "_ShortName", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
      public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
					this.OnShortNameChanging(value);
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged(ShortNameField);
					this.OnShortNameChanged();
				}
			}
		}
		
		[DataMember(Order = 4)]
      [Column(Storage = "_INN", DbType = "NVarChar(15) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
      public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if ((this._INN != value))
				{
					this.OnINNChanging(value);
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged(T_SROMemberFormQuickly.INNField);
					this.OnINNChanged();
				}
			}
		}

      [Column(Storage = "_KPP", DbType = "NVarChar(9)", UpdateCheck = UpdateCheck.Never)]
      [DataMember(Order = 5)]
      public string KPP
		{
			get
			{
				return this._KPP;
			}
			set
			{
				if ((this._KPP != value))
				{
					this.OnKPPChanging(value);
					this.SendPropertyChanging();
					this._KPP = value;
					this.SendPropertyChanged(KPPField);
					this.OnKPPChanged();
				}
			}
		}

      [DataMember(Order = 6)]
      [Column(Storage = "_XMLObject", DbType = "Xml", CanBeNull = true, UpdateCheck = UpdateCheck.Never)]
      public System.Xml.Linq.XElement XMLObject
		{
			get
			{
				return this._XMLObject;
			}
			set
			{
				if ((this._XMLObject != value))
				{
					this.OnXMLObjectChanging(value);
					this.SendPropertyChanging();
					this._XMLObject = value;
					this.SendPropertyChanged(XMLObjectField);
					this.OnXMLObjectChanged();
				}
			}
		}

      [Column(Storage = "_StatusId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
      [DataMember(Order = 7)]
      public int StatusId
		{
			get
			{
				return this._StatusId;
			}
			set
			{
				if ((this._StatusId != value))
				{
					if (this._T_SYS_SROMemberFormQuicklyStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStatusIdChanging(value);
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged(T_SROMemberFormQuickly.StatusIdField);
					this.OnStatusIdChanged();
				}
			}
		}

      [DataMember(Order = 8)]
      [Column(Storage = "_SROMemberFormId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
      public Nullable<int> SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
					this.OnSROMemberFormIdChanging(value);
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(T_SROMemberFormQuickly.SROMemberFormIdField);
					this.OnSROMemberFormIdChanged();
				}
			}
		}

      [DataMember(Order = 9)]
      [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
               this.SendPropertyChanged(T_SROMemberFormQuickly.GidField);
               this.OnGidChanged();
            }
         }
      }

      [DataMember(Order = 10)]
      [Column(Storage = "_LastLoadDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
      public Nullable<System.DateTime> LastLoadDate
		{
			get
			{
				return this._LastLoadDate;
			}
			set
			{
				if ((this._LastLoadDate != value))
				{
					this.OnLastLoadDateChanging(value);
					this.SendPropertyChanging();
					this._LastLoadDate = value;
					this.SendPropertyChanged(T_SROMemberFormQuickly.LastLoadDateField);
					this.OnLastLoadDateChanged();
				}
			}
		}

      [DataMember(Order = 11)]
      [Column(Storage = "_AISSaveDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
      public Nullable<System.DateTime> AISSaveDate
      {
         get
         {
            return this._AISSaveDate;
         }
         set
         {
            if ((this._AISSaveDate != value))
            {
               this.OnAISSaveDateChanging(value);
               this.SendPropertyChanging();
               this._AISSaveDate = value;
               this.SendPropertyChanged(AISSaveDateField);
               this.OnAISSaveDateChanged();
            }
         }
      }

      [DataMember(Order = 12)]
      [Column(Storage = "_IsDEV", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
      public bool IsDEV
		{
			get
			{
				return this._IsDEV;
			}
			set
			{
				if ((this._IsDEV != value))
				{
					this.OnIsDEVChanging(value);
					this.SendPropertyChanging();
					this._IsDEV = value;
					this.SendPropertyChanged(IsDEVField);
					this.OnIsDEVChanged();
				}
			}
		}

      [DataMember(Order = 13)]
      [Column(Storage = "_IsPRJ", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
      public bool IsPRJ
		{
			get
			{
				return this._IsPRJ;
			}
			set
			{
				if ((this._IsPRJ != value))
				{
					this.OnIsPRJChanging(value);
					this.SendPropertyChanging();
					this._IsPRJ = value;
					this.SendPropertyChanged(T_SROMemberFormQuickly.IsPRJField);
					this.OnIsPRJChanged();
				}
			}
		}

      [DataMember(Order = 14)]
      [Column(Storage = "_IsGEO", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
      public bool IsGEO
		{
			get
			{
				return this._IsGEO;
			}
			set
			{
				if ((this._IsGEO != value))
				{
					this.OnIsGEOChanging(value);
					this.SendPropertyChanging();
					this._IsGEO = value;
					this.SendPropertyChanged(T_SROMemberFormQuickly.IsGEOField);
					this.OnIsGEOChanged();
				}
			}
		}
		
      [Association(Name="FK_T_SROMemberFormQuickly_T_SYS_SROMemberFormQuicklyStatus", Storage="_T_SYS_SROMemberFormQuicklyStatus", ThisKey="StatusId", IsForeignKey=true)]
      public T_SYS_SROMemberFormQuicklyStatus T_SYS_SROMemberFormQuicklyStatus
		{
			get
			{
				return this._T_SYS_SROMemberFormQuicklyStatus.Entity;
			}
			set
			{
				T_SYS_SROMemberFormQuicklyStatus previousValue = this._T_SYS_SROMemberFormQuicklyStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_SROMemberFormQuicklyStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_SROMemberFormQuicklyStatus.Entity = null;
						previousValue.T_SROMemberFormQuickly.Remove(this);
					}
					this._T_SYS_SROMemberFormQuicklyStatus.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormQuickly.Add(this);
						this._StatusId = value.Id;
					}
					else
					{
						this._StatusId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormQuickly.T_SYS_SROMemberFormQuicklyStatusField);
				}
			}
		}

		private void Initialize()
		{
			this._T_SYS_SROMemberFormQuicklyStatus = default(EntityRef<T_SYS_SROMemberFormQuicklyStatus>);
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}

		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnShortNameChanging(string value);
		partial void OnShortNameChanged();
		partial void OnINNChanging(string value);
		partial void OnINNChanged();
		partial void OnKPPChanging(string value);
		partial void OnKPPChanged();
		partial void OnXMLObjectChanging(System.Xml.Linq.XElement value);
		partial void OnXMLObjectChanged();
		partial void OnStatusIdChanging(int value);
		partial void OnStatusIdChanged();
		partial void OnSROMemberFormIdChanging(Nullable<int> value);
		partial void OnSROMemberFormIdChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		partial void OnLastLoadDateChanging(Nullable<System.DateTime> value);
		partial void OnLastLoadDateChanged();
		partial void OnAISSaveDateChanging(Nullable<System.DateTime> value);
		partial void OnAISSaveDateChanged();
		partial void OnIsDEVChanging(bool value);
		partial void OnIsDEVChanged();
		partial void OnIsPRJChanging(bool value);
		partial void OnIsPRJChanged();
		partial void OnIsGEOChanging(bool value);
		partial void OnIsGEOChanged();
	}
}
