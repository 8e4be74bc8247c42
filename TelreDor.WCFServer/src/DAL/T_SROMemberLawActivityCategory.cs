/*
 * Maps rows of dbo.T_SROMemberLawActivityCategory to a LINQ to SQL entity that is also sent over
 * WCF as a data contract. Each row ties an SRO member form to an activity category and, through
 * the nullable SROId, to a T_Company. Scalar setters raise the StateEntity changing/changed
 * notifications only when the value actually differs. Each foreign-key id has a matching
 * association property: the id setter refuses a direct change once the EntityRef holds a value,
 * while the association setter moves this object between the related entities' collections and
 * copies the related Id into the key field. Initialize resets the EntityRefs on construction and
 * before deserialization. The overrides at the end supply captions, lookups and a duplicate check.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;

    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;
    using TelreDor.WCFServer.DAL.Enums;


    /// <summary>
    /// The DataContract serializer writes only members marked DataMember, so the three association
    /// properties, which lack it, are not sent with the entity; only their key ids travel.
    /// </summary>
    [Table(Name="dbo.T_SROMemberLawActivityCategory")]
    [DataContract()]
    public class T_SROMemberLawActivityCategory : StateEntity
    {
        
        /// <summary>
        /// These constants are passed to SendPropertyChanged and used as case labels in
        /// CreatePropertyDescription and GetPropertyDescription, so renaming a property means
        /// changing its constant to keep notifications and UI metadata matched.
        /// </summary>
        public const string IdField = "Id";
        
        public const string TimestampField = "Timestamp";
        
        public const string ChangeUserIdField = "ChangeUserId";
        
        public const string ChangeDateField = "ChangeDate";
        
        public const string SROMemberFormIdField = "SROMemberFormId";
        
        public const string CategoryIdField = "CategoryId";
        
        public const string OKVEDField = "OKVED";
        
        public const string DescriptionField = "Description";
        
        public const string CommentField = "Comment";
        
        public const string SROIdField = "SROId";
        
        public const string GidField = "Gid";
        
        public const string T_CompanyField = "T_Company";

        public const string T_SROMemberFormField = "T_SROMemberForm";

        public const string T_SYS_ActivityCategoryField = "T_SYS_ActivityCategory";
        
        private int _Id;
        
        private System.Data.Linq.Binary _Timestamp;
        
        private int _ChangeUserId;
        
        private System.DateTime _ChangeDate;
        
        private int _SROMemberFormId;
        
        private int _CategoryId;
        
        private string _OKVED;
        
        private string _Description;
        
        private string _Comment;
        
        private System.Nullable<int> _SROId;
        
        private System.Guid _Gid;
        
        /// <summary>
        /// Each EntityRef holds the related entity once it is loaded or assigned; its
        /// HasLoadedOrAssignedValue flag is what the matching id setter checks before allowing a
        /// direct key change.
        /// </summary>
        private EntityRef<T_Company> _T_Company;
        
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

		private EntityRef<T_SYS_ActivityCategory> _T_SYS_ActivityCategory;

        #region Конструкторы
        public T_SROMemberLawActivityCategory()
        {
            this.Initialize();
        }
        #endregion

		#region Методы для свойств

		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert copies the new value back into
		/// _Id after the insert is submitted.
		/// </summary>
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
				// The inequality guard means assigning the current value raises neither
				// SendPropertyChanging nor SendPropertyChanged.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Rowversion column flagged IsVersion, so LINQ to SQL uses it for optimistic concurrency;
		/// every other column has UpdateCheck.Never and is not compared on update or delete.
		/// </summary>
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=4)]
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
		
		[global::System.Runtime.Serialization.DataMember(Order=5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// The key cannot be changed directly once T_SROMemberForm is loaded or
					// assigned, because the id and the reference would then disagree. The check is
					// skipped when ClientSettings.IsQuicklyClient is true; in that mode the id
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
		
		[global::System.Runtime.Serialization.DataMember(Order=6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					// Same rule as SROMemberFormId but with no client-mode exception: once
					// T_SYS_ActivityCategory is set, the category must be changed through that
					// property.
					if (this._T_SYS_ActivityCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged(CategoryIdField);
				}
			}
		}
		
		/// <summary>
		/// Nullable text of up to 512 characters; CreatePropertyDescription reports the same limit,
		/// so UI input matches the column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Order=7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OKVED", DbType="NVarChar(512)", UpdateCheck=UpdateCheck.Never)]
		public string OKVED
		{
			get
			{
				return this._OKVED;
			}
			set
			{
				if ((this._OKVED != value))
				{
					this.SendPropertyChanging();
					this._OKVED = value;
					this.SendPropertyChanged(OKVEDField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=8)]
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
		
		[global::System.Runtime.Serialization.DataMember(Order=9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged(CommentField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=10)]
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
		
		[global::System.Runtime.Serialization.DataMember(Order=11)]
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
		
		/// <summary>
		/// Foreign-key association on SROId. The setter detaches this row from the old company's
		/// T_SROMemberLawActivityCategory collection, attaches it to the new one and writes the
		/// company's Id into _SROId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawActivityCategory_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The second condition makes the body run even when the same value, including
				// null, is assigned to a never-loaded reference, so that first assignment still
				// marks the reference as assigned and syncs the key.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so this object no longer points
						// at the old company while that company's collection is updated.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawActivityCategory.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawActivityCategory.Add(this);
						// Writes the backing field rather than SROId, because the SROId setter
						// would throw now that the reference is assigned. Example: assigning a
						// company with Id 12 leaves SROId = 12, while assigning null below clears
						// it to null.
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
		/// Same synchronization pattern as T_Company, keyed on SROMemberFormId. Because the key is
		/// a non-nullable int, removing the form leaves SROMemberFormId at 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawActivityCategory_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawActivityCategory.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawActivityCategory.Add(this);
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
		/// Same pattern for the activity category, keyed on CategoryId; a null assignment sets
		/// CategoryId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberLawActivityCategory_T_SYS_ActivityCategory", Storage = "_T_SYS_ActivityCategory", ThisKey = "CategoryId", IsForeignKey = true)]
		public T_SYS_ActivityCategory T_SYS_ActivityCategory
		{
			get
			{
				return this._T_SYS_ActivityCategory.Entity;
			}
			set
			{
				T_SYS_ActivityCategory previousValue = this._T_SYS_ActivityCategory.Entity;
				if (((previousValue != value)
							|| (this._T_SYS_ActivityCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_ActivityCategory.Entity = null;
						previousValue.T_SROMemberLawActivityCategory.Remove(this);
					}
					this._T_SYS_ActivityCategory.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawActivityCategory.Add(this);
						this._CategoryId = value.Id;
					}
					else
					{
						this._CategoryId = default(int);
					}
					this.SendPropertyChanged(T_SYS_ActivityCategoryField);
				}
			}
		}

		#endregion
        
		private void Initialize()
		{
			// default(EntityRef<T>) is an empty reference with nothing loaded or assigned, so the
			// id setters accept changes until an association is set.
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_SYS_ActivityCategory = default(EntityRef<T_SYS_ActivityCategory>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

        /// <summary>
        /// Builds UI metadata for one property on top of the base description. Example: for "OKVED"
        /// the caption is set, MaxLength becomes 512 to match NVarChar(512) and IsNullable is true.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var propertyDescriptionInfo = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case CategoryIdField:
                    {
                        propertyDescriptionInfo.Caption = "Категория";
                        propertyDescriptionInfo.IsFK = true;
					}
					break;
				case OKVEDField:
					{
                        propertyDescriptionInfo.Caption = "Код ОКВЭД";
                        propertyDescriptionInfo.MaxLength = 512;
                        propertyDescriptionInfo.IsNullable = true;
					}
					break;
				case DescriptionField:
					{
                        propertyDescriptionInfo.Caption = "Описание";
                        propertyDescriptionInfo.MaxLength = 4000;
                        propertyDescriptionInfo.IsNullable = true;
					}
					break;
				case CommentField:
					{
                        propertyDescriptionInfo.Caption = "Примечание";
                        propertyDescriptionInfo.MaxLength = 4000;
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
                // Names not listed, such as Id, Timestamp, ChangeDate or Gid, are hidden and
                // read-only; only the five listed properties escape this default.
                default:
                    propertyDescriptionInfo.IsHidden = true;
                    propertyDescriptionInfo.IsOnlyRead = true;
                    break;
            }
            return propertyDescriptionInfo;
        }

		public override string GetDescription()
		{
			// string.Format with no arguments returns the text unchanged, so every row gets the
			// same caption and no field value appears in it.
			return string.Format(@"Виды деятельности");
		}

        /// <summary>
        /// Adds lookup sources for the two foreign keys: CategoryId uses ActivityCategory and SROId
        /// uses SRO. Any other name returns the base description unchanged.
        /// </summary>
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            var propertyDescriptionInfo = base.GetPropertyDescription(propertyName);
            switch (propertyName)
            {
                case CategoryIdField:
                    propertyDescriptionInfo.IsFK = true;
                    propertyDescriptionInfo.LookUpType = LookUpSourceType.ActivityCategory;
                    break;
                case SROIdField:
                    propertyDescriptionInfo.IsFK = true;
                    propertyDescriptionInfo.LookUpType = LookUpSourceType.SRO;
                    break;
            }
            return propertyDescriptionInfo;
        }

        /// <summary>
        /// Returns true when the base comparison already matches. Otherwise it is true only for
        /// another T_SROMemberLawActivityCategory with the same CategoryId and SROId; a different
        /// type makes the cast null and the result false. Example: two rows with CategoryId 5 and
        /// SROId null match, because two null Nullable&lt;int&gt; values compare equal, while SROId
        /// 3 against null does not.
        /// </summary>
        public override bool DBEquals(StateEntity objEntity)
        {
            var entity = objEntity as T_SROMemberLawActivityCategory;
            if (!base.DBEquals(objEntity))
                if (entity != null
                    && CategoryId == entity.CategoryId
                    && SROId == entity.SROId)
                    return true;
                else return false;
            else return true;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
