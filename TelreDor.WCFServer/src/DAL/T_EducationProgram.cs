/*
 * Defines the LINQ to SQL entity for one row of dbo.T_EducationProgram, which is also a WCF data
 * contract, so the same object is loaded from the database and sent over the wire. Scalar columns
 * are kept in private fields. Each foreign-key column has an EntityRef or EntitySet that stays in
 * step with it through paired setters and attach/detach callbacks. The serialization hooks let
 * loaded child sets travel while unloaded ones are left out. Extra unmapped members and computed
 * strings carry names, sums and display labels built from those members and the dates.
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
	using System.Runtime.Serialization;
	using System;

	using TelreDor.WCFServer.DataContracts;

	/// <summary>
	/// Mapped to the dbo.T_EducationProgram table and serialized as a data contract. The setters
	/// call SendPropertyChanging and SendPropertyChanged from the StateEntity base before and after
	/// each real change.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationProgram")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_EducationProgram : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		/// <summary>
		/// Member names as string constants, so other code can refer to a column or property
		/// without a literal; each value matches the property of the same name exactly.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string SROIdField = "SROId";

		public const string EducationalProgramTypeIdField = "EducationalProgramTypeId";

		public const string EducationalOrganizationIdField = "EducationalOrganizationId";

		public const string DateBeginField = "DateBegin";

		public const string DateEndField = "DateEnd";

		public const string IsPublicField = "IsPublic";

		public const string IsOutsideProgramField = "IsOutsideProgram";

		public const string WasPublishedField = "WasPublished";

		public const string EducationOrganizationContactIdField = "EducationOrganizationContactId";

		public const string StatusIdField = "StatusId";

		public const string PrintGroupNumberField = "PrintGroupNumber";

		public const string GidField = "Gid";

		/// <summary>
		/// Names of the association properties, the five single references and the five child sets
		/// declared below.
		/// </summary>
		public const string T_CompanyField = "T_Company";

		public const string T_EducationalOrganizationField = "T_EducationalOrganization";

		public const string T_EducationOrganizationContactField = "T_EducationOrganizationContact";

		public const string T_EducationProgramTypeField = "T_EducationProgramType";

		public const string T_SYS_EducationProgramStatusField = "T_SYS_EducationProgramStatus";

		public const string T_EducationProgramDetailField = "T_EducationProgramDetail";

		public const string T_EducationProgramFactEducationField = "T_EducationProgramFactEducation";

		public const string T_EducationProgramFormNumberTwoLocalDetailField = "T_EducationProgramFormNumberTwoLocalDetail";

		public const string T_EducationProgramFormNumberTwoTotalDetailField = "T_EducationProgramFormNumberTwoTotalDetail";

		public const string T_EducationProgramSROMemberFormNotificationPrintHistoryField = "T_EducationProgramSROMemberFormNotificationPrintHistory";

		/// <summary>
		/// Names of the unmapped and computed members declared at the end of the class; none of
		/// these is a database column.
		/// </summary>
		public const string SROFullNameField = "SROFullName";

		public const string SROCodeField = "SROCode";

		public const string SROTypeField = "SROType";

		public const string EducationProgramTypeCodeField = "EducationProgramTypeCode";

		public const string EducationProgramTypeNameField = "EducationProgramTypeName";

		public const string EducationOrganizationShortNameField = "EducationOrganizationShortName";

		public const string EducationOrganizationNameField = "EducationOrganizationName";

		public const string EducationOrganizationCityField = "EducationOrganizationCity";

		public const string EducationOrganizationFullNameField = "EducationOrganizationFullName";

		public const string EducationOrganizationFullShortNameField = "EducationOrganizationFullShortName";

		public const string EducationProgramTypeFullNameField = "EducationProgramTypeFullName";

		public const string StatusField = "Status";

		public const string IsSumLoadField = "IsSumLoad";

		public const string TotalSumField = "TotalSum";

		public const string LocalSumField = "LocalSum";

		public const string FactSumField = "FactSum";

		public const string EducationProgramStudentListField = "EducationProgramStudentList";

		public const string EducationProgramEducationOrganizationNotificationField = "EducationProgramEducationOrganizationNotification";
		
		/// <summary>
		/// Backing stores named in each ColumnAttribute Storage setting; LINQ to SQL writes them
		/// directly when it materializes a row, so loading does not go through the setters or their
		/// checks.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Row version bytes from the database; no code in this class sets it except the property
		/// setter.
		/// </summary>
		private global::System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<int> _SROId;
		
		private int _EducationalProgramTypeId;
		
		private int _EducationalOrganizationId;
		
		private System.DateTime _DateBegin;
		
		private System.DateTime _DateEnd;
		
		private bool _IsPublic;
		
		private System.Nullable<bool> _IsOutsideProgram;
		
		private System.Nullable<bool> _WasPublished;

		private System.Nullable<int> _EducationOrganizationContactId;
		
		private int _StatusId;

		private System.Nullable<int> _PrintGroupNumber;

		private System.Guid _Gid;

		/// <summary>
		/// Single-entity references for the five foreign keys. Their default value means "neither
		/// loaded nor assigned", and the key setters test that state.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_EducationalOrganization> _T_EducationalOrganization;

		private EntityRef<T_EducationOrganizationContact> _T_EducationOrganizationContact;

		private EntityRef<T_EducationProgramType> _T_EducationProgramType;
		
		private EntityRef<T_SYS_EducationProgramStatus> _T_SYS_EducationProgramStatus;
		
		/// <summary>
		/// Child collections that point back at this program through EducationProgramId. Initialize
		/// creates them with attach and detach callbacks, and OnDeserializing creates them again.
		/// </summary>
		private EntitySet<T_EducationProgramDetail> _T_EducationProgramDetail;
		
		private EntitySet<T_EducationProgramFactEducation> _T_EducationProgramFactEducation;
		
		private EntitySet<T_EducationProgramFormNumberTwoLocalDetail> _T_EducationProgramFormNumberTwoLocalDetail;
		
		private EntitySet<T_EducationProgramFormNumberTwoTotalDetail> _T_EducationProgramFormNumberTwoTotalDetail;
		
		private EntitySet<T_EducationProgramSROMemberFormNotificationPrintHistory> _T_EducationProgramSROMemberFormNotificationPrintHistory;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; while set, child-set getters return
		/// null for sets that were never loaded or assigned.
		/// </summary>
		private bool serializing;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Runs Initialize so the EntitySet fields exist before any setter calls Assign on them.
		/// </summary>
		public T_EducationProgram()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity key that the database generates; AutoSync.OnInsert copies the new value back
		/// into _Id after an insert, so a new entity reads 0 until it has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Every setter follows this pattern and raises events only when the value really
				// differs, so assigning the current value is silent and never marks the entity as
				// changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the concurrency token. Every other column is
		/// UpdateCheck.Never, so an update is checked against this value alone, and a changed row
		/// version makes the submit fail with a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
		
		/// <summary>
		/// Optional key of the related T_Company row; null means no company is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					// The raw key may not change once the T_Company reference has been loaded or
					// assigned, because the key and the reference would then disagree; change the
					// link through the T_Company property instead, which updates both.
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
		/// Required key of the program type row; once the T_EducationProgramType reference is
		/// loaded or assigned, only that property may change it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationalProgramTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public int EducationalProgramTypeId
		{
			get
			{
				return this._EducationalProgramTypeId;
			}
			set
			{
				if ((this._EducationalProgramTypeId != value))
				{
					if (this._T_EducationProgramType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationalProgramTypeId = value;
					this.SendPropertyChanged("EducationalProgramTypeId");
				}
			}
		}
		
		/// <summary>
		/// Required key of the educational organization; guarded against divergence from
		/// T_EducationalOrganization in the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationalOrganizationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public int EducationalOrganizationId
		{
			get
			{
				return this._EducationalOrganizationId;
			}
			set
			{
				if ((this._EducationalOrganizationId != value))
				{
					if (this._T_EducationalOrganization.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationalOrganizationId = value;
					this.SendPropertyChanged("EducationalOrganizationId");
				}
			}
		}
		
		/// <summary>
		/// Start of the program; ProgramShortName shows it as a short date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateBegin", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.DateTime DateBegin
		{
			get
			{
				return this._DateBegin;
			}
			set
			{
				if ((this._DateBegin != value))
				{
					this.SendPropertyChanging();
					this._DateBegin = value;
					this.SendPropertyChanged("DateBegin");
				}
			}
		}
		
		/// <summary>
		/// End of the program, shown after the dash in ProgramShortName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEnd", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
					this.SendPropertyChanged("DateEnd");
				}
			}
		}
		
		/// <summary>
		/// Required flag, stored as bit NOT NULL, so it is false on a new entity until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool IsPublic
		{
			get
			{
				return this._IsPublic;
			}
			set
			{
				if ((this._IsPublic != value))
				{
					this.SendPropertyChanging();
					this._IsPublic = value;
					this.SendPropertyChanged("IsPublic");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit, so it has three states: true, false and null, the last meaning no value
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOutsideProgram", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public System.Nullable<bool> IsOutsideProgram
		{
			get
			{
				return this._IsOutsideProgram;
			}
			set
			{
				if ((this._IsOutsideProgram != value))
				{
					this.SendPropertyChanging();
					this._IsOutsideProgram = value;
					this.SendPropertyChanged("IsOutsideProgram");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit like IsOutsideProgram; null and false are different values to this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WasPublished", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.Nullable<bool> WasPublished
		{
			get
			{
				return this._WasPublished;
			}
			set
			{
				if ((this._WasPublished != value))
				{
					this.SendPropertyChanging();
					this._WasPublished = value;
					this.SendPropertyChanged("WasPublished");
				}
			}
		}
		
		/// <summary>
		/// Optional key of the contact person; guarded by the T_EducationOrganizationContact
		/// reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationOrganizationContactId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public System.Nullable<int> EducationOrganizationContactId
		{
			get
			{
				return this._EducationOrganizationContactId;
			}
			set
			{
				if ((this._EducationOrganizationContactId != value))
				{
					if (this._T_EducationOrganizationContact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationOrganizationContactId = value;
					this.SendPropertyChanged("EducationOrganizationContactId");
				}
			}
		}
		
		/// <summary>
		/// Required key into the status table; guarded by the T_SYS_EducationProgramStatus
		/// reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
					if (this._T_SYS_EducationProgramStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged("StatusId");
				}
			}
		}
		
		/// <summary>
		/// Optional number with no reference behind it, so any value can be set at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintGroupNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public System.Nullable<int> PrintGroupNumber
		{
			get
			{
				return this._PrintGroupNumber;
			}
			set
			{
				if ((this._PrintGroupNumber != value))
				{
					this.SendPropertyChanging();
					this._PrintGroupNumber = value;
					this.SendPropertyChanged("PrintGroupNumber");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable GUID column that the database does not generate, so a new entity holds
		/// Guid.Empty until code assigns one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
		/// Reference to the company named by SROId. It has no DataMember, so it is never
		/// serialized, and only the key travels.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The second condition lets the first assignment through even when the value
				// equals the current Entity, such as null to null, so the reference becomes marked
				// as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The stored entity is cleared before Remove, so any call back into this
					// setter during Remove sees null equal to null on an assigned reference and
					// returns without recursing.
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_EducationProgram.Remove(this);
					}
					this._T_Company.Entity = value;
					// Adding this program to the new company's collection keeps both sides of the
					// link the same, and the key is copied from the company's Id at once, so SROId
					// is correct before any submit.
					if ((value != null))
					{
						value.T_EducationProgram.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						// Detaching the company clears the key to null, which the nullable column
						// can store.
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// Same two-sided sync for the organization; because the key is a plain int, assigning null
		/// here leaves EducationalOrganizationId at 0, which the NOT NULL column still accepts as a
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_EducationalOrganization", Storage="_T_EducationalOrganization", ThisKey="EducationalOrganizationId", IsForeignKey=true)]
		public T_EducationalOrganization T_EducationalOrganization
		{
			get
			{
				return this._T_EducationalOrganization.Entity;
			}
			set
			{
				T_EducationalOrganization previousValue = this._T_EducationalOrganization.Entity;
				if (((previousValue != value) 
							|| (this._T_EducationalOrganization.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_EducationalOrganization.Entity = null;
						previousValue.T_EducationProgram.Remove(this);
					}
					this._T_EducationalOrganization.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgram.Add(this);
						this._EducationalOrganizationId = value.Id;
					}
					else
					{
						// Example: setting T_EducationalOrganization = null on a program with key
						// 7 leaves key 0, and the organization's collection no longer holds this
						// program.
						this._EducationalOrganizationId = default(int);
					}
					this.SendPropertyChanged("T_EducationalOrganization");
				}
			}
		}
		
		/// <summary>
		/// Contact reference; setting it to null clears the nullable key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_EducationOrganizationContact", Storage="_T_EducationOrganizationContact", ThisKey="EducationOrganizationContactId", IsForeignKey=true)]
		public T_EducationOrganizationContact T_EducationOrganizationContact
		{
			get
			{
				return this._T_EducationOrganizationContact.Entity;
			}
			set
			{
				T_EducationOrganizationContact previousValue = this._T_EducationOrganizationContact.Entity;
				if (((previousValue != value) 
							|| (this._T_EducationOrganizationContact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_EducationOrganizationContact.Entity = null;
						previousValue.T_EducationProgram.Remove(this);
					}
					this._T_EducationOrganizationContact.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgram.Add(this);
						this._EducationOrganizationContactId = value.Id;
					}
					else
					{
						this._EducationOrganizationContactId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_EducationOrganizationContact");
				}
			}
		}
		
		/// <summary>
		/// Program type reference; setting it to null leaves EducationalProgramTypeId at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_EducationProgramType", Storage="_T_EducationProgramType", ThisKey="EducationalProgramTypeId", IsForeignKey=true)]
		public T_EducationProgramType T_EducationProgramType
		{
			get
			{
				return this._T_EducationProgramType.Entity;
			}
			set
			{
				T_EducationProgramType previousValue = this._T_EducationProgramType.Entity;
				if (((previousValue != value) 
							|| (this._T_EducationProgramType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_EducationProgramType.Entity = null;
						previousValue.T_EducationProgram.Remove(this);
					}
					this._T_EducationProgramType.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgram.Add(this);
						this._EducationalProgramTypeId = value.Id;
					}
					else
					{
						this._EducationalProgramTypeId = default(int);
					}
					this.SendPropertyChanged("T_EducationProgramType");
				}
			}
		}
		
		/// <summary>
		/// Status reference; setting it to null leaves StatusId at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_SYS_EducationProgramStatus", Storage="_T_SYS_EducationProgramStatus", ThisKey="StatusId", IsForeignKey=true)]
		public T_SYS_EducationProgramStatus T_SYS_EducationProgramStatus
		{
			get
			{
				return this._T_SYS_EducationProgramStatus.Entity;
			}
			set
			{
				T_SYS_EducationProgramStatus previousValue = this._T_SYS_EducationProgramStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EducationProgramStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EducationProgramStatus.Entity = null;
						previousValue.T_EducationProgram.Remove(this);
					}
					this._T_SYS_EducationProgramStatus.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgram.Add(this);
						this._StatusId = value.Id;
					}
					else
					{
						this._StatusId = default(int);
					}
					this.SendPropertyChanged("T_SYS_EducationProgramStatus");
				}
			}
		}

		/// <summary>
		/// Detail rows of this program. EmitDefaultValue=false means a null from the getter is left
		/// out of the message entirely.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramDetail_T_EducationProgram", Storage="_T_EducationProgramDetail", OtherKey="EducationProgramId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15, EmitDefaultValue=false)]
		public EntitySet<T_EducationProgramDetail> T_EducationProgramDetail
		{
			get
			{
				// During serialization an unloaded set is reported as null, so the serializer does
				// not enumerate it, which would start a deferred load, and does not send an empty
				// list.
				if (serializing && !_T_EducationProgramDetail.HasLoadedOrAssignedValues)
					return null;

				return this._T_EducationProgramDetail;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks fire for each entity that enters or leaves.
				this._T_EducationProgramDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Fact-education rows, with the same null-while-serializing behaviour; here the two
		/// attributes are simply listed in the other order.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFactEducation_T_EducationProgram", Storage="_T_EducationProgramFactEducation", OtherKey="EducationProgramId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationProgramFactEducation> T_EducationProgramFactEducation
		{
			get
			{
				if (serializing && !_T_EducationProgramFactEducation.HasLoadedOrAssignedValues)
					return null;

				return this._T_EducationProgramFactEducation;
			}
			set
			{
				this._T_EducationProgramFactEducation.Assign(value);
			}
		}
		
		/// <summary>
		/// Local detail rows for form number two, serialized only when loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoLocalDetail_T_EducationProgram", Storage="_T_EducationProgramFormNumberTwoLocalDetail", OtherKey="EducationProgramId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17, EmitDefaultValue=false)]
		public EntitySet<T_EducationProgramFormNumberTwoLocalDetail> T_EducationProgramFormNumberTwoLocalDetail
		{
			get
			{
				if (serializing && !_T_EducationProgramFormNumberTwoLocalDetail.HasLoadedOrAssignedValues)
					return null;

				return this._T_EducationProgramFormNumberTwoLocalDetail;
			}
			set
			{
				this._T_EducationProgramFormNumberTwoLocalDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Total detail rows for form number two, serialized on the same terms.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoTotalDetail_T_EducationProgram", Storage="_T_EducationProgramFormNumberTwoTotalDetail", OtherKey="EducationProgramId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18, EmitDefaultValue=false)]
		public EntitySet<T_EducationProgramFormNumberTwoTotalDetail> T_EducationProgramFormNumberTwoTotalDetail
		{
			get
			{
				if (serializing && !_T_EducationProgramFormNumberTwoTotalDetail.HasLoadedOrAssignedValues)
					return null;

				return this._T_EducationProgramFormNumberTwoTotalDetail;
			}
			set
			{
				this._T_EducationProgramFormNumberTwoTotalDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Print-history rows for member notification forms, serialized on the same terms.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramSROMemberFormNotificationPrintHistory_T_EducationProgram", Storage="_T_EducationProgramSROMemberFormNotificationPrintHistory", OtherKey="EducationProgramId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19, EmitDefaultValue=false)]
		public EntitySet<T_EducationProgramSROMemberFormNotificationPrintHistory> T_EducationProgramSROMemberFormNotificationPrintHistory
		{
			get
			{
				if (serializing && !_T_EducationProgramSROMemberFormNotificationPrintHistory.HasLoadedOrAssignedValues)
					return null;

				return this._T_EducationProgramSROMemberFormNotificationPrintHistory;
			}
			set
			{
				this._T_EducationProgramSROMemberFormNotificationPrintHistory.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when an entity is added. It points the child back at this
		/// program, so adding to the collection also sets the child's reference and, through that,
		/// its key.
		/// </summary>
		private void attach_T_EducationProgramDetail(T_EducationProgramDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = this;
		}
		
		/// <summary>
		/// Called when an entity is removed from the set. It clears the child's back reference, so
		/// removal also unlinks the child from this program.
		/// </summary>
		private void detach_T_EducationProgramDetail(T_EducationProgramDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = null;
		}
		
		private void attach_T_EducationProgramFactEducation(T_EducationProgramFactEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = this;
		}
		
		private void detach_T_EducationProgramFactEducation(T_EducationProgramFactEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = null;
		}
		
		private void attach_T_EducationProgramFormNumberTwoLocalDetail(T_EducationProgramFormNumberTwoLocalDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = this;
		}
		
		private void detach_T_EducationProgramFormNumberTwoLocalDetail(T_EducationProgramFormNumberTwoLocalDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = null;
		}
		
		private void attach_T_EducationProgramFormNumberTwoTotalDetail(T_EducationProgramFormNumberTwoTotalDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = this;
		}
		
		private void detach_T_EducationProgramFormNumberTwoTotalDetail(T_EducationProgramFormNumberTwoTotalDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = null;
		}
		
		private void attach_T_EducationProgramSROMemberFormNotificationPrintHistory(T_EducationProgramSROMemberFormNotificationPrintHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = this;
		}
		
		private void detach_T_EducationProgramSROMemberFormNotificationPrintHistory(T_EducationProgramSROMemberFormNotificationPrintHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationProgram = null;
		}

		/// <summary>
		/// Sets every reference to its unloaded default and builds each child set with its attach
		/// and detach callbacks. It must run before any association is used, in the constructor and
		/// again before deserialization.
		/// </summary>
		private void Initialize()
		{
			_T_Company = default(EntityRef<T_Company>);
			_T_EducationalOrganization = default(EntityRef<T_EducationalOrganization>);
			_T_EducationOrganizationContact = default(EntityRef<T_EducationOrganizationContact>);
			_T_EducationProgramType = default(EntityRef<T_EducationProgramType>);
			_T_SYS_EducationProgramStatus = default(EntityRef<T_SYS_EducationProgramStatus>);
			_T_EducationProgramDetail = new EntitySet<T_EducationProgramDetail>(new Action<T_EducationProgramDetail>(this.attach_T_EducationProgramDetail), new Action<T_EducationProgramDetail>(this.detach_T_EducationProgramDetail));
			_T_EducationProgramFactEducation = new EntitySet<T_EducationProgramFactEducation>(new Action<T_EducationProgramFactEducation>(this.attach_T_EducationProgramFactEducation), new Action<T_EducationProgramFactEducation>(this.detach_T_EducationProgramFactEducation));
			_T_EducationProgramFormNumberTwoLocalDetail = new EntitySet<T_EducationProgramFormNumberTwoLocalDetail>(new Action<T_EducationProgramFormNumberTwoLocalDetail>(this.attach_T_EducationProgramFormNumberTwoLocalDetail), new Action<T_EducationProgramFormNumberTwoLocalDetail>(this.detach_T_EducationProgramFormNumberTwoLocalDetail));
			_T_EducationProgramFormNumberTwoTotalDetail = new EntitySet<T_EducationProgramFormNumberTwoTotalDetail>(new Action<T_EducationProgramFormNumberTwoTotalDetail>(this.attach_T_EducationProgramFormNumberTwoTotalDetail), new Action<T_EducationProgramFormNumberTwoTotalDetail>(this.detach_T_EducationProgramFormNumberTwoTotalDetail));
			_T_EducationProgramSROMemberFormNotificationPrintHistory = new EntitySet<T_EducationProgramSROMemberFormNotificationPrintHistory>(new Action<T_EducationProgramSROMemberFormNotificationPrintHistory>(this.attach_T_EducationProgramSROMemberFormNotificationPrintHistory), new Action<T_EducationProgramSROMemberFormNotificationPrintHistory>(this.detach_T_EducationProgramSROMemberFormNotificationPrintHistory));
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this call the EntitySet
		/// fields would be null when deserialized collections are assigned through their setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Turns on the null-for-unloaded rule in the child-set getters for the whole time the
		/// object graph is being written.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}
		
		/// <summary>
		/// Turns the flag off again, so normal code that reads a child set afterwards gets the set
		/// itself and can load it.
		/// </summary>
		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}

		/// <summary>
		/// The members from here down are not mapped to columns, so LINQ to SQL leaves them null or
		/// zero. They serialize with whatever value the code has set.
		/// </summary>
		[DataMember]
		public string SROFullName { get; set; }

		[DataMember]
		public string SROCode { get; set; }
		
		[DataMember]
		public string EducationProgramTypeCode { get; set; }

		[DataMember]
		public string EducationProgramTypeName { get; set; }

		[DataMember]
		public string EducationOrganizationShortName { get; set; }

		[DataMember]
		public string EducationOrganizationName { get; set; }

		[DataMember]
		public string EducationOrganizationCity { get; set; }

		[DataMember]
		public string Status { get; set; }

		/// <summary>
		/// Plain flag carried with the three sums; nothing in this class sets it or reads it.
		/// </summary>
		[DataMember]
		public bool IsSumLoad { get; set; }

		[DataMember]
		public int TotalSum { get; set; }

		[DataMember]
		public int LocalSum { get; set; }

		[DataMember]
		public int FactSum { get; set; }

		/// <summary>
		/// Student rows attached to the program for transport only; it stays null unless code
		/// assigns a list.
		/// </summary>
		[DataMember]
		public List<V_EducationProgramStudent> EducationProgramStudentList { get; set; }

		/// <summary>
		/// Computed text with no DataMember, so it is not sent over WCF. It maps three fixed SROId
		/// values to Russian labels and gives null for any other value, null included.
		/// </summary>
		public string SROType
		{
			get
			{
				// A null SROId matches none of the cases and falls through to default.
				switch (SROId)
				{
					case 15:
						return string.Format("Строительство");
					case 18:
						return string.Format("Подготовка проектной документации");
					case 17:
						return string.Format("Инженерные изыскания");
					default:
						return null;
				}
			}
		}

		/// <summary>
		/// Example: short name "Org" and city "Kazan" give "Org, г. Kazan", with a non-breaking
		/// space after "г." so the city stays on the same line. A null part formats as empty text.
		/// </summary>
		public string EducationOrganizationFullShortName
		{
			get { return string.Format("{0}, г.\u00A0{1}", EducationOrganizationShortName, EducationOrganizationCity); }
		}

		/// <summary>
		/// Same format as EducationOrganizationFullShortName, but built from the full organization
		/// name.
		/// </summary>
		public string EducationOrganizationFullName
		{
			get { return string.Format("{0}, г.\u00A0{1}", EducationOrganizationName, EducationOrganizationCity); }
		}

		/// <summary>
		/// The code is trimmed and its trailing dots are removed before one ". " is added, so "
		/// 1.2. " and name "Safety" give "1.2. Safety". A null EducationProgramTypeCode throws
		/// NullReferenceException at Trim.
		/// </summary>
		public string EducationProgramTypeFullName
		{
			get { return string.Format("{0}. {1}", EducationProgramTypeCode.Trim().TrimEnd('.'), EducationProgramTypeName); }
		}

		/// <summary>
		/// Joins the type code, organization with city, and both dates with an en dash, such as
		/// "1.2, Org, г. Kazan, 01.02.2020 – 05.02.2020". The date text follows the current thread
		/// culture.
		/// </summary>
		public string ProgramShortName
		{
			get { return string.Format("{0}, {1}, {2} – {3}", EducationProgramTypeCode, EducationOrganizationFullShortName, DateBegin.ToShortDateString(), DateEnd.ToShortDateString()); }
		}
	}
}
#pragma warning restore 1591
