/*
 * Maps a database row linking a developer object record to a service category, with a selected
 * flag, audit columns, a row version and a Guid, and carries it over WCF as a data contract.
 * Column setters raise change notifications through the base class, and each foreign-key setter
 * stops once its matching reference is loaded. Reference setters keep the key integer and the
 * parent's collection in step. Extra unmapped values travel only in the contract. The Info
 * overrides describe properties to the user interface, and Initialize resets the references both
 * on construction and before deserialization.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.ComponentModel;
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;
    using TelreDor.WCFServer.DAL.Enums;
	
	
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberFormDeveloperObjectServiceCategory")]
    [DataContract]
    public class T_SROMemberFormDeveloperObjectServiceCategory : StateEntity
    {
        
        /// <summary>
        /// Names of the properties, used as the case labels in the Info overrides. The last five
        /// name unmapped properties.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string SROMemberFormDeveloperObjectIdField = "SROMemberFormDeveloperObjectId";
        public const string ServiceCategoryIdField = "ServiceCategoryId";
        public const string ApplicatedField = "Applicated";
        public const string GidField = "Gid";
        public const string T_ServiceCategoryField = "T_ServiceCategory";
        public const string T_SROMemberFormDeveloperObjectField = "T_SROMemberFormDeveloperObject";
        public const string T_UserField = "T_User";

        public const string PeriodIdField = "PeriodId";
        public const string ServiceRangeField = "ServiceRange";

        public const string CategoryCodeField = "CategoryCode";
        public const string CategoryNameField = "CategoryName";
	
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberFormDeveloperObjectId;
		
		private int _ServiceCategoryId;
		
		private bool _Applicated;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// A default EntityRef holds nothing loaded or assigned, so HasLoadedOrAssignedValue starts
		/// false and the key setters below stay usable until a reference is touched.
		/// </summary>
		private EntityRef<T_ServiceCategory> _T_ServiceCategory;
		
		private EntityRef<T_SROMemberFormDeveloperObject> _T_SROMemberFormDeveloperObject;
		
		private EntityRef<T_User> _T_User;
		
    	public T_SROMemberFormDeveloperObjectServiceCategory()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity key generated by the database. AutoSync.OnInsert writes the new value back into
		/// _Id after the insert, so a new entity reads 0 until then.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The rowversion is the version column for optimistic concurrency: updates are checked
		/// against it alone, which is why every other column is marked UpdateCheck.Never.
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
					// Once the T_User reference is loaded or assigned, the key may change only
					// through T_User, so the key and the reference can never disagree. Setting an
					// unchanged value passes, because the outer check skips it.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormDeveloperObjectId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public int SROMemberFormDeveloperObjectId
		{
			get
			{
				return this._SROMemberFormDeveloperObjectId;
			}
			set
			{
				if ((this._SROMemberFormDeveloperObjectId != value))
				{
					// Same guard as ChangeUserId, tied to the T_SROMemberFormDeveloperObject
					// reference.
					if (this._T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormDeveloperObjectId = value;
					this.SendPropertyChanged("SROMemberFormDeveloperObjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public int ServiceCategoryId
		{
			get
			{
				return this._ServiceCategoryId;
			}
			set
			{
				if ((this._ServiceCategoryId != value))
				{
					// Same guard, tied to the T_ServiceCategory reference.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceCategoryId = value;
					this.SendPropertyChanged("ServiceCategoryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicated", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public bool Applicated
		{
			get
			{
				return this._Applicated;
			}
			set
			{
				if ((this._Applicated != value))
				{
					this.SendPropertyChanging();
					this._Applicated = value;
					this.SendPropertyChanged("Applicated");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObjectServiceCategory_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="ServiceCategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				// Also runs when the value is unchanged but the reference was never loaded.
				// Assigning null to an unloaded reference therefore still marks it assigned and
				// sets the key to 0.
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before leaving the old parent's collection. If
						// Remove sets this property back to null, the check above then finds
						// previous and new both null on a loaded reference and does nothing.
						this._T_ServiceCategory.Entity = null;
						previousValue.T_SROMemberFormDeveloperObjectServiceCategory.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObjectServiceCategory.Add(this);
						// The key follows the parent's current Id. For example, a category with Id
						// 42 sets ServiceCategoryId to 42 without passing through the guarded key
						// setter.
						this._ServiceCategoryId = value.Id;
					}
					else
					{
						// Removing the parent leaves key 0, which no identity row normally has.
						this._ServiceCategoryId = default(int);
					}
					this.SendPropertyChanged("T_ServiceCategory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObjectServiceCategory_T_SROMemberFormDeveloperObject", Storage="_T_SROMemberFormDeveloperObject", ThisKey="SROMemberFormDeveloperObjectId", IsForeignKey=true)]
		public T_SROMemberFormDeveloperObject T_SROMemberFormDeveloperObject
		{
			get
			{
				return this._T_SROMemberFormDeveloperObject.Entity;
			}
			set
			{
				// Same detach, attach and key-sync steps as T_ServiceCategory, for the developer
				// object and SROMemberFormDeveloperObjectId.
				T_SROMemberFormDeveloperObject previousValue = this._T_SROMemberFormDeveloperObject.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberFormDeveloperObject.Entity = null;
						previousValue.T_SROMemberFormDeveloperObjectServiceCategory.Remove(this);
					}
					this._T_SROMemberFormDeveloperObject.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObjectServiceCategory.Add(this);
						this._SROMemberFormDeveloperObjectId = value.Id;
					}
					else
					{
						this._SROMemberFormDeveloperObjectId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberFormDeveloperObject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObjectServiceCategory_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same steps for the change user, keeping ChangeUserId in step with the assigned
				// user's Id.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_SROMemberFormDeveloperObjectServiceCategory.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormDeveloperObjectServiceCategory.Add(this);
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
        /// Empties all three references, so each reference and its key start unlinked.
        /// </summary>
        private void Initialize()
        {
            this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
            this._T_SROMemberFormDeveloperObject = default(EntityRef<T_SROMemberFormDeveloperObject>);
            this._T_User = default(EntityRef<T_User>);
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this hook gives deserialized
        /// instances the same empty references a constructed one gets.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// PeriodId, SROId, ServiceRange, CategoryCode and CategoryName carry no Column mapping.
        /// They are filled and read only by code and the data contract, never loaded from or saved
        /// to this table.
        /// </summary>
        [DataMember]
        public int PeriodId 
        { 
            get; set; 
        }

        [DataMember]
        public int SROId
        {
            get; set;
        }

        [DataMember]
        public int? ServiceRange 
        {
            get;
            set;
        }

        /// <summary>
        /// A new row that is not selected reports itself unmodified, whatever the base tracks. For
        /// example, IsNew true and Applicated false gives false, while IsNew true and Applicated
        /// true defers to the base.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                if (this.IsNew() && this.Applicated == false)
                    return false;
                return base.IsModified;
            }
        }


        [DataMember]
        public string CategoryCode
        {
            get;
            set;
        }


        [DataMember]
        public string CategoryName
        {
            get;
            set;
        }
        #region Info
        /// <summary>
        /// Создание подробного описания атрибута.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            // Starts from the base description and changes it per property. Only ServiceCategoryId
            // and Applicated keep a visible caption; ServiceCategoryId is also marked as a foreign
            // key.
            EntityPropertyInfo atrInfo = base.CreatePropertyDescription(propertyName);

            switch (propertyName)
            {
                case ServiceCategoryIdField:
                    atrInfo.Caption = "Категория работ";
                    atrInfo.IsFK = true;
                    break;
                case ApplicatedField:
                    atrInfo.Caption = "Выбрано";
                    break;
                default:
                    // Every other property, Gid or ChangeDate for instance, is hidden and
                    // read-only.
                    atrInfo.IsHidden = true;
                    atrInfo.IsOnlyRead = true;
                    break;
            }

            return atrInfo;
        }

        public override string GetDescription()
        {
            // With no format arguments, string.Format returns the text unchanged.
            return string.Format("Вид работы на строительном объекте");
        }

        /// <summary>
        /// Two rows also count as equal when both are this type and point at the same category. For
        /// example, two rows with ServiceCategoryId 5 match even if their Id and developer object
        /// differ. Any other type, or null, falls back to the base result alone.
        /// </summary>
        public override bool DBEquals(StateEntity objEntity)
        {
            var entity = objEntity as T_SROMemberFormDeveloperObjectServiceCategory;
            return base.DBEquals(objEntity) || 
                (entity != null && this.ServiceCategoryId == entity.ServiceCategoryId);
        }

        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            EntityPropertyInfo atrInfo = base.GetPropertyDescription(propertyName);

            // Only ServiceCategoryId gets lookup settings; other names return the base description
            // unchanged.
            switch (propertyName)
            {
                case ServiceCategoryIdField:
                    atrInfo.IsFK = true;
                    atrInfo.LookUpType = LookUpSourceType.ServiceCategory;
                    // The category lookup is filtered by company. The value comes from the linked
                    // developer object's SROId when that reference holds an entity, and otherwise
                    // from this row's own unmapped SROId.
                    atrInfo.FilterList["CompanyId"].Value = this.T_SROMemberFormDeveloperObject != null ? this.T_SROMemberFormDeveloperObject.SROId : this.SROId;
                    break;
            }

            return atrInfo;
        }
        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
