/*
 * Maps rows of dbo.T_SROMemberLawBranch to a LINQ to SQL entity sent over WCF as a data contract.
 * Each row describes a named branch with location text, opening and decision dates and a branch
 * type, and links to an owning SRO member form and, through SROId, to an optional company. Scalar
 * setters notify through StateEntity only on a real change. Key setters refuse direct changes once
 * the related EntityRef is set, while the association setters keep both sides' collections and the
 * key fields in step. Initialize prepares the EntityRefs for construction and deserialization, and
 * the overrides provide captions, lookups, a display text built from Name and a duplicate check on
 * SROId, TypeId and Name.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
	using TelreDor.WCFServer.DataContracts.Base.Info;
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.WCFServer.DAL.Enums;


    /// <summary>
    /// Only DataMember-marked members are serialized, so the three association properties, which
    /// have no DataMember, are not sent; only their key ids are.
    /// </summary>
    [Table(Name="dbo.T_SROMemberLawBranch")]
    [DataContract()]
    public class T_SROMemberLawBranch : StateEntity
    {
		/// <summary>
		/// These property-name constants feed SendPropertyChanged and the case labels in
		/// CreatePropertyDescription and GetPropertyDescription, so renaming a property requires
		/// updating its constant as well.
		/// </summary>
		public const string ChangeDateField = "ChangeDate";

		public const string IdField = "Id";
        
        public const string TimestampField = "Timestamp";
        
        public const string ChangeUserIdField = "ChangeUserId";

        public const string SROMemberFormIdField = "SROMemberFormId";
        
        public const string TypeIdField = "TypeId";
        
        public const string CountryField = "Country";
        
        public const string DistrictField = "District";
        
        public const string CityField = "City";
        
        public const string NameField = "Name";
        
        public const string CreationDateField = "CreationDate";
        
        public const string DecisionDateField = "DecisionDate";
        
        public const string SROIdField = "SROId";
        
        public const string GidField = "Gid";
        
        public const string T_CompanyField = "T_Company";
        
        public const string T_SROMemberFormField = "T_SROMemberForm";
        
        public const string T_SYS_BranchTypeField = "T_SYS_BranchType";

        public const string DecisionDateFrom = "DecisionDateFrom";

        public const string DecisionDateTo = "DecisionDateTo";

        private System.DateTime _ChangeDate;

        private int _Id;
        
        private System.Data.Linq.Binary _Timestamp;
        
        private int _ChangeUserId;
        
        private int _SROMemberFormId;
        
        private int _TypeId;
        
        private string _Country;
        
        private string _District;
        
        private string _City;
        
        private string _Name;
        
        private System.Nullable<System.DateTime> _CreationDate;
        
        private System.Nullable<System.DateTime> _DecisionDate;
        
        private System.Nullable<int> _SROId;
        
        private System.Guid _Gid;
        
        /// <summary>
        /// These EntityRefs hold related entities once loaded or assigned; HasLoadedOrAssignedValue
        /// on each is what the matching key setter checks.
        /// </summary>
        private EntityRef<T_Company> _T_Company;
        
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;
        
        private EntityRef<T_SYS_BranchType> _T_SYS_BranchType;

        #region Конструкторы
        public T_SROMemberLawBranch()
        {
            this.Initialize();
        }
        #endregion


		#region Методы для свойств

		/// <summary>
		/// DataMember Order fixes the element order in the serialized contract; here ChangeDate
		/// comes first and Id second, an order that differs from the activity-category entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=1)]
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
		
		/// <summary>
		/// Database identity key; AutoSync.OnInsert copies the generated value back into _Id once
		/// the insert is submitted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Order=2)]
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
		
		/// <summary>
		/// Rowversion marked IsVersion, so it is the only value LINQ to SQL compares for optimistic
		/// concurrency; every other column here uses UpdateCheck.Never.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Order=3)]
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=5)]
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
					// A direct key change throws once T_SROMemberForm is loaded or assigned,
					// keeping the id and the reference in agreement. When
					// ClientSettings.IsQuicklyClient is true the check is skipped, and the id
					// changes while the form reference stays as it was.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=6)]
		public int TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					// Once T_SYS_BranchType is set, the type must be changed through that
					// association; there is no client-mode exception here.
					if (this._T_SYS_BranchType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeId = value;
					this.SendPropertyChanged(TypeIdField);
				}
			}
		}
		
		/// <summary>
		/// Country, District and City are nullable NVarChar(500) columns; CreatePropertyDescription
		/// reports the same 500 limit and marks each of them nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=7)]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged(CountryField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_District", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=8)]
		public string District
		{
			get
			{
				return this._District;
			}
			set
			{
				if ((this._District != value))
				{
					this.SendPropertyChanging();
					this._District = value;
					this.SendPropertyChanged(DistrictField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=9)]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged(CityField);
				}
			}
		}
		
		/// <summary>
		/// Required text: NOT NULL with CanBeNull=false, and CreatePropertyDescription does not
		/// mark it nullable, unlike the other string columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=10)]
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
		
		/// <summary>
		/// CreationDate and DecisionDate are nullable DateTime columns; null means no date has been
		/// recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=11)]
		public System.Nullable<System.DateTime> CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged(CreationDateField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=12)]
		public System.Nullable<System.DateTime> DecisionDate
		{
			get
			{
				return this._DecisionDate;
			}
			set
			{
				if ((this._DecisionDate != value))
				{
					this.SendPropertyChanging();
					this._DecisionDate = value;
					this.SendPropertyChanged(DecisionDateField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				// Nullable key tied to the T_Company association; the setter throws once that
				// reference is loaded or assigned.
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
		[global::System.Runtime.Serialization.DataMember(Order=14)]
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
		
		/// <summary>
		/// Foreign-key association on SROId. The setter moves this branch from the old company's
		/// T_SROMemberLawBranch collection to the new one and copies the company's Id into _SROId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawBranch_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The body also runs when the same value, including null, is assigned to a
				// reference that has never been loaded, so that assignment still marks the
				// reference as assigned and syncs SROId.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first, so this branch no longer points at the
						// old company while the Remove call updates that company's collection.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawBranch.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawBranch.Add(this);
						// Writes the backing field directly, because the SROId setter would now
						// throw. Example: assigning a company with Id 7 sets SROId to 7, and
						// assigning null sets it to null.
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
		
		/// <summary>
		/// Same pattern keyed on SROMemberFormId; since the key is a non-nullable int, clearing the
		/// form leaves the key at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawBranch_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawBranch.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawBranch.Add(this);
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
		
		/// <summary>
		/// Same pattern for the branch type, keyed on TypeId and the type's T_SROMemberLawBranch
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawBranch_T_SYS_BranchType", Storage="_T_SYS_BranchType", ThisKey="TypeId", IsForeignKey=true)]
		public T_SYS_BranchType T_SYS_BranchType
		{
			get
			{
				return this._T_SYS_BranchType.Entity;
			}
			set
			{
				T_SYS_BranchType previousValue = this._T_SYS_BranchType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_BranchType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_BranchType.Entity = null;
						previousValue.T_SROMemberLawBranch.Remove(this);
					}
					this._T_SYS_BranchType.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawBranch.Add(this);
						// Bypasses the TypeId setter, which would throw now that the reference is
						// assigned; a null assignment below sets TypeId to 0.
						this._TypeId = value.Id;
					}
					else
					{
						this._TypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_BranchTypeField);
				}
			}
		}
		#endregion

		private void Initialize()
		{
			// Empty default EntityRefs have nothing loaded or assigned, so the key setters accept
			// direct changes until an association is set.
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_SYS_BranchType = default(EntityRef<T_SYS_BranchType>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

        /// <summary>
        /// Builds per-property UI metadata on top of the base description. Example: for "City" the
        /// caption is set, MaxLength becomes 500 to match NVarChar(500) and IsNullable is true;
        /// TypeId and SROId are flagged as foreign keys.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var propertyDescriptionInfo = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case TypeIdField:
                    {
                        propertyDescriptionInfo.Caption = "Тип филиала";
                        propertyDescriptionInfo.IsFK = true;
                    }
                    break;
                case CountryField:
                    {
                        propertyDescriptionInfo.Caption = "Страна филиала";
                        propertyDescriptionInfo.MaxLength = 500;
                        propertyDescriptionInfo.IsNullable = true;
                    }
                    break;
                case DistrictField:
                    {
                        propertyDescriptionInfo.Caption = "Регион филиала";
                        propertyDescriptionInfo.MaxLength = 500;
                        propertyDescriptionInfo.IsNullable = true;
                    }
                    break;
                case CityField:
                    {
                        propertyDescriptionInfo.Caption = "Город филиала";
                        propertyDescriptionInfo.MaxLength = 500;
                        propertyDescriptionInfo.IsNullable = true;
                    }
                    break;
                // MaxLength matches NVarChar(500), and IsNullable is not set because the column is
                // NOT NULL.
                case NameField:
                    {
                        propertyDescriptionInfo.Caption = "Наименование";
                        propertyDescriptionInfo.MaxLength = 500;
                    }
                    break;
                case CreationDateField:
                    {
                        propertyDescriptionInfo.Caption = "Дата открытия";
                        propertyDescriptionInfo.IsNullable = true;
                    }
                    break;
                case DecisionDateField:
                    {
                        propertyDescriptionInfo.Caption = "Дата решения";
                        propertyDescriptionInfo.IsNullable = true;
                    }
                    break;
                case SROIdField:
                    {
                        propertyDescriptionInfo.Caption = "СРО";
                        propertyDescriptionInfo.IsFK = true;
                        propertyDescriptionInfo.IsNullable = true;
                    }
                    break;
                // Every name without a case, such as Id, Timestamp, ChangeDate, SROMemberFormId or
                // Gid, is hidden and read-only.
                default:
                    propertyDescriptionInfo.IsHidden = true;
                    propertyDescriptionInfo.IsOnlyRead = true;
                    break;
            }
            return propertyDescriptionInfo;
        }

		/// <summary>
		/// Inserts Name after the fixed prefix. Example: Name "Central" yields the prefix followed
		/// by "Central"; a null Name is formatted as an empty string, leaving only the prefix and a
		/// trailing space.
		/// </summary>
		public override string GetDescription()
		{
			return string.Format(@"Филиал {0}", this.Name);
		}


        /// <summary>
        /// Attaches lookup sources to the two foreign keys: SROId uses SRO and TypeId uses
        /// BranchType. Other names keep the base description.
        /// </summary>
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            var propertyDescriptionInfo = base.GetPropertyDescription(propertyName);
            switch (propertyName)
            {
                case SROIdField:
                    propertyDescriptionInfo.IsFK = true;
                    propertyDescriptionInfo.LookUpType = LookUpSourceType.SRO;
                    break;
                case TypeIdField:
                    propertyDescriptionInfo.IsFK = true;
                    propertyDescriptionInfo.LookUpType = LookUpSourceType.BranchType;
                    break;
            }
            return propertyDescriptionInfo;
        }

        /// <summary>
        /// True when the base comparison matches. Otherwise it is true only for another
        /// T_SROMemberLawBranch with equal SROId, TypeId and Name. Name uses ordinal,
        /// case-sensitive string equality, so "Branch" and "branch" differ, and two null SROId
        /// values compare equal.
        /// </summary>
        public override bool DBEquals(StateEntity objEntity)
        {
            var entity = objEntity as T_SROMemberLawBranch;
            if (!base.DBEquals(objEntity))
                if (entity != null
                    && SROId == entity.SROId
                    && TypeId == entity.TypeId
                    && Name == entity.Name)
                    return true;
                else return false;
            else return true;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
