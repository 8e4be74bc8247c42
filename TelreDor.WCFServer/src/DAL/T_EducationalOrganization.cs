/*
 * Maps one row of the dbo.T_EducationalOrganization table for LINQ to SQL and is also the WCF data
 * contract that carries that row to clients. Every scalar setter calls SendPropertyChanging before
 * it writes its backing field and SendPropertyChanged with a name constant after, and only when
 * the value actually differs. Two foreign-key references (town and education type) and five child
 * collections are wired up in Initialize, which both the constructor and the deserialization hook
 * run. A serializing flag, set only while the object is being written out, makes child collections
 * that were never loaded serialize as null. That keeps serialization from pulling them from the
 * database, and the read-only Phones property joins the two phone columns into one display string.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationalOrganization")]
	public class T_EducationalOrganization : StateEntity
	{
		/// <summary>
		/// Property names passed to SendPropertyChanged; each constant's text matches the property
		/// it names, so listeners can compare against these instead of repeating string literals.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string EducationTypeIdField = "EducationTypeId";
		public const string CityField = "City";
		public const string TownIdField = "TownId";
		public const string AddressField = "Address";
		public const string NameField = "Name";
		public const string FullNameField = "FullName";
		public const string Phone1Field = "Phone1";
		public const string Phone2Field = "Phone2";
		public const string FaxField = "Fax";
		public const string EmailField = "Email";
		public const string WebsiteField = "Website";
		public const string IsEducationalCenterField = "IsEducationalCenter";
		public const string GidField = "Gid";

		/// <summary>
		/// Names of the navigation properties; only the T_SYS_Town and T_SYS_EducationType setters
		/// pass theirs to SendPropertyChanged, while the collection properties raise no
		/// notification of their own.
		/// </summary>
		public const string T_SYS_TownField = "T_SYS_Town";
		public const string T_SYS_EducationTypeField = "T_SYS_EducationType";
		public const string T_EducationMemberField = "T_EducationMember";
		public const string T_EducationOrganizationAgreementField = "T_EducationOrganizationAgreement";
		public const string T_EducationOrganizationContactField = "T_EducationOrganizationContact";
		public const string T_EducationProfessionField = "T_EducationProfession";
		public const string T_EducationProgramField = "T_EducationProgram";

		/// <summary>
		/// Backing fields named in each Column Storage setting; LINQ to SQL reads and writes these
		/// fields directly when materializing or syncing a row, so those writes skip the setters
		/// and raise no notifications.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Holds the rowversion value; the database changes it on every update of the row.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _EducationTypeId;
		
		private string _City;
		
		private int _TownId;
		
		private string _Address;
		
		private string _Name;
		
		private string _FullName;
		
		private string _Phone1;
		
		private string _Phone2;
		
		private string _Fax;
		
		private string _Email;
		
		private string _Website;
		
		/// <summary>
		/// Nullable because the Bit column allows NULL, so the field can be true, false or hold no
		/// stored answer at all.
		/// </summary>
		private System.Nullable<bool> _IsEducationalCenter;
		
		private System.Guid _Gid;
		
		#region Навигационные свойства
		/// <summary>
		/// Foreign-key references; a default EntityRef reports HasLoadedOrAssignedValue as false
		/// until LINQ to SQL loads it or a setter assigns it, and the TownId and EducationTypeId
		/// setters depend on that flag.
		/// </summary>
		private EntityRef<T_SYS_Town> _T_SYS_Town;
		
		private EntityRef<T_SYS_EducationType> _T_SYS_EducationType;
		
		/// <summary>
		/// Child collections, created in Initialize with attach and detach callbacks that keep each
		/// child's back-reference to this organization in step with membership.
		/// </summary>
		private EntitySet<T_EducationMember> _T_EducationMember;
		
		private EntitySet<T_EducationOrganizationAgreement> _T_EducationOrganizationAgreement;
		
		private EntitySet<T_EducationOrganizationContact> _T_EducationOrganizationContact;
		
		private EntitySet<T_EducationProfession> _T_EducationProfession;
		
		private EntitySet<T_EducationProgram> _T_EducationProgram;
		#endregion

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the collection getters read it to hand
		/// back null for sets that were never loaded.
		/// </summary>
		private bool serializing;

		#region Constructors
		/// <summary>
		/// Runs Initialize so that the child collections exist and carry their callbacks before any
		/// property is used.
		/// </summary>
		public T_EducationalOrganization()
		{
			Initialize();
		}
		#endregion 

		#region Simple properties

		/// <summary>
		/// DataMember Order fixes the element order in the serialized contract (1 to 22 in this
		/// class). Id is an identity column, so AutoSync.OnInsert makes LINQ to SQL copy the
		/// generated key into _Id after an insert.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Skipping equal values keeps change tracking from marking the entity dirty, or
				// notifying listeners, when a caller rewrites the same value.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged(IdField);
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes LINQ to SQL check this rowversion when it updates or deletes the row, so
		/// a row changed elsewhere since loading raises a change conflict; all other columns set
		/// UpdateCheck.Never and take no part in that check.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once the education type entity is loaded or assigned, the key may only
					// change through the T_SYS_EducationType setter; changing the raw id here
					// would leave the reference and the key disagreeing, so LINQ to SQL's
					// exception is thrown instead.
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TownId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TownId
		{
			get
			{
				return this._TownId;
			}
			set
			{
				if ((this._TownId != value))
				{
					// Same rule as EducationTypeId: after T_SYS_Town has a loaded or assigned
					// value, a TownId change throws, and the town must be changed by assigning
					// T_SYS_Town.
					if (this._T_SYS_Town.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TownId = value;
					this.SendPropertyChanged(TownIdField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(AddressField);
				}
			}
		}
		
		/// <summary>
		/// Name and FullName are NOT NULL in the table, so a value must be set before the row is
		/// inserted or the database will refuse it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged(FullNameField);
				}
			}
		}
		
		/// <summary>
		/// Phone1 allows up to 500 characters and Phone2 up to 255; Phones joins the two for
		/// display.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone1", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Phone1
		{
			get
			{
				return this._Phone1;
			}
			set
			{
				if ((this._Phone1 != value))
				{
					this.SendPropertyChanging();
					this._Phone1 = value;
					this.SendPropertyChanged(Phone1Field);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Phone2
		{
			get
			{
				return this._Phone2;
			}
			set
			{
				if ((this._Phone2 != value))
				{
					this.SendPropertyChanging();
					this._Phone2 = value;
					this.SendPropertyChanged(Phone2Field);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged(FaxField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged(EmailField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Website
		{
			get
			{
				return this._Website;
			}
			set
			{
				if ((this._Website != value))
				{
					this.SendPropertyChanging();
					this._Website = value;
					this.SendPropertyChanged(WebsiteField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEducationalCenter", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsEducationalCenter
		{
			get
			{
				return this._IsEducationalCenter;
			}
			set
			{
				if ((this._IsEducationalCenter != value))
				{
					this.SendPropertyChanging();
					this._IsEducationalCenter = value;
					this.SendPropertyChanged(IsEducationalCenterField);
				}
			}
		}
		
		/// <summary>
		/// Gid is NOT NULL but not marked as database-generated, so the mapping expects the value
		/// to be set on the object before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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
		#endregion

		#region  Навигационные свойства

		/// <summary>
		/// No DataMember here, so the town entity itself is never sent to clients; only TownId
		/// travels in the contract.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationalOrganization_T_SYS_Town", Storage="_T_SYS_Town", ThisKey="TownId", IsForeignKey=true)]
		public T_SYS_Town T_SYS_Town
		{
			get
			{
				return this._T_SYS_Town.Entity;
			}
			set
			{
				// Also proceeds when nothing is loaded yet, so assigning the same object that the
				// id already points to still records it as assigned and links both sides.
				T_SYS_Town previousValue = this._T_SYS_Town.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_Town.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old town's collection drops this organization before the new one adds
					// it, so the organization never sits in two towns' lists; Entity is cleared
					// first so that this side already shows no town while the old collection
					// changes.
					if ((previousValue != null))
					{
						this._T_SYS_Town.Entity = null;
						previousValue.T_EducationalOrganization.Remove(this);
					}
					this._T_SYS_Town.Entity = value;
					if ((value != null))
					{
						value.T_EducationalOrganization.Add(this);
						// Writes _TownId directly because the TownId setter would now throw, with
						// the reference already assigned. For example, moving from a town with Id
						// 3 to one with Id 7 removes this from the first town's list, adds it to
						// the second's and sets _TownId to 7.
						this._TownId = value.Id;
					}
					else
					{
						// Clearing the town sets the key to 0; because TownId is NOT NULL, saving
						// in that state needs a town row whose Id is 0.
						this._TownId = default(int);
					}
					this.SendPropertyChanged(T_SYS_TownField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationalOrganization_T_User", Storage="_T_SYS_EducationType", ThisKey="EducationTypeId", IsForeignKey=true)]
		public T_SYS_EducationType T_SYS_EducationType
		{
			get
			{
				return this._T_SYS_EducationType.Entity;
			}
			set
			{
				// Same sequence as the T_SYS_Town setter: unlink from the previous education
				// type's list, link to the new one, then copy its Id into _EducationTypeId, or 0
				// when set to null.
				T_SYS_EducationType previousValue = this._T_SYS_EducationType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EducationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EducationType.Entity = null;
						previousValue.T_EducationalOrganization.Remove(this);
					}
					this._T_SYS_EducationType.Entity = value;
					if ((value != null))
					{
						value.T_EducationalOrganization.Add(this);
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
		
		/// <summary>
		/// With EmitDefaultValue=false, the null that the getter returns during serialization makes
		/// the member drop out of the message. Enumerating an unloaded set would instead make LINQ
		/// to SQL try deferred loading, a query, or a failure if the DataContext is gone.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationMember_T_EducationalOrganization", Storage="_T_EducationMember", OtherKey="EducationalOrganizationId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationMember> T_EducationMember
		{
			get
			{
				if (serializing && !this._T_EducationMember.HasLoadedOrAssignedValues) return null;
				return this._T_EducationMember;
			}
			set
			{
				// Assign replaces the set's contents with the given items; the attach and detach
				// callbacks run for the items added and removed, so their back-references follow.
				this._T_EducationMember.Assign(value);
			}
		}
		
		/// <summary>
		/// Same null-during-serialization rule as T_EducationMember, applied to agreements.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationOrganizationAgreement_T_EducationalOrganization", Storage="_T_EducationOrganizationAgreement", OtherKey="EducationalOrganizationId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationOrganizationAgreement> T_EducationOrganizationAgreement
		{
			get
			{
				if (serializing && !this._T_EducationOrganizationAgreement.HasLoadedOrAssignedValues) return null;
				return this._T_EducationOrganizationAgreement;
			}
			set
			{
				this._T_EducationOrganizationAgreement.Assign(value);
			}
		}
		
		/// <summary>
		/// Same null-during-serialization rule, applied to contacts.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationOrganizationContact_T_EducationalOrganization", Storage="_T_EducationOrganizationContact", OtherKey="EducationalOrganizationId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationOrganizationContact> T_EducationOrganizationContact
		{
			get
			{
				if (serializing && !this._T_EducationOrganizationContact.HasLoadedOrAssignedValues) return null;
				return this._T_EducationOrganizationContact;
			}
			set
			{
				this._T_EducationOrganizationContact.Assign(value);
			}
		}
		
		/// <summary>
		/// Same null-during-serialization rule, applied to professions.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProfession_T_EducationalOrganization", Storage="_T_EducationProfession", OtherKey="EducationalOrganizationId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationProfession> T_EducationProfession
		{
			get
			{
				if (serializing && !this._T_EducationProfession.HasLoadedOrAssignedValues) return null;
				return this._T_EducationProfession;
			}
			set
			{
				this._T_EducationProfession.Assign(value);
			}
		}
		
		/// <summary>
		/// Same null-during-serialization rule, applied to programs.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_EducationalOrganization", Storage="_T_EducationProgram", OtherKey="EducationalOrganizationId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationProgram> T_EducationProgram
		{
			get
			{
				if (serializing && !this._T_EducationProgram.HasLoadedOrAssignedValues) return null;
				return this._T_EducationProgram;
			}
			set
			{
				this._T_EducationProgram.Assign(value);
			}
		}
		#endregion

		#region Ассоциации

		/// <summary>
		/// Called by the EntitySet when a member is added; it marks this organization as changing
		/// and points the member's navigation property back at this object.
		/// </summary>
		private void attach_T_EducationMember(T_EducationMember entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a member is removed; it clears the member's reference to
		/// this organization.
		/// </summary>
		private void detach_T_EducationMember(T_EducationMember entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = null;
		}
		
		/// <summary>
		/// Attach and detach pairs for agreements, contacts, professions and programs follow the
		/// same pattern: mark this object changing, then set or clear the child's
		/// T_EducationalOrganization.
		/// </summary>
		private void attach_T_EducationOrganizationAgreement(T_EducationOrganizationAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = this;
		}
		
		private void detach_T_EducationOrganizationAgreement(T_EducationOrganizationAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = null;
		}
		
		private void attach_T_EducationOrganizationContact(T_EducationOrganizationContact entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = this;
		}
		
		private void detach_T_EducationOrganizationContact(T_EducationOrganizationContact entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = null;
		}
		
		private void attach_T_EducationProfession(T_EducationProfession entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = this;
		}
		
		private void detach_T_EducationProfession(T_EducationProfession entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = null;
		}
		
		private void attach_T_EducationProgram(T_EducationProgram entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = this;
		}
		
		private void detach_T_EducationProgram(T_EducationProgram entity)
		{
			this.SendPropertyChanging();
			entity.T_EducationalOrganization = null;
		}
		#endregion

		/// <summary>
		/// Shared by the constructor and OnDeserializing. It resets both references to the unloaded
		/// state and builds every EntitySet with its matching attach and detach callbacks, which
		/// the collection properties rely on.
		/// </summary>
		private void Initialize()
		{
			this._T_SYS_Town = default(EntityRef<T_SYS_Town>);
			this._T_SYS_EducationType = default(EntityRef<T_SYS_EducationType>);
			this._T_EducationMember = new EntitySet<T_EducationMember>(new Action<T_EducationMember>(this.attach_T_EducationMember), new Action<T_EducationMember>(this.detach_T_EducationMember));
			this._T_EducationOrganizationAgreement = new EntitySet<T_EducationOrganizationAgreement>(new Action<T_EducationOrganizationAgreement>(this.attach_T_EducationOrganizationAgreement), new Action<T_EducationOrganizationAgreement>(this.detach_T_EducationOrganizationAgreement));
			this._T_EducationOrganizationContact = new EntitySet<T_EducationOrganizationContact>(new Action<T_EducationOrganizationContact>(this.attach_T_EducationOrganizationContact), new Action<T_EducationOrganizationContact>(this.detach_T_EducationOrganizationContact));
			this._T_EducationProfession = new EntitySet<T_EducationProfession>(new Action<T_EducationProfession>(this.attach_T_EducationProfession), new Action<T_EducationProfession>(this.detach_T_EducationProfession));
			this._T_EducationProgram = new EntitySet<T_EducationProgram>(new Action<T_EducationProgram>(this.attach_T_EducationProgram), new Action<T_EducationProgram>(this.detach_T_EducationProgram));
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Сериализация
		/// <summary>
		/// DataContractSerializer creates the object without running its constructor, so Initialize
		/// is called here; otherwise the EntitySet fields would stay null and the collection
		/// setters would fail on Assign.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnSerializing(StreamingContext context)
		{
			// Raised just before this object is written out; from here until OnSerialized,
			// collections that were never loaded read as null.
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized()]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		#endregion

		/// <summary>
		/// Not a Column or DataMember, so it is neither stored nor sent; it is built on each read.
		/// With Phone1 "111" and Phone2 "222" it returns "111; 222", with only Phone2 it returns
		/// "222", and with both null or empty it returns an empty string.
		/// </summary>
		public string Phones 
		{
			get
			{
				string phones = string.Empty;

				if(!string.IsNullOrEmpty(Phone1))
				{
					phones += Phone1;
				}

				if(!string.IsNullOrEmpty(Phone2))
				{
					// The separator goes in only when Phone1 contributed text, so there is never a
					// leading "; ".
					if(!string.IsNullOrEmpty(phones))
					{
						phones += "; ";
					}
					phones += Phone2;
				}

				return phones;
			}
		}

	} // public class
} // namespace
