/*
 * Maps two LINQ to SQL tables, a total record and its detail rows, into entities that also travel
 * as WCF data contracts. Column properties store into private fields and raise the base class's
 * SendPropertyChanging/SendPropertyChanged around each real change. Properties without a
 * ColumnAttribute are carried only in the contract or computed on read. The total owns an
 * EntitySet of details whose attach/detach callbacks set each detail's back-reference, and the
 * detail's reference setter adds or removes itself from that set and copies the parent's Id into
 * its key, so both ends stay in step whichever side is changed. Initialize runs from the
 * constructors and again from OnDeserializing, because the DataContractSerializer creates objects
 * without running constructors.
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
	using TelreDor.Common.Consts;
		
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationProgramFormNumberTwoTotal")]
	[DataContract]
	public class T_EducationProgramFormNumberTwoTotal : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_EducationProgramFormNumberTwoTotal()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Property names as strings, for code that refers to members by name; the list covers the
		/// unmapped and computed properties and the associations as well as the columns.
		/// </summary>
		public const string SubmitDateFromField = "SubmitDateFrom";

		public const string SubmitDateToField = "SubmitDateTo";
		
		public const string StatusField = "Status";
		
		public const string OrganizationNameField = "OrganizationName";
		
		public const string StudentCountField = "StudentCount";
		
		public const string CustomSubmitDateField = "CustomSubmitDate";
		
		public const string SROMemberIdField = "SROMemberId";
		
		public const string SROMemberFullNameField = "SROMemberFullName";		
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string SROMemberFormIdField = "SROMemberFormId";
		
		public const string INNField = "INN";
		
		public const string SubmitDateField = "SubmitDate";
		
		public const string YearField = "Year";
		
		public const string OfficialEmailField = "OfficialEmail";
		
		public const string ContactFIOField = "ContactFIO";
		
		public const string ContactEmailField = "ContactEmail";
		
		public const string ContactPhoneField = "ContactPhone";
		
		public const string ContactFaxField = "ContactFax";
		
		public const string ClientIPAddressField = "ClientIPAddress";
		
		public const string IsDeletedField = "IsDeleted";
		
		public const string GidField = "Gid";
		
		public const string T_SROMemberFormField = "T_SROMemberForm";
		
		public const string T_EducationProgramFormNumberTwoTotalDetailField = "T_EducationProgramFormNumberTwoTotalDetail";
		
		/// <summary>
		/// Backing fields named in each ColumnAttribute's Storage, so LINQ to SQL reads and writes
		/// them directly when materializing and saving, without going through the setters.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _SROMemberFormId;
		
		private string _INN;
		
		private System.DateTime _SubmitDate;
		
		private int _Year;
		
		private string _OfficialEmail;
		
		private string _ContactFIO;
		
		private string _ContactEmail;
		
		private string _ContactPhone;
		
		private string _ContactFax;
		
		private string _ClientIPAddress;
		
		private System.Nullable<bool> _IsDeleted;
		
		private System.Guid _Gid;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		private EntitySet<T_EducationProgramFormNumberTwoTotalDetail> _T_EducationProgramFormNumberTwoTotalDetail;

		/// <summary>
		/// No ColumnAttribute, so LINQ to SQL neither loads nor saves these four; they hold values
		/// only when code sets them, and reach the client through the data contract.
		/// </summary>
		[DataMember]
		public string OrganizationName { get; set; }
		
		[DataMember]
		public int StudentCount { get; set; }
		
		[DataMember]
		public int SROMemberId { get; set; }
		
		[DataMember]
		public string SROMemberFullName { get; set; }
		
		/// <summary>
		/// Computed from SubmitDate on each read as two-digit day and month, four-digit year and a
		/// 24-hour time; it has no DataMember, so it is not serialized.
		/// </summary>
		public string CustomSubmitDate
		{
			get { return SubmitDate.ToString("dd.MM.yyyy HH:mm:ss"); }
		}

		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert reads the new value back
		/// after insert, and UpdateCheck.Never keeps it out of concurrency checks, which rely on
		/// Timestamp instead.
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
				// The equality test means assigning the current value raises no notifications;
				// otherwise Changing is raised before the field is written and Changed with the
				// property name after, a pattern every column setter here follows.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// IsVersion marks this rowversion as the optimistic-concurrency token that LINQ to SQL
		/// compares on update and delete; the database generates it and AutoSync.OnInsert copies it
		/// back after insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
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
					// Once the T_SROMemberForm reference is loaded or assigned, the key may no
					// longer be set directly, except when ClientSettings.IsQuicklyClient is true;
					// then the id changes while the referenced T_SROMemberForm stays as it was.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged("SROMemberFormId");
				}
			}
		}
		
		/// <summary>
		/// The 20-character NOT NULL limit lives only in the mapping; the setter accepts any
		/// string, including null, and only the database rejects it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubmitDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 5)]
		public System.DateTime SubmitDate
		{
			get
			{
				return this._SubmitDate;
			}
			set
			{
				if ((this._SubmitDate != value))
				{
					this.SendPropertyChanging();
					this._SubmitDate = value;
					this.SendPropertyChanged("SubmitDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 6)]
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
		/// OfficialEmail and the other contact columns apart from ContactFIO allow NULL, so null is
		/// a valid stored value for them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficialEmail", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 7)]
		public string OfficialEmail
		{
			get
			{
				return this._OfficialEmail;
			}
			set
			{
				if ((this._OfficialEmail != value))
				{
					this.SendPropertyChanging();
					this._OfficialEmail = value;
					this.SendPropertyChanged("OfficialEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFIO", DbType="NVarChar(2048) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 8)]
		public string ContactFIO
		{
			get
			{
				return this._ContactFIO;
			}
			set
			{
				if ((this._ContactFIO != value))
				{
					this.SendPropertyChanging();
					this._ContactFIO = value;
					this.SendPropertyChanged("ContactFIO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 9)]
		public string ContactEmail
		{
			get
			{
				return this._ContactEmail;
			}
			set
			{
				if ((this._ContactEmail != value))
				{
					this.SendPropertyChanging();
					this._ContactEmail = value;
					this.SendPropertyChanged("ContactEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPhone", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 10)]
		public string ContactPhone
		{
			get
			{
				return this._ContactPhone;
			}
			set
			{
				if ((this._ContactPhone != value))
				{
					this.SendPropertyChanging();
					this._ContactPhone = value;
					this.SendPropertyChanged("ContactPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFax", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 11)]
		public string ContactFax
		{
			get
			{
				return this._ContactFax;
			}
			set
			{
				if ((this._ContactFax != value))
				{
					this.SendPropertyChanging();
					this._ContactFax = value;
					this.SendPropertyChanged("ContactFax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientIPAddress", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 12)]
		public string ClientIPAddress
		{
			get
			{
				return this._ClientIPAddress;
			}
			set
			{
				if ((this._ClientIPAddress != value))
				{
					this.SendPropertyChanging();
					this._ClientIPAddress = value;
					this.SendPropertyChanged("ClientIPAddress");
				}
			}
		}
		
		/// <summary>
		/// Tri-state flag: null, false and true are all distinct values, and a change between any
		/// two of them raises notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 13)]
		public System.Nullable<bool> IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged("IsDeleted");
				}
			}
		}
		
		/// <summary>
		/// Not marked IsDbGenerated, so whatever value is assigned here is what gets inserted into
		/// the NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 14)]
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
		/// Foreign-key side of the link to T_SROMemberForm; it has no DataMember, so the referenced
		/// form does not travel with the contract, only SROMemberFormId does.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoTotal_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				// Proceeds when a different entity is given, or when the reference was never
				// loaded or assigned, so even assigning null to an untouched reference marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clears the reference before removing this record from the old form's
					// collection, so that any callback setting this property back to null finds
					// nothing left to change.
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_EducationProgramFormNumberTwoTotal.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgramFormNumberTwoTotal.Add(this);
						// Writes the key field directly, because the SROMemberFormId setter would
						// throw now that the reference holds a value.
						this._SROMemberFormId = value.Id;
					}
					else
					{
						// With no form the key becomes 0; the column is NOT NULL, so 0 is what
						// would be saved unless another form is assigned first.
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberForm");
				}
			}
		}

        /// <summary>
        /// EmitDefaultValue=false leaves the member out of the message whenever the getter returns
        /// null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 15)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoTotalDetail_T_EducationProgramFormNumberTwoTotal", Storage="_T_EducationProgramFormNumberTwoTotalDetail", OtherKey="EducationProgramFormNumberTwoTotalId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationProgramFormNumberTwoTotalDetail> T_EducationProgramFormNumberTwoTotalDetail
		{
			get
			{
                // While serializing, a set that was never loaded or assigned is reported as null,
                // so the serializer skips it instead of enumerating the set; outside serialization
                // the set itself is always returned.
                if (serializing &&
                    !this._T_EducationProgramFormNumberTwoTotalDetail.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._T_EducationProgramFormNumberTwoTotalDetail;
			}
			set
			{
				// Assign replaces the set's contents, and each detail added or removed goes
				// through the attach or detach callback below, which relinks that detail.
				this._T_EducationProgramFormNumberTwoTotalDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a detail is added; setting the detail's back-reference
		/// makes its setter copy this record's Id into the detail's
		/// EducationProgramFormNumberTwoTotalId.
		/// </summary>
		private void attach_T_EducationProgramFormNumberTwoTotalDetail(T_EducationProgramFormNumberTwoTotalDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgramFormNumberTwoTotal = this;
		}
		
		/// <summary>
		/// Called when a detail is removed; clearing its back-reference resets the detail's key to
		/// 0.
		/// </summary>
		private void detach_T_EducationProgramFormNumberTwoTotalDetail(T_EducationProgramFormNumberTwoTotalDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgramFormNumberTwoTotal = null;
		}

        /// <summary>
        /// A default EntityRef counts as neither loaded nor assigned, which is what lets the key
        /// setters accept direct values; the set is built with this instance's callbacks so that
        /// relinking works.
        /// </summary>
        private void Initialize()
        {
            this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            // Without this, a deserialized instance would hold a null set and the setter's Assign
            // call would throw a NullReferenceException.
            this._T_EducationProgramFormNumberTwoTotalDetail = new EntitySet<T_EducationProgramFormNumberTwoTotalDetail>(this.attach_T_EducationProgramFormNumberTwoTotalDetail, this.detach_T_EducationProgramFormNumberTwoTotalDetail);
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// True only between OnSerializing and OnSerialized for this instance; the detail getter
		/// reads it to decide whether to hide an unloaded set.
		/// </summary>
		bool serializing = false;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}
	}

	/// <summary>
	/// Detail row of a total, linked to it and to T_EducationProgram through two foreign keys; it
	/// uses the same setter and relinking pattern as the total, but has no serialization flag.
	/// </summary>
	[DataContract]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationProgramFormNumberTwoTotalDetail")]
	public class T_EducationProgramFormNumberTwoTotalDetail : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_EducationProgramFormNumberTwoTotalDetail()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Name constants for this entity; EducationProgramTypeFullNameFiled keeps its spelling,
		/// and its value matches the property name.
		/// </summary>
		public const string CodeField = "Code";
		
        public const string ProgramNameField = "ProgramName";
		
        public const string OrganizationNameField = "OrganizationName";
		
        public const string OrganizationCityField = "OrganizationCity";
		
		public const string OrganizationFullNameField = "OrganizationFullName";
		
        public const string DateBeginField = "DateBegin";

        public const string DateEndField = "DateEnd";
		
		public const string EducationProgramTypeFullNameFiled = "EducationProgramTypeFullName";
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string EducationProgramFormNumberTwoTotalIdField = "EducationProgramFormNumberTwoTotalId";
		
        public const string EducationProgramIdField = "EducationProgramId";

        public const string StudentCountField = "StudentCount";
		
		public const string IsDeletedField = "IsDeleted";
		
		public const string GidField = "Gid";
		
		public const string T_EducationProgramField = "T_EducationProgram";
		
		public const string T_EducationProgramFormNumberTwoTotalField = "T_EducationProgramFormNumberTwoTotal";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _EducationProgramFormNumberTwoTotalId;
		
		private int _EducationProgramId;
		
		private System.Nullable<int> _StudentCount;
		
		private System.Nullable<bool> _IsDeleted;
		
		private System.Guid _Gid;
		
		private EntityRef<T_EducationProgram> _T_EducationProgram;
		
		private EntityRef<T_EducationProgramFormNumberTwoTotal> _T_EducationProgramFormNumberTwoTotal;

		/// <summary>
		/// Unmapped values, including the dates, that exist only in memory and in the contract;
		/// they are empty until code fills them.
		/// </summary>
		[DataMember]
		public string Code { get; set; }
		
		[DataMember]
        public string ProgramName { get; set; }
		
		[DataMember]
        public string OrganizationName { get; set; }
		
		[DataMember]
        public string OrganizationCity { get; set; }

		[DataMember]
		public System.DateTime DateBegin { get; set; }

		[DataMember]
		public System.DateTime DateEnd { get; set; }

		/// <summary>
		/// A non-breaking space joins the abbreviation to the city so a line wrap cannot split
		/// them; string.Format renders a null name or city as empty text, and the result is not
		/// serialized.
		/// </summary>
		public string OrganizationFullName
		{
			get { return string.Format("{0}, г.\u00A0{1}", OrganizationName, OrganizationCity); }
		}
		
		public string EducationProgramTypeFullName
		{
			// Trims spaces from Code and then any trailing dots before adding one dot back, so
			// Code " 1.2. " with ProgramName "X" yields "1.2. X"; Code must not be null, or Trim
			// throws.
			get { return string.Format("{0}. {1}", Code.Trim().TrimEnd('.'), ProgramName); }
		}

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
		
		/// <summary>
		/// Unlike the total's SROMemberFormId, this key has no client exemption: it throws whenever
		/// the total reference is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationProgramFormNumberTwoTotalId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
		public int EducationProgramFormNumberTwoTotalId
		{
			get
			{
				return this._EducationProgramFormNumberTwoTotalId;
			}
			set
			{
				if ((this._EducationProgramFormNumberTwoTotalId != value))
				{
					if (this._T_EducationProgramFormNumberTwoTotal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationProgramFormNumberTwoTotalId = value;
					this.SendPropertyChanged("EducationProgramFormNumberTwoTotalId");
				}
			}
		}
		
		/// <summary>
		/// Same rule for the program key: direct assignment is allowed only while
		/// T_EducationProgram is untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationProgramId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
		public int EducationProgramId
		{
			get
			{
				return this._EducationProgramId;
			}
			set
			{
				if ((this._EducationProgramId != value))
				{
					if (this._T_EducationProgram.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationProgramId = value;
					this.SendPropertyChanged("EducationProgramId");
				}
			}
		}
		
		/// <summary>
		/// Nullable here, so a detail may have no student count, while the total's StudentCount is
		/// an unmapped int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentCount", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 5)]
		public System.Nullable<int> StudentCount
		{
			get
			{
				return this._StudentCount;
			}
			set
			{
				if ((this._StudentCount != value))
				{
					this.SendPropertyChanging();
					this._StudentCount = value;
					this.SendPropertyChanged("StudentCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 6)]
		public System.Nullable<bool> IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged("IsDeleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 7)]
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
		/// Keeps this detail in the chosen program's T_EducationProgramFormNumberTwoTotalDetail
		/// collection and copies the program's Id into EducationProgramId; null resets the key to
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoTotalDetail_T_EducationProgram", Storage="_T_EducationProgram", ThisKey="EducationProgramId", IsForeignKey=true)]
		public T_EducationProgram T_EducationProgram
		{
			get
			{
				return this._T_EducationProgram.Entity;
			}
			set
			{
				T_EducationProgram previousValue = this._T_EducationProgram.Entity;
				if (((previousValue != value) 
							|| (this._T_EducationProgram.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the Remove call so that any callback clearing this
						// reference sees no change to make.
						this._T_EducationProgram.Entity = null;
						previousValue.T_EducationProgramFormNumberTwoTotalDetail.Remove(this);
					}
					this._T_EducationProgram.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgramFormNumberTwoTotalDetail.Add(this);
						this._EducationProgramId = value.Id;
					}
					else
					{
						this._EducationProgramId = default(int);
					}
					this.SendPropertyChanged("T_EducationProgram");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of the total's detail collection; assigning a total adds this detail to its
		/// set and takes its Id as the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoTotalDetail_T_EducationProgramFormNumberTwoTotal", Storage="_T_EducationProgramFormNumberTwoTotal", ThisKey="EducationProgramFormNumberTwoTotalId", IsForeignKey=true)]
		public T_EducationProgramFormNumberTwoTotal T_EducationProgramFormNumberTwoTotal
		{
			get
			{
				return this._T_EducationProgramFormNumberTwoTotal.Entity;
			}
			set
			{
				T_EducationProgramFormNumberTwoTotal previousValue = this._T_EducationProgramFormNumberTwoTotal.Entity;
				if (((previousValue != value) 
							|| (this._T_EducationProgramFormNumberTwoTotal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Remove on the old total's set runs its detach callback, which assigns
						// null here; the reference is already null and counted as assigned, so
						// that nested call changes nothing.
						this._T_EducationProgramFormNumberTwoTotal.Entity = null;
						previousValue.T_EducationProgramFormNumberTwoTotalDetail.Remove(this);
					}
					this._T_EducationProgramFormNumberTwoTotal.Entity = value;
					if ((value != null))
					{
						// Add runs the new total's attach callback, which assigns this same total
						// back; the reference already holds it, so that nested call does nothing,
						// and the key is copied directly afterwards.
						value.T_EducationProgramFormNumberTwoTotalDetail.Add(this);
						this._EducationProgramFormNumberTwoTotalId = value.Id;
					}
					else
					{
						this._EducationProgramFormNumberTwoTotalId = default(int);
					}
					this.SendPropertyChanged("T_EducationProgramFormNumberTwoTotal");
				}
			}
		}
		
		/// <summary>
		/// Resets both references to the unloaded, unassigned state so that both key setters accept
		/// direct values until a reference is set.
		/// </summary>
		private void Initialize()
		{
			this._T_EducationProgram = default(EntityRef<T_EducationProgram>);
			this._T_EducationProgramFormNumberTwoTotal = default(EntityRef<T_EducationProgramFormNumberTwoTotal>);
        }

        /// <summary>
        /// Runs before deserialized members are written; only the scalar values travel, because
        /// neither reference has a DataMember.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
