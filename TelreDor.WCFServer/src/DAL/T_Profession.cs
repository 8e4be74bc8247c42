/*
 * Maps dbo.T_Profession for LINQ to SQL and WCF data contracts. Each row holds codes and names, a
 * required EducationTypeId with its T_SYS_EducationType reference, and two child sets keyed by
 * ProfessionId. Scalar setters skip unchanged values and bracket each write with
 * SendPropertyChanging and SendPropertyChanged. The education type setter writes the referenced Id
 * into EducationTypeId. The child sets are created in Initialize with attach and detach handlers
 * that set or clear each child's T_Profession. The serializing flag, set only while the object is
 * being serialized, makes an unloaded child set read as null so it is omitted from the message.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Специальности
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_Profession")]
	public class T_Profession : StateEntity
	{
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string CodeOKCOField = "CodeOKCO";

		public const string EducationTypeIdField = "EducationTypeId";

		public const string GroupProfessionField = "GroupProfession";

		public const string NameField = "Name";

		public const string CodeQualificationField = "CodeQualification";

		public const string NameQualificationField = "NameQualification";

		public const string GidField = "Gid";

		public const string T_SYS_EducationTypeField = "T_SYS_EducationType";

		public const string T_EducationProfessionField = "T_EducationProfession";

		public const string T_RequirementWorkerDetailField = "T_RequirementWorkerDetail";

		/// <summary>
		/// Name constants above are passed to SendPropertyChanged; the fields below hold the column
		/// values.
		/// </summary>
		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _CodeOKCO;

		private int _EducationTypeId;

		private string _GroupProfession;

		private string _Name;

		private string _CodeQualification;

		private string _NameQualification;

		private System.Guid _Gid;

		/// <summary>
		/// Deferred reference to the education type; EducationTypeId may only be changed directly
		/// while this is neither loaded nor assigned.
		/// </summary>
		private EntityRef<T_SYS_EducationType> _T_SYS_EducationType;

		private EntitySet<T_EducationProfession> _T_EducationProfession;

		private EntitySet<T_RequirementWorkerDetail> _T_RequirementWorkerDetail;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; read by both child set getters.
		/// </summary>
		private bool serializing;

		public T_Profession()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key generated by the database and copied back after insert.
		/// </summary>
		[DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(IdField);
				}
			}
		}

		/// <summary>
		/// Row version used for optimistic concurrency; LINQ to SQL reads the new value back after
		/// insert.
		/// </summary>
		[DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeOKCO", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string CodeOKCO
		{
			get
			{
				return this._CodeOKCO;
			}
			set
			{
				// String inequality compares contents, so assigning an equal code raises no
				// notifications.
				if ((this._CodeOKCO != value))
				{
					this.SendPropertyChanging();
					this._CodeOKCO = value;
					this.SendPropertyChanged(CodeOKCOField);
				}
			}
		}

		[DataMember(Order=4)]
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
					// Once the reference is loaded or assigned, a direct key change throws so
					// EducationTypeId cannot drift from T_SYS_EducationType.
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

		[DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupProfession", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string GroupProfession
		{
			get
			{
				return this._GroupProfession;
			}
			set
			{
				if ((this._GroupProfession != value))
				{
					this.SendPropertyChanging();
					this._GroupProfession = value;
					this.SendPropertyChanged(GroupProfessionField);
				}
			}
		}

		/// <summary>
		/// The only NOT NULL text column; the setter itself accepts null.
		/// </summary>
		[DataMember(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeQualification", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string CodeQualification
		{
			get
			{
				return this._CodeQualification;
			}
			set
			{
				if ((this._CodeQualification != value))
				{
					this.SendPropertyChanging();
					this._CodeQualification = value;
					this.SendPropertyChanged(CodeQualificationField);
				}
			}
		}

		[DataMember(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameQualification", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string NameQualification
		{
			get
			{
				return this._NameQualification;
			}
			set
			{
				if ((this._NameQualification != value))
				{
					this.SendPropertyChanging();
					this._NameQualification = value;
					this.SendPropertyChanged(NameQualificationField);
				}
			}
		}

		[DataMember(Order=9)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Profession_T_SYS_EducationType", Storage="_T_SYS_EducationType", ThisKey="EducationTypeId", IsForeignKey=true)]
		public T_SYS_EducationType T_SYS_EducationType
		{
			get
			{
				return this._T_SYS_EducationType.Entity;
			}
			set
			{
				T_SYS_EducationType previousValue = this._T_SYS_EducationType.Entity;
				// Also proceeds when the values match but the reference was never loaded, so a
				// first null assignment marks it assigned and sets the key to 0.
				if (((previousValue != value) 
						|| (this._T_SYS_EducationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old type's T_Profession collection, so a
						// callback that resets this property finds no change and does not recurse.
						this._T_SYS_EducationType.Entity = null;
						previousValue.T_Profession.Remove(this);
					}
					this._T_SYS_EducationType.Entity = value;
					if ((value != null))
					{
						value.T_Profession.Add(this);
						// Written to the field because the EducationTypeId setter would throw once
						// the reference is assigned; a type with Id 3 gives EducationTypeId 3.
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
		/// EmitDefaultValue=false omits the member when the getter returns null.
		/// </summary>
		[DataMember(Order=10, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProfession_T_Profession", Storage="_T_EducationProfession", OtherKey="ProfessionId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationProfession> T_EducationProfession
		{
			get
			{
				// An unloaded set reads as null while serializing, so the serializer does not
				// enumerate it and possibly trigger a deferred load.
				if (serializing && !this._T_EducationProfession.HasLoadedOrAssignedValues)
					return null;
				return this._T_EducationProfession;
			}
			set
			{
				// Assign replaces the contents of the existing set, keeping the handlers wired in
				// Initialize.
				this._T_EducationProfession.Assign(value);
			}
		}

		[DataMember(Order=11, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_RequirementWorkerDetail_T_Profession", Storage="_T_RequirementWorkerDetail", OtherKey="ProfessionId", DeleteRule="NO ACTION")]
		public EntitySet<T_RequirementWorkerDetail> T_RequirementWorkerDetail
		{
			get
			{
				if (serializing && !this._T_RequirementWorkerDetail.HasLoadedOrAssignedValues)
					return null;
				return this._T_RequirementWorkerDetail;
			}
			set
			{
				this._T_RequirementWorkerDetail.Assign(value);
			}
		}

		/// <summary>
		/// Invoked by the EntitySet when a child is added; sets the child's back reference to this
		/// profession.
		/// </summary>
		private void attach_T_EducationProfession(T_EducationProfession entity)
		{
			this.SendPropertyChanging();
			entity.T_Profession = this;
		}

		/// <summary>
		/// Invoked by the EntitySet when a child is removed; clears the child's back reference.
		/// </summary>
		private void detach_T_EducationProfession(T_EducationProfession entity)
		{
			this.SendPropertyChanging();
			entity.T_Profession = null;
		}

		private void attach_T_RequirementWorkerDetail(T_RequirementWorkerDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Profession = this;
		}

		private void detach_T_RequirementWorkerDetail(T_RequirementWorkerDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Profession = null;
		}

		/// <summary>
		/// Both sets get handlers bound to this instance, so they are rebuilt for every new or
		/// deserialized object.
		/// </summary>
		private void Initialize()
		{
			this._T_SYS_EducationType = default(EntityRef<T_SYS_EducationType>);
			this._T_EducationProfession = new EntitySet<T_EducationProfession>(new Action<T_EducationProfession>(this.attach_T_EducationProfession), new Action<T_EducationProfession>(this.detach_T_EducationProfession));
			this._T_RequirementWorkerDetail = new EntitySet<T_RequirementWorkerDetail>(new Action<T_RequirementWorkerDetail>(this.attach_T_RequirementWorkerDetail), new Action<T_RequirementWorkerDetail>(this.detach_T_RequirementWorkerDetail));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer does not run the constructor, so the reference and both sets
			// are recreated before members are read in.
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Raised for the duration of serialization so the child set getters can hide unloaded
			// sets.
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// Lowered after serialization so later reads return the sets themselves.
			this.serializing = false;
		}
	}
}
