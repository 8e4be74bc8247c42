/*
 * Maps one row of dbo.T_SROMemberWorkerEducation, an education record of a worker, for LINQ to SQL
 * and sends it over WCF as a data contract. Each mapped setter raises change notifications through
 * the StateEntity base around the write. Four association properties keep the key columns and the
 * parents' child collections consistent: the worker, the education training type, the education
 * type, and the user behind ChangeUserId. EndYear is a computed, year-only view over DateEnd. The
 * overrides at the end supply captions, lengths and lookup sources to the base class's property
 * metadata, format the record as text, and decide when two records hold the same certificate.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL.Enums;

	/// <summary>
	/// The navigation properties carry no DataMember, so a serialized record holds only the four
	/// key values and none of the parent objects.
	/// </summary>
	[Table(Name="dbo.T_SROMemberWorkerEducation")]
    [DataContract]
    public class T_SROMemberWorkerEducation : StateEntity {
		
		/// <summary>
		/// Initialize resets all four entity references; OnDeserializing repeats this because the
		/// data contract serializer skips constructors.
		/// </summary>
		public T_SROMemberWorkerEducation()
		{
			Initialize();		
		}

        /// <summary>
        /// EndYearField names a computed property that has no column; the other names match mapped
        /// properties and serve both change notifications and the metadata switches.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string EducationTypeIdField = "EducationTypeId";
        public const string SROMemberWorkerIdField = "SROMemberWorkerId";
        public const string EducationTrainingTypeIdField = "EducationTrainingTypeId";
        public const string DateEndField = "DateEnd";
        public const string CertificateNumberField = "CertificateNumber";
        public const string DescriptionField = "Description";
        public const string EducationOrganizationNameField = "EducationOrganizationName";
        public const string ProfessionNameField = "ProfessionName";
        public const string GidField = "Gid";
        public const string T_SROMemberWorkerField = "T_SROMemberWorker";
        public const string T_SYS_EducationTrainingTypeField = "T_SYS_EducationTrainingType";
        public const string T_SYS_EducationTypeField = "T_SYS_EducationType";
        public const string T_UserField = "T_User";
        public const string EndYearField = "EndYear";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private int _EducationTypeId;
		private int _SROMemberWorkerId;
		private int _EducationTrainingTypeId;
		private System.DateTime _DateEnd;
		private string _CertificateNumber;
		private string _Description;
		private string _EducationOrganizationName;
		private string _ProfessionName;
		private System.Guid _Gid;
		private EntityRef<T_SROMemberWorker> _T_SROMemberWorker;
		private EntityRef<T_SYS_EducationTrainingType> _T_SYS_EducationTrainingType;
		private EntityRef<T_SYS_EducationType> _T_SYS_EducationType;
		private EntityRef<T_User> _T_User;

		/// <summary>
		/// Identity key assigned by the database on insert, then copied back into this object by
		/// AutoSync.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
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
		/// A rowversion column marked IsVersion; it is the only value checked for concurrency,
		/// since every other column has UpdateCheck.Never.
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
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					// Here ChangeUserId is also the key of the T_User association, so once that
					// user reference is loaded or assigned this setter throws, and T_User must be
					// set instead.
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
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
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
		
		[Column(Storage="_EducationTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int EducationTypeId
		{
			get
			{
				return this._EducationTypeId;
			}
			set
			{
				if ((this._EducationTypeId != value))
				{
					// Once the education type reference is loaded or assigned, this throws;
					// assigning T_SYS_EducationType updates the key instead.
					if (this._T_SYS_EducationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationTypeId = value;
					this.SendPropertyChanged(EducationTypeIdField);
				}
			}
		}
		
		[Column(Storage="_SROMemberWorkerId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public int SROMemberWorkerId
		{
			get
			{
				return this._SROMemberWorkerId;
			}
			set
			{
				if ((this._SROMemberWorkerId != value))
				{
					if (this._T_SROMemberWorker.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberWorkerId = value;
					this.SendPropertyChanged(SROMemberWorkerIdField);
				}
			}
		}
		
		[Column(Storage="_EducationTrainingTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public int EducationTrainingTypeId
		{
			get
			{
				return this._EducationTrainingTypeId;
			}
			set
			{
				if ((this._EducationTrainingTypeId != value))
				{
					// Once the training type reference is loaded or assigned, this throws;
					// assigning T_SYS_EducationTrainingType updates the key instead.
					if (this._T_SYS_EducationTrainingType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationTrainingTypeId = value;
					this.SendPropertyChanged(EducationTrainingTypeIdField);
				}
			}
		}
		
		/// <summary>
		/// EndYear also writes this value and always stores January 1 of the chosen year, so any
		/// day and month set here are lost after an EndYear write.
		/// </summary>
		[DataMember(Order=8)]
		[Column(Storage="_DateEnd", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateEnd
		{
			get
			{
				return this._DateEnd;
			}
			set
			{
				if ((this._DateEnd != value))
				{
					this.SendPropertyChanging();
					this._DateEnd = value;
					this.SendPropertyChanged(DateEndField);
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters. The same limit is repeated as MaxLength in
		/// CreatePropertyDescription, as are 4000 and 500 for the next three strings, so each pair
		/// must change together.
		/// </summary>
		[Column(Storage="_CertificateNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public string CertificateNumber
		{
			get
			{
				return this._CertificateNumber;
			}
			set
			{
				if ((this._CertificateNumber != value))
				{
					this.SendPropertyChanging();
					this._CertificateNumber = value;
					this.SendPropertyChanged(CertificateNumberField);
				}
			}
		}
		
		[Column(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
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
		
		[Column(Storage="_EducationOrganizationName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public string EducationOrganizationName
		{
			get
			{
				return this._EducationOrganizationName;
			}
			set
			{
				if ((this._EducationOrganizationName != value))
				{
					this.SendPropertyChanging();
					this._EducationOrganizationName = value;
					this.SendPropertyChanged(EducationOrganizationNameField);
				}
			}
		}
		
		[Column(Storage="_ProfessionName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public string ProfessionName
		{
			get
			{
				return this._ProfessionName;
			}
			set
			{
				if ((this._ProfessionName != value))
				{
					this.SendPropertyChanging();
					this._ProfessionName = value;
					this.SendPropertyChanged(ProfessionNameField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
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
		
		[Association(Name="FK_T_SROMemberWorkerEducation_T_SROMemberWorker", Storage="_T_SROMemberWorker", ThisKey="SROMemberWorkerId", IsForeignKey=true)]
		public T_SROMemberWorker T_SROMemberWorker
		{
			get
			{
				return this._T_SROMemberWorker.Entity;
			}
			set
			{
				T_SROMemberWorker previousValue = this._T_SROMemberWorker.Entity;
				// The second test lets the first assignment run even when old and new are both
				// null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_SROMemberWorker.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old worker's
						// collection, so it no longer points at that worker during the removal.
						this._T_SROMemberWorker.Entity = null;
						previousValue.T_SROMemberWorkerEducation.Remove(this);
					}
					this._T_SROMemberWorker.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorkerEducation.Add(this);
						// The key field is written directly because its property setter would
						// throw now that the reference is assigned.
						this._SROMemberWorkerId = value.Id;
					}
					else
					{
						// The key column is NOT NULL, so detaching the worker leaves 0 as the key.
						this._SROMemberWorkerId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberWorkerField);
				}
			}
		}
		
		[Association(Name="FK_T_SROMemberWorkerEducation_T_SYS_EducationTrainingType", Storage="_T_SYS_EducationTrainingType", ThisKey="EducationTrainingTypeId", IsForeignKey=true)]
		public T_SYS_EducationTrainingType T_SYS_EducationTrainingType
		{
			get
			{
				return this._T_SYS_EducationTrainingType.Entity;
			}
			set
			{
				T_SYS_EducationTrainingType previousValue = this._T_SYS_EducationTrainingType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EducationTrainingType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EducationTrainingType.Entity = null;
						previousValue.T_SROMemberWorkerEducation.Remove(this);
					}
					this._T_SYS_EducationTrainingType.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorkerEducation.Add(this);
						// This copies the training type's Id into the key without going through
						// the guarded setter.
						this._EducationTrainingTypeId = value.Id;
					}
					else
					{
						this._EducationTrainingTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_EducationTrainingTypeField);
				}
			}
		}
		
		[Association(Name="FK_T_SROMemberWorkerEducation_T_SYS_EducationType", Storage="_T_SYS_EducationType", ThisKey="EducationTypeId", IsForeignKey=true)]
		public T_SYS_EducationType T_SYS_EducationType
		{
			get
			{
				return this._T_SYS_EducationType.Entity;
			}
			set
			{
				T_SYS_EducationType previousValue = this._T_SYS_EducationType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EducationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EducationType.Entity = null;
						previousValue.T_SROMemberWorkerEducation.Remove(this);
					}
					this._T_SYS_EducationType.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorkerEducation.Add(this);
						// This copies the education type's Id into the key without going through
						// the guarded setter.
						this._EducationTypeId = value.Id;
					}
					else
					{
						this._EducationTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_EducationTypeField);
				}
			}
		}
		
		[Association(Name="FK_T_SROMemberWorkerEducation_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Because ChangeUserId doubles as this association's key, assigning a user
				// overwrites the audit user id with that user's Id, and assigning null sets it to
				// 0.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_SROMemberWorkerEducation.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorkerEducation.Add(this);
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
		
		private void Initialize() {
			this._T_SROMemberWorker = default(EntityRef<T_SROMemberWorker>);
			this._T_SYS_EducationTrainingType = default(EntityRef<T_SYS_EducationTrainingType>);
			this._T_SYS_EducationType = default(EntityRef<T_SYS_EducationType>);
			this._T_User = default(EntityRef<T_User>);
		}

        /// <summary>
        /// Runs before the serializer fills the fields, so all four references start empty.
        /// </summary>
        [OnDeserializing, EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context) {
            Initialize();
        }
        
        /// <summary>
        /// EndYear has no Column and no DataMember, so it is neither stored nor serialized; it only
        /// reads and writes DateEnd.
        /// </summary>
        public decimal EndYear
        {
            // Only the year is returned; for example, a DateEnd of 2015-06-30 reads as 2015.
            get { return this.DateEnd.Year; }
            set
            {
                // Convert.ToInt32 rounds a fractional decimal to the nearest integer, with ties
                // going to the even number, so 2014.5 gives 2014 and 2015.5 gives 2016. A year
                // outside 1 to 9999 makes the DateTime constructor throw
                // ArgumentOutOfRangeException.
                DateTime newValue = new DateTime(Convert.ToInt32(value), 1, 1);

                // The comparison uses the full date, so writing back the same year can still
                // change a mid-year date. With DateEnd 2015-06-30, setting 2015 stores 2015-01-01;
                // only an exact January 1 match returns early.
                if (newValue == this.DateEnd)
                {
                    return;
                }

                // The DateEnd setter raises its own notifications as well, so one change reports
                // both DateEnd and EndYear.
                this.SendPropertyChanging();
                this.DateEnd = newValue;
                this.SendPropertyChanged(EndYearField);
            }
        }

        public override string ToString()
        {
            // String.Join writes null entries as empty text, so a record without a profession
            // gives "A, , C".
            return String.Join(", ", new string[] {EducationOrganizationName, ProfessionName, CertificateNumber});
    }


        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            // Seven properties get captions and stay visible. The four strings are also nullable,
            // with MaxLength equal to their column size. Every other name, including Id, the audit
            // columns, Gid, SROMemberWorkerId and EndYear, becomes hidden and read-only.
            EntityPropertyInfo propertyDescription = base.CreatePropertyDescription(propertyName);

            switch (propertyName)
            {
                case EducationTypeIdField: propertyDescription.Caption = "Вид"; propertyDescription.IsFK = true; break;
                case EducationTrainingTypeIdField: propertyDescription.Caption = "Тип"; propertyDescription.IsFK = true; break;
                case DateEndField: propertyDescription.Caption = "Дата окончания"; break;
                case CertificateNumberField: propertyDescription.Caption = "Номер диплома"; propertyDescription.MaxLength = 50; propertyDescription.IsNullable = true; break;
                case DescriptionField: propertyDescription.Caption = "Примечание"; propertyDescription.MaxLength = 4000; propertyDescription.IsNullable = true; break;
                case EducationOrganizationNameField: propertyDescription.Caption = "Образовательное учреждение"; propertyDescription.MaxLength = 500; propertyDescription.IsNullable = true; break;
                case ProfessionNameField: propertyDescription.Caption = "Специальность"; propertyDescription.MaxLength = 500; propertyDescription.IsNullable = true; break;
                default:
                {
                    propertyDescription.IsHidden = true;
                    propertyDescription.IsOnlyRead = true;
                }
                break;
            }

            return propertyDescription;

        }

        public override string GetDescription()
        {
            // A null organization name or certificate number is formatted as empty text.
            return String.Format("ОУ: {0} Диплом: {1}", EducationOrganizationName, CertificateNumber);
        }


        // свойства, которые нужно указать сверхумно           
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            EntityPropertyInfo info = base.GetPropertyDescription(propertyName);

            // This adds lookup sources for the two type keys; the worker key and ChangeUserId keep
            // whatever the base returns.
            switch (propertyName)
            {
                case EducationTypeIdField: info.IsFK = true; info.LookUpType = LookUpSourceType.EducationType; break;
                case EducationTrainingTypeIdField: info.IsFK = true; info.LookUpType = LookUpSourceType.EducationTrainingType; break;


            }


            return info;
        }

        public override bool DBEquals(StateEntity objEntity)
        {
            T_SROMemberWorkerEducation obj = objEntity as T_SROMemberWorkerEducation;
            // A match needs a non-empty certificate number on this record, so records without one
            // are duplicates only when the base comparison says so. The string == comparison is
            // ordinal and case-sensitive: "A-1" matches "A-1", but "a-1" does not.
            return base.DBEquals(objEntity) || (obj != null && !string.IsNullOrEmpty(this.CertificateNumber) && this.CertificateNumber == obj.CertificateNumber);
        }
	}
}
#pragma warning restore 1591
