/*
 * Maps one row of dbo.T_SROMemberFormMTBServiceCategory for LINQ to SQL and WCF. Each row links a
 * T_SROMemberFormMTB record to a T_ServiceCategory and carries an Applicated flag. Its setters
 * follow the same pattern as the parent record: skip unchanged values, notify before and after,
 * and keep each foreign-key id and its EntityRef in step. Several data-contract properties have no
 * Column attribute, so they travel over WCF but are not stored in this table. The IsModified
 * override lets the parent ignore new rows that were never selected, and the property-description
 * overrides show only ServiceCategoryId and Applicated to the editor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using System.ComponentModel;
using System.Linq.Expressions;

using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_SROMemberFormMTBServiceCategory")]
	[DataContract]
	public partial class T_SROMemberFormMTBServiceCategory : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{

        #region Event Extensibility Method Definitions
        partial void OnCreated();
        #endregion

		#region Poco Private Fields
		/// <summary>
		/// These constants are the property names used in change notifications and in the
		/// description switches. ServiceRangeField, CategoryCodeField and CategoryNameField name
		/// the unmapped properties further down.
		/// </summary>
		public const string IdField = "Id";
		private int _Id;
        
		public const string TimestampField = "Timestamp";
		private System.Data.Linq.Binary _Timestamp;

		public const string ChangeUserIdField = "ChangeUserId";
		private int _ChangeUserId;

		public const string ChangeDateField = "ChangeDate";
		private System.DateTime _ChangeDate;

    	public const string SROMemberFormMTBIdField = "SROMemberFormMTBId";
		private int _SROMemberFormMTBId;

    	public const string ServiceCategoryIdField = "ServiceCategoryId";
		private int _ServiceCategoryId;

		public const string ApplicatedField = "Applicated";
		private bool _Applicated;

		public const string GidField = "Gid";
		private System.Guid _Gid;

		public const string T_ServiceCategoryField = "T_ServiceCategory";
		private EntityRef<T_ServiceCategory> _T_ServiceCategory;

		public const string T_SROMemberFormMTBField = "T_SROMemberFormMTB";
		private EntityRef<T_SROMemberFormMTB> _T_SROMemberFormMTB;

		public const string T_UserField = "T_User";
		private EntityRef<T_User> _T_User;

		public const string ServiceRangeField = "ServiceRange";
		public const string CategoryCodeField = "CategoryCode";
		public const string CategoryNameField = "CategoryName";

		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		#endregion
    
		public T_SROMemberFormMTBServiceCategory()
		{
			this.Initialize();
		}

        #region Database Mapped Properties

		[DataMember(Order=1)]
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// The rowversion concurrency token; every other column has UpdateCheck.Never.
		/// </summary>
		[DataMember(Order=2)]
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

		[DataMember(Order=3)]
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}

		[DataMember(Order=4)]
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=5)]
		[Column(Storage="_SROMemberFormMTBId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SROMemberFormMTBId
		{
			get
			{
				return this._SROMemberFormMTBId;
			}
			set
			{
				if ((this._SROMemberFormMTBId != value))
				{
					// Unlike the parent's SROMemberFormId, this guard has no quick-client
					// exception. Once the T_SROMemberFormMTB reference is loaded or assigned, the
					// id can only change through that reference.
					if (this._T_SROMemberFormMTB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormMTBId = value;
					this.SendPropertyChanged(SROMemberFormMTBIdField);
				}
			}
		}

		[DataMember(Order=6)]
		[Column(Storage="_ServiceCategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Same guard for the service category: once T_ServiceCategory is loaded or
					// assigned, set that reference instead.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceCategoryId = value;
					this.SendPropertyChanged(ServiceCategoryIdField);
				}
			}
		}

		[DataMember(Order=7)]
		[Column(Storage="_Applicated", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(ApplicatedField);
				}
			}
		}

		[DataMember(Order=8)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}
        #endregion

		#region Database Mapped Foreign Keys Properties

		[Association(Name="FK_T_SROMemberFormMTBServiceCategory_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="ServiceCategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				// The setter proceeds on a new object or on a reference never loaded or assigned.
				// It removes this row from the old category's T_SROMemberFormMTBServiceCategory
				// collection and adds it to the new one. It copies the new category's Id, or 0 for
				// null, straight into the field, so the ServiceCategoryId guard is not hit.
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_SROMemberFormMTBServiceCategory.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormMTBServiceCategory.Add(this);
						this._ServiceCategoryId = value.Id;
					}
					else
					{
						this._ServiceCategoryId = default(int);
					}
					this.SendPropertyChanged(T_ServiceCategoryField);
				}
			}
		}

		[Association(Name="FK_T_SROMemberFormMTBServiceCategory_T_SROMemberFormMTB", Storage="_T_SROMemberFormMTB", ThisKey="SROMemberFormMTBId", IsForeignKey=true)]
		public T_SROMemberFormMTB T_SROMemberFormMTB
		{
			get
			{
				return this._T_SROMemberFormMTB.Entity;
			}
			set
			{
				// The parent's attach and detach handlers both call this setter. Adding this row
				// to a parent's set arrives here with that parent and sets SROMemberFormMTBId from
				// its Id. Removal arrives with null and sets it to 0. Example: a parent with Id 7
				// gives 7; a parent not yet inserted, still at Id 0, gives 0.
				T_SROMemberFormMTB previousValue = this._T_SROMemberFormMTB.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberFormMTB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberFormMTB.Entity = null;
						previousValue.T_SROMemberFormMTBServiceCategory.Remove(this);
					}
					this._T_SROMemberFormMTB.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormMTBServiceCategory.Add(this);
						this._SROMemberFormMTBId = value.Id;
					}
					else
					{
						this._SROMemberFormMTBId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormMTBField);
				}
			}
		}

		[Association(Name="FK_T_SROMemberFormMTBServiceCategory_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same pattern for the changing user, using T_User's
				// T_SROMemberFormMTBServiceCategory collection.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_SROMemberFormMTBServiceCategory.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormMTBServiceCategory.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		#endregion
        
		#region Private Methods

		/// <summary>
		/// There is no child set to build, so this only resets the three references and calls the
		/// OnCreated hook. OnDeserializing repeats the call because deserialization skips the
		/// constructor.
		/// </summary>
		private void Initialize()
		{
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_SROMemberFormMTB = default(EntityRef<T_SROMemberFormMTB>);
			this._T_User = default(EntityRef<T_User>);
			OnCreated();
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		#endregion
    
        /// <summary>
        /// This property has DataMember but no Column, so LINQ to SQL neither loads nor saves it;
        /// it is only carried over WCF.
        /// </summary>
        [DataMember]
        public int? ServiceRange { get; set; }

        public override bool IsModified
        {
            get
            {
                // A new row counts as unmodified until Applicated is set. An unselected new
                // category therefore marks neither this row nor, through the parent's IsModified,
                // the parent record as changed. Existing rows and selected new rows fall through
                // to the base check.
                if (IsNew() && !this.Applicated)
                    return false;
                
                return base.IsModified;
            }
        }
        
        /// <summary>
        /// SROId, PeriodId, CategoryCode and CategoryName are unmapped like ServiceRange and travel
        /// only with the data contract; nothing in this class sets them.
        /// </summary>
        [DataMember]
        public int SROId { get; set; }
        [DataMember]
        public int PeriodId { get; set; }
        [DataMember]
        public string CategoryCode { get; set; }
        [DataMember]
        public string CategoryName { get; set; }

        /// <summary>
        /// Only ServiceCategoryId, flagged as a foreign key, and Applicated get captions. Every
        /// other property, including the unmapped ones, is hidden and read-only.
        /// </summary>
        public override DataContracts.Base.Info.EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var propDesription = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case ServiceCategoryIdField:
                    propDesription.Caption = "Категория работ";
                    propDesription.IsFK = true;
                    break;
                case ApplicatedField:
                    propDesription.Caption = "Выбрано";
                    break;
                default:
                    propDesription.IsHidden = true;
                    propDesription.IsOnlyRead = true;
                    break;
            }

            return propDesription;
        }

        public override string GetDescription()
        {
            // Returns the same fixed caption for every row, unlike the parent record, which
            // includes its own values.
            return "Вид работы МТБ";
        }

        /// <summary>
        /// Adds the ServiceCategory lookup source for ServiceCategoryId on top of the base
        /// description; all other names return the base result unchanged.
        /// </summary>
        public override DataContracts.Base.Info.EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            var result = base.GetPropertyDescription(propertyName);
            switch (propertyName)
            {
                case ServiceCategoryIdField:
                    result.LookUpType = DAL.Enums.LookUpSourceType.ServiceCategory;
                    break;
                default:
                    break;
            }

            return result;
        }

        public override bool DBEquals(TelreDor.WCFServer.DataContracts.Base.StateEntity objEntity)
        {
            var member = objEntity as T_SROMemberFormMTBServiceCategory;
            // Two rows match when the base comparison says so, or when both are this type with the
            // same ServiceCategoryId, whatever their parent or Applicated flag. Example: two rows
            // for category 5 under different parent records still compare equal.
            return base.DBEquals(objEntity)
                 || (member != null && this.ServiceCategoryId == member.ServiceCategoryId);
        }
	}
}
