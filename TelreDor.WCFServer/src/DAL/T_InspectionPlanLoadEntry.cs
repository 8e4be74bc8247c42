/*
 * Maps rows of dbo.T_InspectionPlanLoadEntry for LINQ to SQL and exposes the same object as a WCF
 * data contract. Each scalar column property wraps a private field and calls SendPropertyChanging
 * before and SendPropertyChanged after a real change. Three foreign keys (SROId,
 * InspectionParseStatusId, ChangeUserId) each pair an int column with an EntityRef association.
 * Setting the association keeps the int column and the parent's child collection in step, while
 * setting the int directly is refused once the association holds a value. The EntityRef fields are
 * reset both in the constructor and before deserialization.
 */
namespace TelreDor.WCFServer.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using DataContract = System.Runtime.Serialization.DataContractAttribute;
	using DataMember = System.Runtime.Serialization.DataMemberAttribute;
    
	
	/// <summary>
	/// Only the thirteen members marked DataMember (orders 1 to 13) go over the wire; the three
	/// association properties carry no DataMember, so a deserialized copy keeps the key ids but not
	/// the related entities.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InspectionPlanLoadEntry")]
    [DataContract()]
	public class T_InspectionPlanLoadEntry : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
		
		private int _Id;
		
		/// <summary>
		/// Row version bytes written by the database; see the Timestamp mapping below for how they
		/// are used.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _INN;
		
		private string _FormName;
		
		private string _Address;
		
		private string _RegionName;
		
		private int _SROId;
		
		private string _DateString;
		
		private int _InspectionParseStatusId;
		
		private int _Year;

        private System.Guid _Gid;

		/// <summary>
		/// Holds the related company once it is loaded or assigned; HasLoadedOrAssignedValue on
		/// these refs is what the key setters check before allowing a direct key change.
		/// </summary>
		private System.Data.Linq.EntityRef<T_Company> _T_Company;
		
		private System.Data.Linq.EntityRef<T_SYS_InspectionParseStatus> _T_SYS_InspectionParseStatus;
		
		private System.Data.Linq.EntityRef<T_User> _T_User;

        /// <summary>
        /// Each constant equals the name of the property it matches, so members can be named as
        /// strings without literal typos; T_CompanyField and the two after it name association
        /// properties.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string INNField = "INN";
        public const string FormNameField = "FormName";
        public const string AddressField = "Address";
        public const string RegionNameField = "RegionName";
        public const string SROIdField = "SROId";
        public const string DateStringField = "DateString";
        public const string InspectionParseStatusIdField = "InspectionParseStatusId";
        public const string YearField = "Year";
        public const string GidField = "Gid";
        public const string T_CompanyField = "T_Company";
        public const string T_SYS_InspectionParseStatusField = "T_SYS_InspectionParseStatus";
        public const string T_UserField = "T_User";
		
		public T_InspectionPlanLoadEntry()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity column: the database produces the value and AutoSync.OnInsert copies it back
		/// into _Id after the insert is submitted.
		/// </summary>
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
				// Skipping equal values means no change notification is raised when a value is set
				// to what it already is.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Marked IsVersion, so LINQ to SQL uses this column for optimistic concurrency; every
		/// other column has UpdateCheck.Never, leaving the version as the only value compared when
		/// detecting conflicts.
		/// </summary>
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
					this.SendPropertyChanged("Timestamp");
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
					// Once T_User has been loaded or assigned, changing the id alone would make
					// the column and the reference disagree, so it throws; change the user through
					// the T_User property instead, which updates the id itself.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}

        /// <summary>
        /// The setter does not check length or null; the NVarChar(20) NOT NULL limit only applies
        /// when the row reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_INN", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged("INN");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FormName", DbType = "NVarChar(512) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public string FormName
		{
			get
			{
				return this._FormName;
			}
			set
			{
				if ((this._FormName != value))
				{
					this.SendPropertyChanging();
					this._FormName = value;
					this.SendPropertyChanged("FormName");
				}
			}
		}

        /// <summary>
        /// Address and RegionName are the only text columns here that allow NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "NVarChar(512)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegionName", DbType = "NVarChar(512)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public string RegionName
		{
			get
			{
				return this._RegionName;
			}
			set
			{
				if ((this._RegionName != value))
				{
					this.SendPropertyChanging();
					this._RegionName = value;
					this.SendPropertyChanged("RegionName");
				}
			}
		}
		
		/// <summary>
		/// Key of the related T_Company (the association's ThisKey); guarded the same way as
		/// ChangeUserId, so it throws if T_Company already holds a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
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
					this.SendPropertyChanged("SROId");
				}
			}
		}

        /// <summary>
        /// Kept as free text, separate from the integer Year column; nothing here parses one into
        /// the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateString", DbType = "NVarChar(512) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
		public string DateString
		{
			get
			{
				return this._DateString;
			}
			set
			{
				if ((this._DateString != value))
				{
					this.SendPropertyChanging();
					this._DateString = value;
					this.SendPropertyChanged("DateString");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InspectionParseStatusId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
		public int InspectionParseStatusId
		{
			get
			{
				return this._InspectionParseStatusId;
			}
			set
			{
				if ((this._InspectionParseStatusId != value))
				{
					if (this._T_SYS_InspectionParseStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InspectionParseStatusId = value;
					this.SendPropertyChanged("InspectionParseStatusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 12)]
		public int Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this.SendPropertyChanging();
					this._Year = value;
					this.SendPropertyChanged("Year");
				}
			}
		}

        /// <summary>
        /// Not marked as database generated, so the value saved is whatever code assigns before
        /// submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionPlanLoadEntry_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				// Proceeds when the company differs or when the reference has never been loaded or
				// assigned, so the first assignment is always recorded even if it matches the
				// current empty value.
				T_Company previousValue = this._T_Company.Entity;
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if removal calls back
						// into this setter, it finds no previous value and the assigned reference
						// leaves nothing to do.
						this._T_Company.Entity = null;
						previousValue.T_InspectionPlanLoadEntry.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_InspectionPlanLoadEntry.Add(this);
						// Writes the field rather than SROId so the guard there does not throw;
						// e.g. assigning a company whose Id is 7 sets SROId to 7 and adds this
						// entry to that company's T_InspectionPlanLoadEntry collection.
						this._SROId = value.Id;
					}
					else
					{
						// Clearing the company resets SROId to 0, which matches no company row
						// unless one has that id.
						this._SROId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionPlanLoadEntry_T_SYS_InspectionParseStatus", Storage="_T_SYS_InspectionParseStatus", ThisKey="InspectionParseStatusId", IsForeignKey=true)]
		public T_SYS_InspectionParseStatus T_SYS_InspectionParseStatus
		{
			get
			{
				return this._T_SYS_InspectionParseStatus.Entity;
			}
			set
			{
				// Same steps as the T_Company setter: detach from the old status's collection,
				// attach to the new one, and copy its Id into InspectionParseStatusId, or 0 when
				// set to null.
				T_SYS_InspectionParseStatus previousValue = this._T_SYS_InspectionParseStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_InspectionParseStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_InspectionParseStatus.Entity = null;
						previousValue.T_InspectionPlanLoadEntry.Remove(this);
					}
					this._T_SYS_InspectionParseStatus.Entity = value;
					if ((value != null))
					{
						value.T_InspectionPlanLoadEntry.Add(this);
						this._InspectionParseStatusId = value.Id;
					}
					else
					{
						this._InspectionParseStatusId = default(int);
					}
					this.SendPropertyChanged("T_SYS_InspectionParseStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionPlanLoadEntry_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same steps again for the user who made the change; the key copied is
				// ChangeUserId, so assigning a user with Id 12 sets ChangeUserId to 12.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionPlanLoadEntry.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionPlanLoadEntry.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Resets all three references to empty EntityRef values; shared by the constructor and the
		/// deserialization hook.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SYS_InspectionParseStatus = default(EntityRef<T_SYS_InspectionParseStatus>);
			this._T_User = default(EntityRef<T_User>);
		}

        /// <summary>
        /// DataContractSerializer builds objects without running their constructors, so this hook
        /// resets the references before members are filled in; EditorBrowsable hides it from
        /// IntelliSense.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
	}
}
