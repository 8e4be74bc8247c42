/*
 * Maps the dbo.T_SYS_EducationType table, a list of education levels. Each level exposes five
 * child collections whose rows point at it through their EducationTypeId column: educational
 * organisations, professions, worker requirement details, worker education records and worker
 * training records. A database-refreshed rowversion Timestamp carries the concurrency check, and
 * every mapped column uses UpdateCheck.Never. Initialize creates each child set with its own
 * attach and detach pair, which keeps the child's T_SYS_EducationType reference in step as
 * children are added or removed. The serializing flag is set and cleared around each send, so
 * unloaded sets drop out of the message instead of being queried.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Уровни образования, а также квалификационные уровни рабочего - для кого-то это разные свойства и их можно добавить, хотя вроде логичнее объединить
	/// </summary>
	[Table(Name="dbo.T_SYS_EducationType")]
	[DataContract]
	public class T_SYS_EducationType : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		public const string IdField = "Id";
		private int _Id;
		
		public const string TimestampField = "Timestamp";
		private System.Data.Linq.Binary _Timestamp;
		
		public const string ValueField = "Value";
		private string _Value;
		
		public const string GidField = "Gid";
		private System.Guid _Gid;
		
		public const string T_EducationalOrganizationField = "T_EducationalOrganization";
		private EntitySet<T_EducationalOrganization> _T_EducationalOrganization;
		
		public const string T_ProfessionField = "T_Profession";
		private EntitySet<T_Profession> _T_Profession;
		
		public const string T_RequirementWorkerDetailField = "T_RequirementWorkerDetail";
		private EntitySet<T_RequirementWorkerDetail> _T_RequirementWorkerDetail;
		
		public const string T_SROMemberWorkerEducationField = "T_SROMemberWorkerEducation";
		private EntitySet<T_SROMemberWorkerEducation> _T_SROMemberWorkerEducation;
		
		public const string T_SROMemberWorkerTrainingField = "T_SROMemberWorkerTraining";
		private EntitySet<T_SROMemberWorkerTraining> _T_SROMemberWorkerTraining;

		private bool serializing;

		public T_SYS_EducationType()
		{
			Initialize();
		}

		/// <summary>
		/// Id comes from an IDENTITY column, and AutoSync.OnInsert writes the generated value back
		/// after the insert is submitted. UpdateCheck.Never keeps Id out of the concurrency
		/// comparison, which rests on Timestamp.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// IsVersion marks this rowversion as the concurrency token, which LINQ to SQL compares
		/// with the stored value when it updates or deletes the row. Because the database generates
		/// the value, AutoSync.OnInsert reads it back after an insert.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Value is a required text column of up to 50 characters; UpdateCheck.Never leaves it out
		/// of the update comparison.
		/// </summary>
		[Column(Storage="_Value", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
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
		/// OtherKey names the child's foreign key column, so this set lists the
		/// T_EducationalOrganization rows whose EducationTypeId equals this Id. DataMember orders 5
		/// to 9 follow the four scalar members, and EmitDefaultValue=false lets a null set be
		/// omitted.
		/// </summary>
		[Association(Name="FK_T_EducationalOrganization_T_User", Storage="_T_EducationalOrganization", OtherKey="EducationTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 5, EmitDefaultValue=false)]
		public EntitySet<T_EducationalOrganization> T_EducationalOrganization
		{
			get
			{
				// During serialization, a set that is neither loaded nor assigned returns null, so
				// no query is made for it while the message is written. At any other time the live
				// set is returned, and enumerating it may load the children.
				if (this.serializing && !this._T_EducationalOrganization.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EducationalOrganization;
			}
			set
			{
				// Assign replaces the current children with the supplied collection, running
				// attach_T_EducationalOrganization or detach_T_EducationalOrganization for each
				// child added or removed.
				this._T_EducationalOrganization.Assign(value);
			}
		}
		
		[Association(Name="FK_T_Profession_T_SYS_EducationType", Storage="_T_Profession", OtherKey="EducationTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 6, EmitDefaultValue=false)]
		public EntitySet<T_Profession> T_Profession
		{
			get
			{
				if (this.serializing && !this._T_Profession.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_Profession;
			}
			set
			{
				this._T_Profession.Assign(value);
			}
		}
		
		[Association(Name="FK_T_RequirementWorkerDetail_T_SYS_EducationType", Storage="_T_RequirementWorkerDetail", OtherKey="EducationTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 7, EmitDefaultValue=false)]
		public EntitySet<T_RequirementWorkerDetail> T_RequirementWorkerDetail
		{
			get
			{
				if (this.serializing && !this._T_RequirementWorkerDetail.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_RequirementWorkerDetail;
			}
			set
			{
				this._T_RequirementWorkerDetail.Assign(value);
			}
		}
		
		[Association(Name="FK_T_SROMemberWorkerEducation_T_SYS_EducationType", Storage="_T_SROMemberWorkerEducation", OtherKey="EducationTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 8, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerEducation> T_SROMemberWorkerEducation
		{
			get
			{
				if (this.serializing && !this._T_SROMemberWorkerEducation.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_SROMemberWorkerEducation;
			}
			set
			{
				this._T_SROMemberWorkerEducation.Assign(value);
			}
		}
		
		[Association(Name="FK_T_SROMemberWorkerTraining_T_SYS_EducationType", Storage="_T_SROMemberWorkerTraining", OtherKey="EducationTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 9, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerTraining> T_SROMemberWorkerTraining
		{
			get
			{
				if (this.serializing && !this._T_SROMemberWorkerTraining.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_SROMemberWorkerTraining;
			}
			set
			{
				this._T_SROMemberWorkerTraining.Assign(value);
			}
		}
		
		/// <summary>
		/// Each attach method calls SendPropertyChanging on this record, then sets the child's
		/// T_SYS_EducationType to this record, so adding a child to any of the five sets also
		/// updates the child's side of the link. The matching detach methods set that reference to
		/// null.
		/// </summary>
		private void attach_T_EducationalOrganization(T_EducationalOrganization entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = this;
		}
		
		private void detach_T_EducationalOrganization(T_EducationalOrganization entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = null;
		}
		
		private void attach_T_Profession(T_Profession entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = this;
		}
		
		private void detach_T_Profession(T_Profession entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = null;
		}
		
		private void attach_T_RequirementWorkerDetail(T_RequirementWorkerDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = this;
		}
		
		private void detach_T_RequirementWorkerDetail(T_RequirementWorkerDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = null;
		}
		
		private void attach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = this;
		}
		
		private void detach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = null;
		}
		
		private void attach_T_SROMemberWorkerTraining(T_SROMemberWorkerTraining entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = this;
		}
		
		private void detach_T_SROMemberWorkerTraining(T_SROMemberWorkerTraining entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationType = null;
		}

		/// <summary>
		/// Runs before the serializer fills the fields. The constructor is skipped during data
		/// contract deserialization, so this is what creates the five EntitySet fields on a
		/// received record.
		/// </summary>
		[OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// All five sets must be created here. A set left out would stay null, and its property
		/// would throw on first use.
		/// </summary>
		private void Initialize()
		{
			this._T_EducationalOrganization = new EntitySet<T_EducationalOrganization>(new Action<T_EducationalOrganization>(this.attach_T_EducationalOrganization), new Action<T_EducationalOrganization>(this.detach_T_EducationalOrganization));
			this._T_Profession = new EntitySet<T_Profession>(new Action<T_Profession>(this.attach_T_Profession), new Action<T_Profession>(this.detach_T_Profession));
			this._T_RequirementWorkerDetail = new EntitySet<T_RequirementWorkerDetail>(new Action<T_RequirementWorkerDetail>(this.attach_T_RequirementWorkerDetail), new Action<T_RequirementWorkerDetail>(this.detach_T_RequirementWorkerDetail));
			this._T_SROMemberWorkerEducation = new EntitySet<T_SROMemberWorkerEducation>(new Action<T_SROMemberWorkerEducation>(this.attach_T_SROMemberWorkerEducation), new Action<T_SROMemberWorkerEducation>(this.detach_T_SROMemberWorkerEducation));
			this._T_SROMemberWorkerTraining = new EntitySet<T_SROMemberWorkerTraining>(new Action<T_SROMemberWorkerTraining>(this.attach_T_SROMemberWorkerTraining), new Action<T_SROMemberWorkerTraining>(this.detach_T_SROMemberWorkerTraining));
		}

		/// <summary>
		/// The flag stays true from here until OnSerialized. The five collection getters read it to
		/// decide whether to return null.
		/// </summary>
		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
