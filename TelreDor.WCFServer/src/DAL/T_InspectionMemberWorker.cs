/*
 * Maps one row of dbo.T_InspectionMemberWorker for LINQ to SQL and also serves as a WCF data
 * contract, so the same object is loaded from the database and sent over the wire. Each mapped
 * property setter acts only on a real change and wraps the field write between
 * SendPropertyChanging and SendPropertyChanged so the data context can track edits. Foreign-key
 * scalar setters refuse changes once their association is loaded, while the association setters
 * keep both ends and the key in step. Initialize builds the child EntitySet with attach/detach
 * callbacks and runs from both the constructor and OnDeserializing. The serializing flag, set only
 * between OnSerializing and OnSerialized, lets an unloaded child set go out as null.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Collections.Generic;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// The table name ties this class to one table; every ColumnAttribute below maps a property to
	/// a column of that table, and the DataMember orders fix the member order in the data contract.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InspectionMemberWorker")]
	[DataContract]
	public class T_InspectionMemberWorker : StateEntity
	{
		/// <summary>
		/// Each constant holds the name of one property of this class, covering mapped columns,
		/// associations and the extra non-column properties, so other code can refer to a property
		/// by name without a bare literal; ShortFIO, SourceDirectory, PDFDirectory and HTMLPath
		/// have no constant.
		/// </summary>
		public const string IdField = "Id";
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public const string TimestampField = "Timestamp";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string SROMemberInspectionIdField = "SROMemberInspectionId";

		public const string SROMemberWorkerIdField = "SROMemberWorkerId";

		public const string MemberCategoryIdField = "MemberCategoryId";

		public const string FirstNameField = "FirstName";

		public const string NameField = "Name";

		public const string LastNameField = "LastName";

		public const string WorkerPositionField = "WorkerPosition";

		public const string CreationDateField = "CreationDate";

		public const string LastFileCreationDateField = "LastFileCreationDate";

		public const string IsEducationCorrectField = "IsEducationCorrect";

		public const string IsTKCorrectField = "IsTKCorrect";

		public const string IsSpecialEcologyCorrectField = "IsSpecialEcologyCorrect";

		public const string IsPKCorrectField = "IsPKCorrect";

		public const string IsRetrainingRequiredField = "IsRetrainingRequired";

		public const string IsWorkerCheckedField = "IsWorkerChecked";

		public const string IsDeletedField = "IsDeleted";

		public const string ChangeMessageField = "ChangeMessage";

		public const string DocumentInfoXMLField = "DocumentInfoXML";

		public const string GidField = "Gid";

		public const string T_SROMemberCategoryField = "T_SROMemberCategory";

		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";

		public const string T_SROMemberWorkerField = "T_SROMemberWorker";

		public const string T_InspectionMemberWorkerServiceField = "T_InspectionMemberWorkerService";

		public const string FIOField = "FIO";

		public const string WorkerServiceStringField = "WorkerServiceString";

		public const string DocumentInfoListField = "DocumentInfoList";

		public const string DocumentCountField = "DocumentCount";

		public const string DocumentLinkTextField = "DocumentLinkText";
		/// <summary>
		/// Backing fields named in each ColumnAttribute Storage; LINQ to SQL writes these directly
		/// when it materializes a row, so loading does not pass through the setters or raise change
		/// notifications.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberInspectionId;
		
		private System.Nullable<int> _SROMemberWorkerId;
		
		private int _MemberCategoryId;
		
		private string _FirstName;
		
		private string _Name;

		private string _LastName;

		private string _WorkerPosition;

		private System.DateTime _CreationDate;

		private System.Nullable<System.DateTime> _LastFileCreationDate;

		private bool _IsEducationCorrect;

		private bool _IsTKCorrect;

		private bool _IsSpecialEcologyCorrect;

		private bool _IsPKCorrect;

		private bool _IsRetrainingRequired;

		private bool _IsWorkerChecked;

		private System.Nullable<bool> _IsDeleted;

		private string _ChangeMessage;

        private System.Xml.Linq.XElement _DocumentInfoXML;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// EntityRef fields hold the parent rows; a default EntityRef has neither loaded nor
		/// assigned a value, which is the state the foreign-key setters and association setters
		/// test for.
		/// </summary>
		private EntityRef<T_SROMemberCategory> _T_SROMemberCategory;
		
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		
		private EntityRef<T_SROMemberWorker> _T_SROMemberWorker;
		
		/// <summary>
		/// Child rows that point back to this one; it is created in Initialize with callbacks, so
		/// the field must never be used before Initialize has run.
		/// </summary>
		private EntitySet<T_InspectionMemberWorkerService> _T_InspectionMemberWorkerService;

		/// <summary>
		/// True only while DataContractSerializer is writing this object, between OnSerializing and
		/// OnSerialized; the child-set getter reads it.
		/// </summary>
		private bool serializing;

        /// <summary>
        /// DataContractSerializer does not run this constructor, which is why OnDeserializing calls
        /// Initialize as well.
        /// </summary>
        public T_InspectionMemberWorker()
        {
            this.Initialize();
        }
		
		/// <summary>
		/// Identity key filled by the database; AutoSync.OnInsert reads the generated value back
		/// into _Id after an insert, so a new object holds its real Id only after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Same pattern in every mapped setter: nothing happens when the value is equal,
				// otherwise the change is announced before the write and reported by name after
				// it.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// rowversion column marked IsVersion: since every other column uses UpdateCheck.Never,
		/// this is the only value compared on update, and a mismatch makes the update fail as a
		/// concurrency conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberInspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int SROMemberInspectionId
		{
			get
			{
				return this._SROMemberInspectionId;
			}
			set
			{
				if ((this._SROMemberInspectionId != value))
				{
					// Once the form-inspection reference is loaded or assigned, changing the raw
					// key would let key and object disagree, so it throws; change the
					// T_SROMemberFormInspection property instead.
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberInspectionId = value;
					this.SendPropertyChanged("SROMemberInspectionId");
				}
			}
		}
		
		/// <summary>
		/// Nullable key, so a row may have no linked worker; the setter below blocks changes once
		/// T_SROMemberWorker is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberWorkerId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public System.Nullable<int> SROMemberWorkerId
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
					this.SendPropertyChanged("SROMemberWorkerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberCategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public int MemberCategoryId
		{
			get
			{
				return this._MemberCategoryId;
			}
			set
			{
				if ((this._MemberCategoryId != value))
				{
					// Same guard for the category: set T_SROMemberCategory rather than this key
					// after the reference has been touched.
					if (this._T_SROMemberCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberCategoryId = value;
					this.SendPropertyChanged("MemberCategoryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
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
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		/// <summary>
		/// The only NOT NULL text column here; CanBeNull=false makes LINQ to SQL reject a null
		/// WorkerPosition on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkerPosition", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public string WorkerPosition
		{
			get
			{
				return this._WorkerPosition;
			}
			set
			{
				if ((this._WorkerPosition != value))
				{
					this.SendPropertyChanging();
					this._WorkerPosition = value;
					this.SendPropertyChanged("WorkerPosition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public System.DateTime CreationDate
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
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastFileCreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
		public System.Nullable<System.DateTime> LastFileCreationDate
		{
			get
			{
				return this._LastFileCreationDate;
			}
			set
			{
				if ((this._LastFileCreationDate != value))
				{
					this.SendPropertyChanging();
					this._LastFileCreationDate = value;
					this.SendPropertyChanged("LastFileCreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEducationCorrect", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public bool IsEducationCorrect
		{
			get
			{
				return this._IsEducationCorrect;
			}
			set
			{
				if ((this._IsEducationCorrect != value))
				{
					this.SendPropertyChanging();
					this._IsEducationCorrect = value;
					this.SendPropertyChanged("IsEducationCorrect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTKCorrect", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
		public bool IsTKCorrect
		{
			get
			{
				return this._IsTKCorrect;
			}
			set
			{
				if ((this._IsTKCorrect != value))
				{
					this.SendPropertyChanging();
					this._IsTKCorrect = value;
					this.SendPropertyChanged("IsTKCorrect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSpecialEcologyCorrect", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
		public bool IsSpecialEcologyCorrect
		{
			get
			{
				return this._IsSpecialEcologyCorrect;
			}
			set
			{
				if ((this._IsSpecialEcologyCorrect != value))
				{
					this.SendPropertyChanging();
					this._IsSpecialEcologyCorrect = value;
					this.SendPropertyChanged("IsSpecialEcologyCorrect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPKCorrect", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=17)]
		public bool IsPKCorrect
		{
			get
			{
				return this._IsPKCorrect;
			}
			set
			{
				if ((this._IsPKCorrect != value))
				{
					this.SendPropertyChanging();
					this._IsPKCorrect = value;
					this.SendPropertyChanged("IsPKCorrect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRetrainingRequired", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=18)]
		public bool IsRetrainingRequired
		{
			get
			{
				return this._IsRetrainingRequired;
			}
			set
			{
				if ((this._IsRetrainingRequired != value))
				{
					this.SendPropertyChanging();
					this._IsRetrainingRequired = value;
					this.SendPropertyChanged("IsRetrainingRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsWorkerChecked", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=19)]
		public bool IsWorkerChecked
		{
			get
			{
				return this._IsWorkerChecked;
			}
			set
			{
				if ((this._IsWorkerChecked != value))
				{
					this.SendPropertyChanging();
					this._IsWorkerChecked = value;
					this.SendPropertyChanged("IsWorkerChecked");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit, so it has three states: true, false or no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=20)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeMessage", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=21)]
		public string ChangeMessage
		{
			get
			{
				return this._ChangeMessage;
			}
			set
			{
				if ((this._ChangeMessage != value))
				{
					this.SendPropertyChanging();
					this._ChangeMessage = value;
					this.SendPropertyChanged("ChangeMessage");
				}
			}
		}
		
		/// <summary>
		/// Xml column exposed as an XElement; the setter compares references, so editing the same
		/// XElement in place raises no change notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentInfoXML", DbType="Xml", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=22)]
		public System.Xml.Linq.XElement DocumentInfoXML
		{
			get
			{
				return this._DocumentInfoXML;
			}
			set
			{
				if ((this._DocumentInfoXML != value))
				{
					this.SendPropertyChanging();
					this._DocumentInfoXML = value;
					this.SendPropertyChanged("DocumentInfoXML");
				}
			}
		}
		
		/// <summary>
		/// Not marked as database-generated, so the value saved is whatever the creating code put
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=23)]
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
		/// Foreign-key association to the category row through MemberCategoryId; the setter keeps
		/// the category's T_InspectionMemberWorker collection and the key in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionMemberWorker_T_SROMemberCategory", Storage="_T_SROMemberCategory", ThisKey="MemberCategoryId", IsForeignKey=true)]
		public T_SROMemberCategory T_SROMemberCategory
		{
			get
			{
				return this._T_SROMemberCategory.Entity;
			}
			set
			{
                T_SROMemberCategory previousValue = this._T_SROMemberCategory.Entity;
				// The second test lets a first assignment run even when the value equals the
				// current one, for example null on a never-loaded reference, so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._T_SROMemberCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove means that if the removal calls back into
						// this setter with null, previousValue is null and the reference counts as
						// assigned, so the call does nothing and the change does not repeat.
						this._T_SROMemberCategory.Entity = null;
						previousValue.T_InspectionMemberWorker.Remove(this);
					}
					this._T_SROMemberCategory.Entity = value;
					if ((value != null))
					{
						value.T_InspectionMemberWorker.Add(this);
						// The key is copied straight into the field, bypassing the guarded key
						// setter that would throw now; for example assigning a category with Id 7
						// makes MemberCategoryId 7.
						this._MemberCategoryId = value.Id;
					}
					else
					{
						// With no category the non-nullable key falls back to 0.
						this._MemberCategoryId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberCategory");
				}
			}
		}
		
		/// <summary>
		/// Same steps as the category association, here keeping SROMemberInspectionId and the
		/// inspection's collection in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionMemberWorker_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="SROMemberInspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
                T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_InspectionMemberWorker.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_InspectionMemberWorker.Add(this);
						this._SROMemberInspectionId = value.Id;
					}
					else
					{
						this._SROMemberInspectionId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberFormInspection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionMemberWorker_T_SROMemberWorker", Storage="_T_SROMemberWorker", ThisKey="SROMemberWorkerId", IsForeignKey=true)]
		public T_SROMemberWorker T_SROMemberWorker
		{
			get
			{
				return this._T_SROMemberWorker.Entity;
			}
			set
			{
                // Same steps again for the optional worker link.
                T_SROMemberWorker previousValue = this._T_SROMemberWorker.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberWorker.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberWorker.Entity = null;
						previousValue.T_InspectionMemberWorker.Remove(this);
					}
					this._T_SROMemberWorker.Entity = value;
					if ((value != null))
					{
						value.T_InspectionMemberWorker.Add(this);
						this._SROMemberWorkerId = value.Id;
					}
					else
					{
						// Because this key is nullable, removing the worker leaves
						// SROMemberWorkerId with no value rather than 0.
						this._SROMemberWorkerId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_SROMemberWorker");
				}
			}
		}
		
		/// <summary>
		/// Child rows matched on their InspectionMemberWorkerId column; this side is not the
		/// foreign key, so it carries no ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionMemberWorkerService_T_InspectionMemberWorker", Storage="_T_InspectionMemberWorkerService", OtherKey="InspectionMemberWorkerId", DeleteRule="NO ACTION")]
		[DataMember(EmitDefaultValue = false, Order = 24)]
		public EntitySet<T_InspectionMemberWorkerService> T_InspectionMemberWorkerService
		{
			get
			{
				// While serializing, a set that was never loaded or assigned is returned as null;
				// with EmitDefaultValue=false the member is then left out of the message instead
				// of being sent as an empty list.
				if (this.serializing && !this._T_InspectionMemberWorkerService.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_InspectionMemberWorkerService;
			}
			set
			{
				// Assign replaces the set's contents with the given entities, so the callbacks
				// below run for each entity added or removed.
				this._T_InspectionMemberWorkerService.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an entity is added; setting the child's back-reference to
		/// this row keeps the child side of the link in step with the collection.
		/// </summary>
		private void attach_T_InspectionMemberWorkerService(T_InspectionMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionMemberWorker = this;
		}
		
		/// <summary>
		/// Called when an entity leaves the set; the child's back-reference is cleared to match.
		/// </summary>
		private void detach_T_InspectionMemberWorkerService(T_InspectionMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionMemberWorker = null;
		}

		/// <summary>
		/// Resets the three parent references to their empty state and builds the child set wired
		/// to the attach and detach callbacks; it must run before any association or child-set
		/// property is used.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMemberCategory = default(EntityRef<T_SROMemberCategory>);
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
			this._T_SROMemberWorker = default(EntityRef<T_SROMemberWorker>);
			this._T_InspectionMemberWorkerService = new EntitySet<T_InspectionMemberWorkerService>(new Action<T_InspectionMemberWorkerService>(this.attach_T_InspectionMemberWorkerService), new Action<T_InspectionMemberWorkerService>(this.detach_T_InspectionMemberWorkerService));
		}

		/// <summary>
		/// The serializer creates the object without running its constructor, so without this call
		/// _T_InspectionMemberWorkerService would be null and assigning the child member while
		/// reading would throw.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Turns on the null-for-unloaded behaviour of the child-set getter for the duration of
			// writing this object.
			serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// Turned off again so that ordinary code reading the child set afterwards gets the
			// real EntitySet.
			serializing = false;
		}

		/// <summary>
		/// Not a column and not a data member; it joins the three name parts with single spaces in
		/// the order FirstName, Name, LastName, and a null part becomes empty, so "A", null, "C"
		/// gives "A  C" with two spaces.
		/// </summary>
		public string FIO
		{

			get
			{
				return string.Format("{0} {1} {2}",
						FirstName, Name, LastName);
			}
		}

		public string ShortFIO
		{
			get
			{
				// Recomputed on each read from FIO, so it follows any later change to the three
				// name parts.
				return FIOHelper.FIOToShortFIO(FIO);
			}
		}

		/// <summary>
		/// Not a column, so LINQ to SQL neither loads nor saves it; it is only carried in the data
		/// contract and holds whatever other code puts in it.
		/// </summary>
		[DataMember]
		public string WorkerServiceString
		{
			get;
			set;
		}

		/// <summary>
		/// Also unmapped and only transported in the contract; it is null until assigned, and
		/// nothing here keeps it in step with DocumentCount.
		/// </summary>
		[DataMember]
		public List<DataContracts.V_DocumentInfo> DocumentInfoList { get; set; }
        /// <summary>
        /// Set separately from DocumentInfoList, and the value DocumentLinkText shows.
        /// </summary>
        [DataMember]
        public int DocumentCount{ get; set; }
        /// <summary>
        /// These three path properties are neither columns nor data members, so they exist only on
        /// the server-side object and are lost when it is serialized.
        /// </summary>
        public string SourceDirectory { get; set; }
        public string PDFDirectory { get; set; }
        public string HTMLPath { get; set; }

        /// <summary>
        /// Built from DocumentCount on each read, for example a count of 3 gives "Показать (3
        /// документов)"; not a data member, so a client must rebuild it.
        /// </summary>
        public string DocumentLinkText
        {
            get
            {
                return string.Format("Показать ({0} документов)", this.DocumentCount);
            }
        }
	}
}
