/*
 * Maps one row of dbo.T_SROMemberFormMTB for LINQ to SQL and carries it over WCF as a data
 * contract, with display metadata for a generic editor. The column properties share one setter
 * pattern: skip unchanged values, call SendPropertyChanging, store the value, then call
 * SendPropertyChanged with the matching *Field constant. The two foreign-key references and the
 * set of T_SROMemberFormMTBServiceCategory children keep both sides of each link in step, so a
 * parent's collection and a child's back reference agree. Initialize builds the child set and runs
 * from both the constructor and OnDeserializing. The serializing flag, set only between
 * OnSerializing and OnSerialized, changes what the child-set getter returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using System.Web;
using System.ComponentModel;
using System.Linq.Expressions;

using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_SROMemberFormMTB")]
	[DataContract]
	public partial class T_SROMemberFormMTB : TelreDor.WCFServer.DataContracts.Base.StateEntity, TelreDor.WCFServer.DataContracts.Interfaces.IEntityRecommendationInfo
	{
	    
        /// <summary>
        /// Reports a change when the base state says so or, failing that, when any child row
        /// reports IsModified. Editing only a service category therefore still marks this record as
        /// changed. Reading the child property enumerates the set, which can trigger a load of
        /// children that were not yet loaded.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                bool isModifiedBase = base.IsModified;
                if (!isModifiedBase)
                {
                    isModifiedBase = this.T_SROMemberFormMTBServiceCategory.Any(p => p.IsModified);
                }
                
                return isModifiedBase;
            }
        }

        public bool ServiceLazyLoaded { get; set; }

        #region Event Extensibility Method Definitions
        partial void OnCreated();
        #endregion
        #region Poco Private Fields
		/// <summary>
		/// Each *Field constant is the property name passed to SendPropertyChanged and matched in
		/// CreatePropertyDescription, so renaming a property means changing its constant too.
		/// </summary>
		public const string IdField = "Id";
		private int _Id;
        
		public const string TimestampField = "Timestamp";
		private System.Data.Linq.Binary _Timestamp;

		public const string ChangeUserIdField = "ChangeUserId";
		private int _ChangeUserId;

		public const string ChangeDateField = "ChangeDate";
		private System.DateTime _ChangeDate;

    	public const string SROMemberFormIdField = "SROMemberFormId";
		private int _SROMemberFormId;

		public const string NameField = "Name";
		private string _Name;

		public const string TTHField = "TTH";
		private string _TTH;

		public const string CountField = "Count";
		private int _Count;

		public const string YearField = "Year";
		private int _Year;

		public const string ProprietaryField = "Proprietary";
		private string _Proprietary;

		public const string SufficiencyField = "Sufficiency";
		private string _Sufficiency;

		public const string DescriptionField = "Description";
		private string _Description;

		public const string GidField = "Gid";
		private System.Guid _Gid;

    	public const string MTBTypeIdField = "MTBTypeId";
		private int _MTBTypeId;

    	public const string SROIdField = "SROId";
		private System.Nullable<int> _SROId;

		public const string IsOSField = "IsOS";
		private bool _IsOS;

		public const string IsOSRField = "IsOSR";
		private bool _IsOSR;

		public const string T_SROMemberFormField = "T_SROMemberForm";
		/// <summary>
		/// These EntityRef wrappers hold the loaded or assigned parent objects. Their
		/// HasLoadedOrAssignedValue decides whether the matching raw id setters may still be used.
		/// </summary>
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;

		public const string T_UserField = "T_User";
		private EntityRef<T_User> _T_User;

		public const string T_SROMemberFormMTBServiceCategoryField = "T_SROMemberFormMTBServiceCategory";
		private EntitySet<T_SROMemberFormMTBServiceCategory> _T_SROMemberFormMTBServiceCategory;

		/// <summary>
		/// True only while this object is being serialized; read by the child-set getter.
		/// </summary>
		private bool serializing;

		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		#endregion


		public T_SROMemberFormMTB()
		{
			this.Initialize();
		}

        #region Database Mapped Properties

		/// <summary>
		/// Identity key generated by the database; AutoSync on insert writes the new value back
		/// after the row is inserted, and until then it reads its default of 0 unless set.
		/// </summary>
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
		/// A rowversion column marked IsVersion. Every other column has UpdateCheck.Never, so this
		/// is the only value LINQ to SQL compares to detect a concurrent update.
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
					// Changing the raw id while the T_User reference is loaded or assigned would
					// leave the id and the object disagreeing, so it throws. Change T_User
					// instead, whose setter updates the id itself.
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
		[Column(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Same guard as ChangeUserId, except that it is skipped when
					// ClientSettings.IsQuicklyClient is true; in that case the id changes and the
					// loaded T_SROMemberForm object is left as it is.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue == true &&
					    !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}

		[DataMember(Order=6)]
		[Column(Storage="_Name", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		/// CanBeNull=false mirrors the NOT NULL column, but this setter accepts null; the database
		/// rejects it only when the row is written.
		/// </summary>
		[DataMember(Order=7)]
		[Column(Storage="_TTH", DbType="NVarChar(4000) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TTH
		{
			get
			{
				return this._TTH;
			}
			set
			{
				if ((this._TTH != value))
				{
					this.SendPropertyChanging();
					this._TTH = value;
					this.SendPropertyChanged(TTHField);
				}
			}
		}

		[DataMember(Order=8)]
		[Column(Storage="_Count", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				if ((this._Count != value))
				{
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged(CountField);
				}
			}
		}

		[DataMember(Order=9)]
		[Column(Storage="_Year", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(YearField);
				}
			}
		}

		[DataMember(Order=10)]
		[Column(Storage="_Proprietary", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Proprietary
		{
			get
			{
				return this._Proprietary;
			}
			set
			{
				if ((this._Proprietary != value))
				{
					this.SendPropertyChanging();
					this._Proprietary = value;
					this.SendPropertyChanged(ProprietaryField);
				}
			}
		}

		[DataMember(Order=11)]
		[Column(Storage="_Sufficiency", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string Sufficiency
		{
			get
			{
				return this._Sufficiency;
			}
			set
			{
				if ((this._Sufficiency != value))
				{
					this.SendPropertyChanging();
					this._Sufficiency = value;
					this.SendPropertyChanged(SufficiencyField);
				}
			}
		}

		[DataMember(Order=12)]
		[Column(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=13)]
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

		[DataMember(Order=14)]
		[Column(Storage="_MTBTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int MTBTypeId
		{
			get
			{
				return this._MTBTypeId;
			}
			set
			{
				if ((this._MTBTypeId != value))
				{
					this.SendPropertyChanging();
					this._MTBTypeId = value;
					this.SendPropertyChanged(MTBTypeIdField);
				}
			}
		}

		/// <summary>
		/// The only nullable int column here. It has no association, so nothing keeps it in step
		/// with a loaded object.
		/// </summary>
		[DataMember(Order=15)]
		[Column(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}

		[DataMember(Order=16)]
		[Column(Storage="_IsOS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsOS
		{
			get
			{
				return this._IsOS;
			}
			set
			{
				if ((this._IsOS != value))
				{
					this.SendPropertyChanging();
					this._IsOS = value;
					this.SendPropertyChanged(IsOSField);
				}
			}
		}

		[DataMember(Order=17)]
		[Column(Storage="_IsOSR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsOSR
		{
			get
			{
				return this._IsOSR;
			}
			set
			{
				if ((this._IsOSR != value))
				{
					this.SendPropertyChanging();
					this._IsOSR = value;
					this.SendPropertyChanged(IsOSRField);
				}
			}
		}
        #endregion

		#region Database Mapped Foreign Keys Properties

		[Association(Name="FK_T_SROMemberFormMTB_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				// The setter proceeds when the object changes, or when the reference was never
				// loaded or assigned, so even assigning null to an untouched reference marks it
				// assigned. The old parent is detached and removed from its T_SROMemberFormMTB
				// collection before the new one is set and added to. The id field is written
				// directly, which bypasses the SROMemberFormId guard that would now throw.
				// Example: assigning a form whose Id is 42 sets SROMemberFormId to 42, and
				// assigning null sets it to 0.
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If the removal calls back into this
						// setter with null, the reference already holds null and that call does
						// nothing.
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberFormMTB.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormMTB.Add(this);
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

		[Association(Name="FK_T_SROMemberFormMTB_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same pattern as T_SROMemberForm: detach from the old user's T_SROMemberFormMTB
				// collection, attach to the new one, and copy its Id into ChangeUserId, or 0 for
				// null.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_SROMemberFormMTB.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormMTB.Add(this);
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

		#region Database Mapped Children Properties

		[Association(Name="FK_T_SROMemberFormMTBServiceCategory_T_SROMemberFormMTB", Storage="_T_SROMemberFormMTBServiceCategory", OtherKey="SROMemberFormMTBId", DeleteRule="NO ACTION")]
		[DataMember(Order = 18, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormMTBServiceCategory> T_SROMemberFormMTBServiceCategory
		{
			get
			{
                // While serializing, a child set that was never loaded or assigned is returned as
                // null. With EmitDefaultValue=false the member is then left out of the message
                // instead of being loaded just to be sent. Outside serialization the set itself is
                // returned, loaded or not.
                if (this.serializing && !this._T_SROMemberFormMTBServiceCategory.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberFormMTBServiceCategory;
			}
			set
			{
				// Assign replaces the set's contents with the given items, which runs the detach
				// and attach handlers for the removed and added children.
				this._T_SROMemberFormMTBServiceCategory.Assign(value);
			}
		}
		#endregion

		#region Attachment Handlers
		private void attach_T_SROMemberFormMTBServiceCategory(T_SROMemberFormMTBServiceCategory entity)
		{
			// Runs when a child is added to the set. It calls SendPropertyChanging on this record
			// and points the child's back reference here, and the child's setter then copies this
			// Id into the child's SROMemberFormMTBId.
			this.SendPropertyChanging();
			entity.T_SROMemberFormMTB = this;
		}
		
		private void detach_T_SROMemberFormMTBServiceCategory(T_SROMemberFormMTBServiceCategory entity)
		{
			this.SendPropertyChanging();
			// The reverse of attach: clearing the back reference sets the child's
			// SROMemberFormMTBId to 0.
			entity.T_SROMemberFormMTB = null;
		}
		#endregion

		#region Private Methods

		private void Initialize()
		{
			// Resets both references to empty and creates the child set wired to the attach and
			// detach handlers. OnCreated is a partial method, and if no part of the class
			// implements it the call is removed.
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_User = default(EntityRef<T_User>);
			this._T_SROMemberFormMTBServiceCategory = new EntitySet<T_SROMemberFormMTBServiceCategory>(new Action<T_SROMemberFormMTBServiceCategory>(this.attach_T_SROMemberFormMTBServiceCategory), new Action<T_SROMemberFormMTBServiceCategory>(this.detach_T_SROMemberFormMTBServiceCategory));
			OnCreated();
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer does not run constructors. Without this call the child set
			// would be null and lack its handlers when members are filled in.
			this.Initialize();
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Paired with OnSerialized; between the two calls the child-set getter may return
			// null.
			this.serializing = true;
		}

		[OnSerialized]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		#endregion
    
        public string GetRecommendationInfo()
        {
            return this.Name;
        }

        /// <summary>
        /// Starts from the base description and sets captions for the editable fields. MaxLength
        /// matches the NVarChar sizes of the columns, and only Sufficiency and Description are
        /// marked nullable. Every other name, including Id, Timestamp, the foreign keys, Gid,
        /// MTBTypeId, SROId, IsOS and IsOSR, is hidden and read-only.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var property = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case NameField:
                    property.Caption = "Наименование";
                    property.MaxLength = 500;
                    break;
                case TTHField:
                    property.Caption = "ТТХ";
                    property.MaxLength = 4000;
                    break;
                case CountField:
                    property.Caption = "Количество";
                    break;
                case YearField:
                    property.Caption = "Год";
                    break;
                case ProprietaryField:
                    property.Caption = "Право собственности";
                    property.MaxLength = 500;
                    break;
                case SufficiencyField:
                    property.Caption = "Обоснование достаточности";
                    property.MaxLength = 4000;
                    property.IsNullable = true;
                    break;
                case DescriptionField:
                    property.Caption = "Примечание";
                    property.MaxLength = 4000;
                    property.IsNullable = true;
                    break;
                case T_SROMemberFormMTBServiceCategoryField:
                    // The child rows are described as a one-to-many relation with OrderNumber 1.
                    property.OrderNumber = 1;
                    property.Caption = "Виды работ МТБ";
                    property.RelationType = DataContracts.Base.Enums.EntityRelationType.OneToMany;
                    break;
                default:
                    property.IsHidden = true;
                    property.IsOnlyRead = true;
                    break;
            }
            return property;
        }

        public override string GetDescription()
        {
            // Example: Name "Pump", Year 2019 and Count 3 give "МТБ: Pump от 2019 г. в количестве
            // 3"; a null Name formats as empty text.
            return string.Format("МТБ: {0} от {1} г. в количестве {2}", Name, Year, Count);
        }

        /// <summary>
        /// Two records are treated as the same row when the base comparison says so, or when both
        /// are this type with equal Name and Year; Count and the other columns are ignored.
        /// Example: two records named "Pump" for 2019 match even with different Id and Count. An
        /// object of another type gets only the base result.
        /// </summary>
        public override bool DBEquals(TelreDor.WCFServer.DataContracts.Base.StateEntity objEntity)
        {
            var member = objEntity as T_SROMemberFormMTB;
            return base.DBEquals(objEntity) 
                || (member != null && this.Name == member.Name && this.Year == member.Year);
        }
	}
}
