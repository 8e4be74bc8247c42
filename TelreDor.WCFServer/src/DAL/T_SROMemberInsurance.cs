/*
 * Maps one row of dbo.T_SROMemberInsurance for LINQ to SQL and carries it across WCF as a data
 * contract. Each mapped column has a private backing field and a property that raises the base
 * class change notifications only when the new value differs. The five foreign-key ids are paired
 * with EntityRef navigation properties: assigning a navigation property keeps the id and the
 * parent's child collection in step, while assigning the id directly is refused once the reference
 * is loaded. Members without a Column attribute hold computed or query-side values, and the
 * metadata overrides build UI captions and lookups keyed by the field-name constants. The
 * constructor and deserialization both reset the references through Initialize.
 */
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
	using System.Runtime.Serialization;


	/// <summary>
	/// The Table attribute binds the class to the database table, and DataContract makes only
	/// members marked DataMember travel over WCF, so mapped columns and extra transport fields must
	/// each carry their own attribute to reach the client.
	/// </summary>
	[Table(Name="dbo.T_SROMemberInsurance")]
	[DataContract]
	public class T_SROMemberInsurance : TelreDor.WCFServer.DataContracts.Base.StateEntity, TelreDor.WCFServer.DataContracts.Interfaces.IEntityRecommendationInfo
	{

        #region Constant Fields
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// These names must match the property names exactly, because CreatePropertyDescription and
        /// GetPropertyDescription switch on them to decide captions, lengths and lookups; renaming
        /// a property without its constant leaves that property on the hidden default branch.
        /// </summary>
        public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROIdField = "SROId";
		public const string InsuranceCompanyIdField = "InsuranceCompanyId";
		public const string NumberField = "Number";
		public const string InsuranceTargetField = "InsuranceTarget";
		public const string InsuranceAmountField = "InsuranceAmount";
		public const string StartDateField = "StartDate";
		public const string EndDateField = "EndDate";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string InsuranceTypeIdField = "InsuranceTypeId";
		public const string InsuranceClassProgrammIdField = "InsuranceClassProgrammId";
		public const string InsuranceBonusField = "InsuranceBonus";
		public const string InsuranceRemarkField = "InsuranceRemark";
		public const string ReviseInsuranceRemarkField = "ReviseInsuranceRemark";
		public const string RegionIdField = "RegionId";
		public const string IsPaydField = "IsPayd";
		public const string GidField = "Gid";
		public const string MemberFellowDocumentHistoryIdField = "MemberFellowDocumentHistoryId";
		public const string T_CompanyField = "T_Company";
		public const string T_InsuranceCompanyField = "T_InsuranceCompany";
		public const string T_InsuranceTypeField = "T_InsuranceType";
		public const string T_MemberFellowDocumentHistoryField = "T_MemberFellowDocumentHistory";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		#endregion Constant Fields

		#region Columns

		
		 private int _Id;
		/// <summary>
		/// The key is an IDENTITY column generated by SQL Server; AutoSync.OnInsert copies the new
		/// value back into _Id after SubmitChanges inserts the row, so it stays 0 on a new entity
		/// until then.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 1)]
		
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Every column setter follows this pattern: assigning an equal value is a no-op,
				// so no change notification is raised and the entity is not marked as modified.
				if ((this._Id != value))
				{
					// The changing notification is sent before the field is written and the
					// changed notification after, so listeners see the old value first and the new
					// one second; swapping the order would report the new value as the original.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		private global::System.Data.Linq.Binary _Timestamp;

        /// <summary>
        /// The rowversion column is the concurrency token: IsVersion makes LINQ to SQL compare it
        /// on update and delete, which is why every other column is marked UpdateCheck.Never. It is
        /// generated by the server and refreshed after insert, so callers should not set it on new
        /// rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public global::System.Data.Linq.Binary Timestamp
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
		
		private int _ChangeUserId;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		private System.DateTime _ChangeDate;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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
		
		private int _SROId;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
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
					// Once the T_Company reference has been loaded or assigned, the scalar id
					// cannot be changed on its own; this keeps SROId equal to the loaded company's
					// Id, and callers must assign the T_Company property instead.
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
		
		private int _InsuranceCompanyId;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InsuranceCompanyId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public int InsuranceCompanyId
		{
			get
			{
				return this._InsuranceCompanyId;
			}
			set
			{
				if ((this._InsuranceCompanyId != value))
				{
					// Same rule as SROId: change the insurer through T_InsuranceCompany once that
					// reference is loaded.
					if (this._T_InsuranceCompany.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InsuranceCompanyId = value;
					this.SendPropertyChanged("InsuranceCompanyId");
				}
			}
		}
		
		private string _Number;

        /// <summary>
        /// Number is required both by the column and by CanBeNull = false, and it is limited to
        /// 1024 characters, the same length reported as MaxLength in CreatePropertyDescription.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Number", DbType = "NVarChar(1024) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		private string _InsuranceTarget;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InsuranceTarget", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string InsuranceTarget
		{
			get
			{
				return this._InsuranceTarget;
			}
			set
			{
				if ((this._InsuranceTarget != value))
				{
					this.SendPropertyChanging();
					this._InsuranceTarget = value;
					this.SendPropertyChanged("InsuranceTarget");
				}
			}
		}
		
		private decimal _InsuranceAmount;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InsuranceAmount", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public decimal InsuranceAmount
		{
			get
			{
				return this._InsuranceAmount;
			}
			set
			{
				if ((this._InsuranceAmount != value))
				{
					this.SendPropertyChanging();
					this._InsuranceAmount = value;
					this.SendPropertyChanged("InsuranceAmount");
				}
			}
		}
		
		private System.DateTime _StartDate;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StartDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					// The hook runs only after the new start date is stored and announced, so
					// CalcIsActive compares against the updated value.
					this.OnStartDateChanged();
				}
			}
		}
		
		private System.DateTime _EndDate;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					// As with StartDate, the hook sees the end date that was just stored.
					this.OnEndDateChanged();
				}
			}
		}
		
		private int _SROMemberFormId;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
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
					// Unlike the other foreign keys, the guard is skipped when
					// ClientSettings.IsQuicklyClient is true, so in that mode SROMemberFormId can
					// be changed while T_SROMemberForm still holds a loaded entity whose Id
					// differs.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged("SROMemberFormId");
				}
			}
		}
		
		private int _InsuranceTypeId;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InsuranceTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public int InsuranceTypeId
		{
			get
			{
				return this._InsuranceTypeId;
			}
			set
			{
				if ((this._InsuranceTypeId != value))
				{
					if (this._T_InsuranceType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InsuranceTypeId = value;
					this.SendPropertyChanged("InsuranceTypeId");
				}
			}
		}
		
		/// <summary>
		/// This nullable id has no association or foreign-key guard, so it can be set freely; the
		/// programme lookup built in GetPropertyDescription treats it as a plain value filtered by
		/// insurer.
		/// </summary>
		private System.Nullable<int> _InsuranceClassProgrammId;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InsuranceClassProgrammId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public System.Nullable<int> InsuranceClassProgrammId
		{
			get
			{
				return this._InsuranceClassProgrammId;
			}
			set
			{
				if ((this._InsuranceClassProgrammId != value))
				{
					this.SendPropertyChanging();
					this._InsuranceClassProgrammId = value;
					this.SendPropertyChanged("InsuranceClassProgrammId");
				}
			}
		}
		
		private decimal _InsuranceBonus;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InsuranceBonus", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public decimal InsuranceBonus
		{
			get
			{
				return this._InsuranceBonus;
			}
			set
			{
				if ((this._InsuranceBonus != value))
				{
					this.SendPropertyChanging();
					this._InsuranceBonus = value;
					this.SendPropertyChanged("InsuranceBonus");
				}
			}
		}
		
		private string _InsuranceRemark;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InsuranceRemark", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public string InsuranceRemark
		{
			get
			{
				return this._InsuranceRemark;
			}
			set
			{
				if ((this._InsuranceRemark != value))
				{
					this.SendPropertyChanging();
					this._InsuranceRemark = value;
					this.SendPropertyChanged("InsuranceRemark");
				}
			}
		}
		
		private string _ReviseInsuranceRemark;
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReviseInsuranceRemark", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public string ReviseInsuranceRemark
		{
			get
			{
				return this._ReviseInsuranceRemark;
			}
            set
            {
                if ((this._ReviseInsuranceRemark != value))
                {
                    this.SendPropertyChanging();
                    this._ReviseInsuranceRemark = value;
                    this.SendPropertyChanged("ReviseInsuranceRemark");
                }

            }
		}
		
		private System.Nullable<int> _RegionId;
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegionId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
				}
			}
		}
		
		private bool _IsPayd;
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPayd", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public bool IsPayd
		{
			get
			{
				return this._IsPayd;
			}
            set
            {
                if ((this._IsPayd != value))
                {
                    this.SendPropertyChanging();
                    this._IsPayd = value;
                    this.SendPropertyChanged("IsPayd");
                }
            }
		}
		
		private System.Guid _Gid;
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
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
		
		private System.Nullable<int> _MemberFellowDocumentHistoryId;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MemberFellowDocumentHistoryId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public System.Nullable<int> MemberFellowDocumentHistoryId
		{
			get
			{
				return this._MemberFellowDocumentHistoryId;
			}
			set
			{
				if ((this._MemberFellowDocumentHistoryId != value))
				{
					// A nullable foreign key uses the same rule: once the history reference is
					// loaded or assigned, change it through T_MemberFellowDocumentHistory.
					if (this._T_MemberFellowDocumentHistory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberFellowDocumentHistoryId = value;
					this.SendPropertyChanged("MemberFellowDocumentHistoryId");
				}
			}
		}
		
		#endregion

		#region Children

        /// <summary>
        /// Each EntityRef holds the related parent row and tracks whether it has been loaded or
        /// assigned; the scalar id setters read HasLoadedOrAssignedValue from these fields to
        /// decide whether to throw.
        /// </summary>
        private EntityRef<T_Company> _T_Company;

        private EntityRef<T_InsuranceCompany> _T_InsuranceCompany;

        private EntityRef<T_InsuranceType> _T_InsuranceType;

        private EntityRef<T_MemberFellowDocumentHistory> _T_MemberFellowDocumentHistory;

        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberInsurance_T_Company", Storage = "_T_Company", ThisKey = "SROId", IsForeignKey = true)]
        public T_Company T_Company
        {
            get
            {
                return this._T_Company.Entity;
            }
            set
            {
                T_Company previousValue = this._T_Company.Entity;
                // The body runs when a different object is assigned, or when nothing has been
                // loaded or assigned yet, so assigning null to an untouched reference still marks
                // it as assigned and resets SROId.
                if (((object)previousValue != (object)value) || (this._T_Company.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging();
                    // The old parent is detached first: the reference is cleared before Remove so
                    // the link is already broken while the old company's child collection changes.
                    if ((previousValue != null))
                    {
                        this._T_Company.Entity = null;
                        previousValue.T_SROMemberInsurance.Remove(this);
                    }
                    // The new parent gains this row in its collection and SROId is written
                    // straight to the backing field, bypassing the SROId setter and its
                    // foreign-key check; for example assigning a company with Id 12 leaves SROId
                    // at 12.
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberInsurance.Add(this);
                        this._SROId = value.Id;
                    }
                    else
                    {
                        // Assigning null sets SROId to 0, which the NOT NULL column accepts as a
                        // value, so a row saved in this state points at id 0 rather than having no
                        // company.
                        this._SROId = default(int);
                    }
                    this.SendPropertyChanged("T_Company");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberInsurance_T_InsuranceCompany", Storage = "_T_InsuranceCompany", ThisKey = "InsuranceCompanyId", IsForeignKey = true)]
        public T_InsuranceCompany T_InsuranceCompany
        {
            get
            {
                return this._T_InsuranceCompany.Entity;
            }
            set
            {
                // Same steps as T_Company: detach from the old insurer's collection, attach to the
                // new one and copy its Id into InsuranceCompanyId.
                T_InsuranceCompany previousValue = this._T_InsuranceCompany.Entity;
                if (((object)previousValue != (object)value) || (this._T_InsuranceCompany.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_InsuranceCompany.Entity = null;
                        previousValue.T_SROMemberInsurance.Remove(this);
                    }
                    this._T_InsuranceCompany.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberInsurance.Add(this);
                        this._InsuranceCompanyId = value.Id;
                    }
                    else
                    {
                        this._InsuranceCompanyId = default(int);
                    }
                    this.SendPropertyChanged("T_InsuranceCompany");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberInsurance_T_InsuranceType", Storage = "_T_InsuranceType", ThisKey = "InsuranceTypeId", IsForeignKey = true)]
        public T_InsuranceType T_InsuranceType
        {
            get
            {
                return this._T_InsuranceType.Entity;
            }
            set
            {
                // Same steps as T_Company, keeping InsuranceTypeId equal to the assigned type's Id
                // or 0 when cleared.
                T_InsuranceType previousValue = this._T_InsuranceType.Entity;
                if (((object)previousValue != (object)value) || (this._T_InsuranceType.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_InsuranceType.Entity = null;
                        previousValue.T_SROMemberInsurance.Remove(this);
                    }
                    this._T_InsuranceType.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberInsurance.Add(this);
                        this._InsuranceTypeId = value.Id;
                    }
                    else
                    {
                        this._InsuranceTypeId = default(int);
                    }
                    this.SendPropertyChanged("T_InsuranceType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberInsurance_T_MemberFellowDocumentHistory", Storage = "_T_MemberFellowDocumentHistory", ThisKey = "MemberFellowDocumentHistoryId", IsForeignKey = true)]
        public T_MemberFellowDocumentHistory T_MemberFellowDocumentHistory
        {
            get
            {
                return this._T_MemberFellowDocumentHistory.Entity;
            }
            set
            {
                // Same steps as T_Company, with the id kept equal to the assigned history row's
                // Id.
                T_MemberFellowDocumentHistory previousValue = this._T_MemberFellowDocumentHistory.Entity;
                if (((object)previousValue != (object)value) || (this._T_MemberFellowDocumentHistory.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_MemberFellowDocumentHistory.Entity = null;
                        previousValue.T_SROMemberInsurance.Remove(this);
                    }
                    this._T_MemberFellowDocumentHistory.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberInsurance.Add(this);
                        this._MemberFellowDocumentHistoryId = value.Id;
                    }
                    else
                    {
                        // Because this foreign key is nullable, clearing the reference stores null
                        // rather than 0.
                        this._MemberFellowDocumentHistoryId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_MemberFellowDocumentHistory");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberInsurance_T_SROMemberInsurance", Storage = "_T_SROMemberForm", ThisKey = "SROMemberFormId", IsForeignKey = true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get
            {
                return this._T_SROMemberForm.Entity;
            }
            set
            {
                // Same steps as T_Company, keeping SROMemberFormId equal to the assigned form's Id
                // or 0 when cleared.
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                if (((object)previousValue != (object)value) || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_SROMemberInsurance.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberInsurance.Add(this);
                        this._SROMemberFormId = value.Id;
                    }
                    else
                    {
                        this._SROMemberFormId = default(int);
                    }
                    this.SendPropertyChanged("T_SROMemberForm");
                }
            }
        }

		#endregion
		
		/// <summary>
		/// A new entity starts with all five references empty; every column keeps its CLR default
		/// until set.
		/// </summary>
		public T_SROMemberInsurance()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Resetting each EntityRef to its default leaves it with no entity and
		/// HasLoadedOrAssignedValue false, which lets the scalar id setters accept values again.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_InsuranceCompany = default(EntityRef<T_InsuranceCompany>);
			this._T_InsuranceType = default(EntityRef<T_InsuranceType>);
			this._T_MemberFellowDocumentHistory = default(EntityRef<T_MemberFellowDocumentHistory>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}
		
		/// <summary>
		/// DataContract deserialization does not run the constructor, so this callback runs
		/// Initialize before members are filled, giving the deserialized object the same empty
		/// references as a constructed one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}

        #region Calculated fields

        /// <summary>
        /// When _fakeId has no value the Id is used; once any value has been assigned there is no
        /// way to return to that fallback, because the setter always stores a value.
        /// </summary>
        private int? _fakeId;

        [DataMember]
        public int FakeId
        {
            get
            {
                // Example: a new entity with Id 0 reports FakeId 0; after FakeId = -3 it reports
                // -3, and after insert sets Id to 40 it still reports -3.
                return (!_fakeId.HasValue) ? this.Id : _fakeId.Value;
            }
            set
            {
                _fakeId = value;
            }
        }

        /// <summary>
        /// DocumentCount and the other DataMember properties below without a Column attribute are
        /// not loaded or saved by LINQ to SQL; they keep whatever value the server code assigns and
        /// travel only through serialization.
        /// </summary>
        [DataMember]
        public int DocumentCount
        {
            get;
            set;
        }

        /// <summary>
        /// IsActive has no DataMember attribute, so it is not sent over WCF, and its setter
        /// discards every assignment, so reads always recompute from the dates.
        /// </summary>
        public bool IsActive
        {
            get
            {
                DateTime currentDate = DateTime.Now;
                // Both bounds are inclusive and compared by date only, using local time: a policy
                // whose EndDate is today at 00:00 is still active for the whole of today, and one
                // starting today at 18:00 is already active this morning.
                return (currentDate.Date >= StartDate.Date && currentDate.Date <= EndDate.Date);
            }
            set
            {
            }
        }

        [DataMember]
        public string DecisionNumber
        {
            get;
            set;
        }

        [DataMember]
        public decimal? AmountSufficiency
        {
            get;
            set;
        }

        /// <summary>
        /// Computed on every read and not serialized, so clients that need the percentage must
        /// recompute it from InsuranceBonus and InsuranceAmount.
        /// </summary>
        public decimal InsuranceBonusPercent
        {
            get
            {
                // A zero insured amount returns 0 instead of letting the decimal division throw
                // DivideByZeroException.
                if (this.InsuranceAmount == 0)
                {
                    return 0;
                }
                // Dividing before multiplying keeps decimal precision; for example a bonus of 1500
                // on an amount of 100000 gives 0.015 * 100 = 1.5.
                return this.InsuranceBonus / this.InsuranceAmount * 100;
            }
        }

        #endregion

        /// <summary>
        /// Called after either date changes through its setter, but not when the date is simply
        /// read or when the day changes.
        /// </summary>
        private void CalcIsActive()
        {
            DateTime currentDate = DateTime.Now.Date;
            // Only today's date is stripped of its time here, while StartDate and EndDate keep
            // theirs; with StartDate today at 09:00, today at 00:00 is earlier than StartDate and
            // counts as before the start, unlike the date-only test in IsActive.
            if (currentDate < StartDate || currentDate > EndDate)
                IsActive = false;

        }
        #region OnChanged

        private void OnStartDateChanged()
        {
            CalcIsActive();
        }

        private void OnEndDateChanged()
        {
            CalcIsActive();
        }

        #endregion

        #region Для быстрого поиска из рекомендаций

        /// <summary>
        /// The Gain properties are extra DataMember values with no column mapping; LINQ to SQL
        /// never fills or saves them, so they stay null unless code assigns them.
        /// </summary>
        [DataMember]
        public int? GainYear { get; set; }

        [DataMember]
        public int? GainInclusiveCount { get; set; }

        [DataMember]
        public decimal? GainDimensionSimple { get; set; }

        [DataMember]
        public decimal? GainDimensionGeneral { get; set; }

        [DataMember]
        public decimal? GainDimensionAdvanced { get; set; }

        [DataMember]
        public decimal? GainDimensionAll { get; set; }

        [DataMember]
        public bool? GainIsAdvanced { get; set; }

        [DataMember]
        public bool? GainIsGeneral { get; set; }

        [DataMember]
        public DateTime? GainDateFrom { get; set; }

        [DataMember]
        public DateTime? GainDateTo { get; set; }

        #endregion Для Запроса




        #region Реализация интерфейса IEntityRecommendationInfo
        /// <summary>
        /// The recommendation text for this entity is just the policy Number.
        /// </summary>
        public string GetRecommendationInfo()
        {
            return this.Number;
        }
        #endregion

        #region IMetadata
        
        /// <summary>
        /// Starts from the base description and fills captions for the editable fields; each
        /// MaxLength mirrors the NVarChar length of its column and IsNullable is set only for
        /// nullable columns.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo resInfo = base.CreatePropertyDescription(propertyName);

            switch (propertyName)
            {
                case SROIdField:
                     // The foreign-key fields are flagged IsFK here and get their lookup sources
                     // later in GetPropertyDescription.
                     resInfo.Caption = "СРО";
                     resInfo.IsFK = true;
                     break;

                case InsuranceCompanyIdField:
                     resInfo.Caption = "Страховая компания";
                     resInfo.IsFK = true;
                     break;

                case NumberField:
                     resInfo.Caption = "Номер";
                     resInfo.MaxLength = 1024;
                     break;

                case InsuranceTargetField:
                     resInfo.Caption = "Предмет страхования";
                     resInfo.MaxLength = 500;
                     resInfo.IsNullable = true;
                     break;

                case InsuranceAmountField:
                     resInfo.Caption = "Сумма страховки";
                     break;

                case StartDateField:
                     resInfo.Caption = "Дата начала действия";
                     break;

                case EndDateField:
                     resInfo.Caption = "Дата окончания действия";
                     break;

                case InsuranceTypeIdField:
                     resInfo.Caption = "Тип страховки";
                     resInfo.IsFK = true;
                     break;

                // The programme id is nullable and explicitly not a foreign key, matching the
                // missing association for this column.
                case InsuranceClassProgrammIdField:
                     resInfo.Caption = "Программа";
                     resInfo.IsNullable = true;
                     resInfo.IsFK = false;
                     break;

                case InsuranceBonusField:
                     resInfo.Caption = "Страховая премия";
                     break;

                case InsuranceRemarkField:
                     resInfo.Caption = "Примечание";
                     resInfo.MaxLength = 4000;
                     resInfo.IsNullable = true;
                     break;

                // RegionId is nullable and not flagged as a foreign key here, although
                // GetPropertyDescription later sets IsFK for it.
                case RegionIdField:
                     resInfo.Caption = "Регион";
                     resInfo.IsNullable = true;
                     break;

                // Every field without a case, such as Id, Timestamp, ChangeUserId, ChangeDate,
                // Gid, IsPayd, ReviseInsuranceRemark, SROMemberFormId and
                // MemberFellowDocumentHistoryId, is hidden and read-only, so adding an editable
                // column needs a new case here.
                default:
                    resInfo.IsHidden = true;
                    resInfo.IsOnlyRead = true;
                    break;
            }
            return resInfo;
        }

        /// <summary>
        /// Adds lookup sources to the base description for the fields edited through a picker;
        /// fields without a case return the base description unchanged.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            TelreDor.WCFServer.DataContracts.Base.Info.EntityPropertyInfo resInfo = base.GetPropertyDescription(propertyName);

            switch (propertyName)
            {
                case SROIdField:
                     resInfo.IsFK = true;
                     resInfo.LookUpType = TelreDor.WCFServer.DAL.Enums.LookUpSourceType.SRO;
                     break;
                     
                case InsuranceCompanyIdField:
                     resInfo.IsFK = true;
                     resInfo.LookUpType = TelreDor.WCFServer.DAL.Enums.LookUpSourceType.InsuranceCompany;
                     break;
                     
                case InsuranceTypeIdField:
                     resInfo.IsFK = true;
                     resInfo.LookUpType = TelreDor.WCFServer.DAL.Enums.LookUpSourceType.InsuranceType;
                     break;
 
                case InsuranceClassProgrammIdField:
                     resInfo.IsFK = false;
                     resInfo.LookUpType = TelreDor.WCFServer.DAL.Enums.LookUpSourceType.InsuranceClassProgram;
                     // The programme lookup is filtered by this row's current InsuranceCompanyId,
                     // so the description reflects the insurer at the time it is requested; after
                     // the insurer changes, a fresh description is needed to get matching
                     // programmes.
                     resInfo.FilterList[InsuranceCompanyIdField].Value = this.InsuranceCompanyId;
                     break;
                     
                case RegionIdField:
                     resInfo.IsFK = true;
                     resInfo.LookUpType = TelreDor.WCFServer.DAL.Enums.LookUpSourceType.Region;
                     break;
                     
            }
            
            return resInfo;
        }

        public override string GetDescription()
        {
            // Dates are shown without time using ToShortDateString, so the format follows the
            // current culture of the thread that calls this.
            return String.Format("Страховка номер {0} с {1} по {2}", Number, StartDate.Date.ToShortDateString(), EndDate.Date.ToShortDateString());
        }
        #endregion

        #region Equals
        /// <summary>
        /// Two rows count as the same record when the base comparison says so, or when they belong
        /// to the same SRO, have the same Number and start on the same day.
        /// </summary>
        public override bool DBEquals(TelreDor.WCFServer.DataContracts.Base.StateEntity objEntity)
        {
            var otherMemberInsurance = objEntity as T_SROMemberInsurance;
            // Number is compared with ordinal, case-sensitive string equality and StartDate by
            // date only; for example SROId 5, Number A-1 starting at 09:00 and at 17:00 on the
            // same day match even with different Ids, while a-1 and A-1 do not. A null or
            // non-insurance argument leaves only the base result.
            return base.DBEquals(objEntity) ||
                   (otherMemberInsurance != null && this.SROId == otherMemberInsurance.SROId && this.Number == otherMemberInsurance.Number && this.StartDate.Date == otherMemberInsurance.StartDate.Date);
        }
        #endregion
	}
}
#pragma warning restore 1591
