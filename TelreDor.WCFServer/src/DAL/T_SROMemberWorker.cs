/*
 * Maps one row of the dbo.T_SROMemberWorker table to an object that LINQ to SQL can track and WCF
 * can carry as a data contract. Each column setter raises change notifications through the
 * StateEntity base, named by the string constants, and key columns refuse direct edits once their
 * related object is loaded. Parent references and child collections keep both ends of every link
 * in step through paired setters and attach/detach callbacks, wired up in Initialize, which runs
 * on construction and again before deserialization. A serializing flag, raised and lowered by
 * serialization callbacks, keeps unloaded child collections out of the message. The remaining
 * members add display captions, lookup metadata, summary text built from child rows and a looser
 * equality test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Enums;
using TelreDor.WCFServer.DataContracts.Base.Attributes;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.Common.Helpers;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// The Table attribute binds the class to its table for LINQ to SQL. The DataContract attribute
	/// makes the DataContractSerializer send only members marked DataMember, so the six parent
	/// reference properties, which carry no such mark, never cross the wire.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberWorker")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_SROMemberWorker : StateEntity, IEntityRecommendationInfo
	{
		/// <summary>
		/// Property names as strings, passed to SendPropertyChanged and matched in the switch
		/// statements of CreatePropertyDescription and GetPropertyDescription; a property renamed
		/// without its constant keeps announcing and describing itself under the old name.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ClusterIdField = "ClusterId";
		public const string OrganizationIdField = "OrganizationId";
		public const string OrganizationNameField = "OrganizationName";
		public const string WorkerPositionField = "WorkerPosition";
		public const string DepartmentNameField = "DepartmentName";
		public const string FirstNameField = "FirstName";
		public const string NameField = "Name";
		public const string LastNameField = "LastName";
		public const string ExperienceField = "Experience";
		public const string DescriptionField = "Description";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string MemberCategoryIdField = "MemberCategoryId";
		public const string DateStartField = "DateStart";
		public const string DateEndField = "DateEnd";
		public const string WorkTypeIdField = "WorkTypeId";
		public const string SROIdField = "SROId";
		public const string LastFiveYearExperienceField = "LastFiveYearExperience";
		public const string IsGeneralField = "IsGeneral";
		public const string SROMemberCategoryPostIdField = "SROMemberCategoryPostId";
		public const string GidField = "Gid";
		public const string IsOSField = "IsOS";
		public const string IsOSRField = "IsOSR";
		/// <summary>
		/// The four child-set names among these are what CreatePropertyDescription matches to give
		/// those collections their captions, order and one-to-many relation.
		/// </summary>
		public const string T_EducationMemberField = "T_EducationMember";
		public const string T_InspectionMemberWorkerField = "T_InspectionMemberWorker";
		public const string T_ClusterField = "T_Cluster";
		public const string T_CompanyField = "T_Company";
		public const string T_SROMemberCategoryField = "T_SROMemberCategory";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		public const string T_SYS_WorkTypeField = "T_SYS_WorkType";
		public const string T_UserField = "T_User";
		public const string T_SROMemberWorkerDivisionField = "T_SROMemberWorkerDivision";
		public const string T_SROMemberWorkerEducationField = "T_SROMemberWorkerEducation";
		public const string T_SROMemberWorkerServiceField = "T_SROMemberWorkerService";
		public const string T_SROMemberWorkerTrainingField = "T_SROMemberWorkerTraining";
		/// <summary>
		/// Names of members with no column behind them; the summary setters pass theirs to
		/// SendPropertyChanged like the mapped columns do.
		/// </summary>
		public const string EducationSummaryField = "EducationSummary";
		public const string TrainingSummaryField = "TrainingSummary";
		public const string EducationSummaryCustomField = "EducationSummaryCustom";
		public const string TrainingSummaryCustomField = "TrainingSummaryCustom";
		public const string FIOField = "FIO";
		
		/// <summary>
		/// Identity value, zero on a new object until the insert reads the database-assigned number
		/// back.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Row version bytes, null on a new object until the insert reads them back; LINQ to SQL
		/// compares them on update and delete.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private System.Nullable<int> _ClusterId;
		
		private System.Nullable<int> _OrganizationId;
		
		private string _OrganizationName;
		
		private string _WorkerPosition;
		
		private string _DepartmentName;
		
		private string _FirstName;
		
		private string _Name;
		
		private string _LastName;
		
		private decimal _Experience;
		
		private string _Description;
		
		private int _SROMemberFormId;
		
		private System.Nullable<int> _MemberCategoryId;
		
		private System.Nullable<System.DateTime> _DateStart;
		
		private System.Nullable<System.DateTime> _DateEnd;
		
		private System.Nullable<int> _WorkTypeId;
		
		private System.Nullable<int> _SROId;
		
		private string _LastFiveYearExperience;
		
		private bool _IsGeneral;
		
		private System.Nullable<int> _SROMemberCategoryPostId;
		
		private System.Guid _Gid;
		
		private bool _IsOS;
		
		private bool _IsOSR;
		
		/// <summary>
		/// Child collections whose rows point back here through their SROMemberWorkerId column;
		/// Initialize creates them with callbacks that rewrite each child's back reference as it is
		/// added or removed.
		/// </summary>
		private EntitySet<T_EducationMember> _T_EducationMember;
		
		private EntitySet<T_InspectionMemberWorker> _T_InspectionMemberWorker;
		
		/// <summary>
		/// Parent references; each one pairs with a scalar key field, and the association setters
		/// keep the object and the key consistent.
		/// </summary>
		private EntityRef<T_Cluster> _T_Cluster;
		
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberCategory> _T_SROMemberCategory;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		private EntityRef<T_SYS_WorkType> _T_SYS_WorkType;
		
		private EntityRef<T_User> _T_User;
		
		private EntitySet<T_SROMemberWorkerDivision> _T_SROMemberWorkerDivision;
		
		private EntitySet<T_SROMemberWorkerEducation> _T_SROMemberWorkerEducation;
		
		private EntitySet<T_SROMemberWorkerService> _T_SROMemberWorkerService;
		
		private EntitySet<T_SROMemberWorkerTraining> _T_SROMemberWorkerTraining;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the child-collection getters read it
		/// to hand the serializer null instead of an unloaded set.
		/// </summary>
		private bool serializing;
		
		/// <summary>
		/// Every EntitySet field must exist before any collection property is read or assigned,
		/// otherwise those getters and setters would dereference null.
		/// </summary>
		public T_SROMemberWorker()
		{
			this.Initialize();
		}

		/// <summary>
		/// The database fills the identity on insert and AutoSync copies it back. UpdateCheck.Never
		/// here and on every other column leaves conflict detection entirely to the Timestamp
		/// version column.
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
				// The equality guard makes a repeated assignment silent. Otherwise
				// SendPropertyChanging fires while the old value is still in place, then the
				// write, then SendPropertyChanged with the constant name; every plain column
				// setter in the class keeps this same order.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged(IdField);
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes LINQ to SQL put this value in the WHERE clause of updates and deletes,
		/// so a row changed elsewhere since it was loaded raises a change conflict instead of being
		/// silently overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
				// Once T_User has been loaded or assigned, this key may only change through
				// T_User, so a direct edit throws ForeignKeyReferenceAlreadyHasValueException
				// rather than let key and object disagree. Example: after T_User is set to a user
				// with Id 7, setting ChangeUserId to 8 throws, while setting 7 again does nothing
				// because the equality check comes first.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClusterId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<int> ClusterId
		{
			get
			{
				return this._ClusterId;
			}
			set
			{
				// Same guard as ChangeUserId, tied to T_Cluster; on a fresh object with no cluster
				// loaded, the key can be set freely to null or an id.
				if ((this._ClusterId != value))
				{
					if (this._T_Cluster.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ClusterId = value;
					this.SendPropertyChanged(ClusterIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganizationId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<int> OrganizationId
		{
			get
			{
				return this._OrganizationId;
			}
			set
			{
				// This class has no reference property for this column, so no loaded-reference
				// guard applies; GetPropertyDescription is where it is treated as a key.
				if ((this._OrganizationId != value))
				{
					this.SendPropertyChanging();
					this._OrganizationId = value;
					this.SendPropertyChanged(OrganizationIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganizationName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string OrganizationName
		{
			get
			{
				return this._OrganizationName;
			}
			set
			{
				if ((this._OrganizationName != value))
				{
					this.SendPropertyChanging();
					this._OrganizationName = value;
					this.SendPropertyChanged(OrganizationNameField);
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so although the setter takes null, a row saved with a null
		/// position fails on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkerPosition", CanBeNull=false, DbType="NVarChar(500) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
					this.SendPropertyChanged(WorkerPositionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string DepartmentName
		{
			get
			{
				return this._DepartmentName;
			}
			set
			{
				if ((this._DepartmentName != value))
				{
					this.SendPropertyChanging();
					this._DepartmentName = value;
					this.SendPropertyChanged(DepartmentNameField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
					this.SendPropertyChanged(FirstNameField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
					this.SendPropertyChanged(LastNameField);
				}
			}
		}
		
		/// <summary>
		/// Stored as Decimal(18,2) NOT NULL; a new object starts at zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Experience", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public decimal Experience
		{
			get
			{
				return this._Experience;
			}
			set
			{
				if ((this._Experience != value))
				{
					this.SendPropertyChanging();
					this._Experience = value;
					this.SendPropertyChanged(ExperienceField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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
					// Unlike the other key setters, this guard throws only when
					// ClientSettings.IsQuicklyClient is false. When it is true, the key changes
					// while T_SROMemberForm stays loaded, so until the reference is reassigned the
					// key and the loaded form can name different rows.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue)
					{
						if (!ClientSettings.IsQuicklyClient)
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberCategoryId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public System.Nullable<int> MemberCategoryId
		{
			get
			{
				return this._MemberCategoryId;
			}
			set
			{
				if ((this._MemberCategoryId != value))
				{
					if (this._T_SROMemberCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberCategoryId = value;
					this.SendPropertyChanged(MemberCategoryIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateStart", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public System.Nullable<System.DateTime> DateStart
		{
			get
			{
				return this._DateStart;
			}
			set
			{
				if ((this._DateStart != value))
				{
					this.SendPropertyChanging();
					this._DateStart = value;
					this.SendPropertyChanged(DateStartField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEnd", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public System.Nullable<System.DateTime> DateEnd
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkTypeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		public System.Nullable<int> WorkTypeId
		{
			get
			{
				return this._WorkTypeId;
			}
			set
			{
				if ((this._WorkTypeId != value))
				{
					if (this._T_SYS_WorkType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkTypeId = value;
					this.SendPropertyChanged(WorkTypeIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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
					// The related object for this key is T_Company, so that reference blocks
					// direct edits of SROId once loaded.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastFiveYearExperience", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		public string LastFiveYearExperience
		{
			get
			{
				return this._LastFiveYearExperience;
			}
			set
			{
				if ((this._LastFiveYearExperience != value))
				{
					this.SendPropertyChanging();
					this._LastFiveYearExperience = value;
					this.SendPropertyChanged(LastFiveYearExperienceField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		public bool IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				if ((this._IsGeneral != value))
				{
					this.SendPropertyChanging();
					this._IsGeneral = value;
					this.SendPropertyChanged(IsGeneralField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberCategoryPostId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		public System.Nullable<int> SROMemberCategoryPostId
		{
			get
			{
				return this._SROMemberCategoryPostId;
			}
			set
			{
				// No reference property guards this key; its lookup is filtered by the current
				// MemberCategoryId in GetPropertyDescription.
				if ((this._SROMemberCategoryPostId != value))
				{
					this.SendPropertyChanging();
					this._SROMemberCategoryPostId = value;
					this.SendPropertyChanged(SROMemberCategoryPostIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOSR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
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
		
		/// <summary>
		/// OtherKey names the child column that points back to this worker, and the set is matched
		/// against Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationMember_T_SROMemberWorker", Storage="_T_EducationMember", OtherKey="SROMemberWorkerId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=27, EmitDefaultValue=false)]
		public EntitySet<T_EducationMember> T_EducationMember
		{
			get
			{
				// While serializing, an unloaded set yields null, which EmitDefaultValue=false
				// leaves out of the message instead of letting the serializer enumerate the set
				// and possibly start a deferred database load; outside serialization the set
				// itself is returned, never null.
				if (this.serializing)
				{
					if (!this._T_EducationMember.HasLoadedOrAssignedValues)
					{
						return null;
					}
				}
				return this._T_EducationMember;
			}
			set
			{
				// Assign replaces the whole contents; each removed or added item passes through
				// the detach or attach callback, which rewrites that child's back reference.
				this._T_EducationMember.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the NO ACTION rule recorded on the other child sets, this mapping records a SET
		/// NULL delete rule for the inspection rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionMemberWorker_T_SROMemberWorker", Storage="_T_InspectionMemberWorker", OtherKey="SROMemberWorkerId", DeleteRule="SET NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=28, EmitDefaultValue=false)]
		public EntitySet<T_InspectionMemberWorker> T_InspectionMemberWorker
		{
			get
			{
				if (this.serializing)
				{
					if (!this._T_InspectionMemberWorker.HasLoadedOrAssignedValues)
					{
						return null;
					}
				}
				return this._T_InspectionMemberWorker;
			}
			set
			{
				this._T_InspectionMemberWorker.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_Cluster", Storage="_T_Cluster", ThisKey="ClusterId", IsForeignKey=true)]
		public T_Cluster T_Cluster
		{
			get
			{
				return this._T_Cluster.Entity;
			}
			set
			{
				T_Cluster previousValue = this._T_Cluster.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current null entity, so assigning null to a never-loaded reference still
				// marks it assigned and clears ClusterId.
				if (((previousValue != value) 
							|| (this._T_Cluster.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before this worker is removed from the old cluster's
					// collection, so any call back into this setter during that removal finds the
					// reference already empty and assigned and stops at the guard instead of
					// looping.
					if ((previousValue != null))
					{
						this._T_Cluster.Entity = null;
						previousValue.T_SROMemberWorker.Remove(this);
					}
					this._T_Cluster.Entity = value;
					// After joining the new cluster's collection, the key is written to the field
					// directly, bypassing the ClusterId setter, whose guard would throw now that
					// the reference is assigned. Example: a cluster with Id 12 leaves _ClusterId
					// at 12.
					if ((value != null))
					{
						value.T_SROMemberWorker.Add(this);
						this._ClusterId = value.Id;
					}
					else
					{
						this._ClusterId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_ClusterField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				// Same two-way update as T_Cluster, with SROId as the key field kept in step.
				T_Company previousValue = this._T_Company.Entity;
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_SROMemberWorker.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorker.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_SROMemberCategory", Storage="_T_SROMemberCategory", ThisKey="MemberCategoryId", IsForeignKey=true)]
		public T_SROMemberCategory T_SROMemberCategory
		{
			get
			{
				return this._T_SROMemberCategory.Entity;
			}
			set
			{
				// Same two-way update as T_Cluster, keeping MemberCategoryId in step.
				T_SROMemberCategory previousValue = this._T_SROMemberCategory.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberCategory.Entity = null;
						previousValue.T_SROMemberWorker.Remove(this);
					}
					this._T_SROMemberCategory.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorker.Add(this);
						this._MemberCategoryId = value.Id;
					}
					else
					{
						this._MemberCategoryId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SROMemberCategoryField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				// Same two-way update as T_Cluster, but the key is a non-nullable int.
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberWorker.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorker.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						// Clearing the form leaves SROMemberFormId at 0 rather than null, since
						// the column allows no null.
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_SYS_WorkType", Storage="_T_SYS_WorkType", ThisKey="WorkTypeId", IsForeignKey=true)]
		public T_SYS_WorkType T_SYS_WorkType
		{
			get
			{
				return this._T_SYS_WorkType.Entity;
			}
			set
			{
				// Same two-way update as T_Cluster, keeping WorkTypeId in step.
				T_SYS_WorkType previousValue = this._T_SYS_WorkType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_WorkType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_WorkType.Entity = null;
						previousValue.T_SROMemberWorker.Remove(this);
					}
					this._T_SYS_WorkType.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorker.Add(this);
						this._WorkTypeId = value.Id;
					}
					else
					{
						this._WorkTypeId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_WorkTypeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same two-way update as T_Cluster for the user recorded in ChangeUserId.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_SROMemberWorker.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorker.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						// As with the form, clearing the user leaves the int key at 0.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorkerDivision_T_SROMemberWorker", Storage="_T_SROMemberWorkerDivision", OtherKey="SROMemberWorkerId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=29, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerDivision> T_SROMemberWorkerDivision
		{
			get
			{
				if (this.serializing)
				{
					if (!this._T_SROMemberWorkerDivision.HasLoadedOrAssignedValues)
					{
						return null;
					}
				}
				return this._T_SROMemberWorkerDivision;
			}
			set
			{
				this._T_SROMemberWorkerDivision.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorkerEducation_T_SROMemberWorker", Storage="_T_SROMemberWorkerEducation", OtherKey="SROMemberWorkerId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=30, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerEducation> T_SROMemberWorkerEducation
		{
			get
			{
				if (this.serializing)
				{
					if (!this._T_SROMemberWorkerEducation.HasLoadedOrAssignedValues)
					{
						return null;
					}
				}
				return this._T_SROMemberWorkerEducation;
			}
			set
			{
				this._T_SROMemberWorkerEducation.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorkerService_T_SROMemberWorker", Storage="_T_SROMemberWorkerService", OtherKey="SROMemberWorkerId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=31, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerService> T_SROMemberWorkerService
		{
			get
			{
				if (this.serializing)
				{
					if (!this._T_SROMemberWorkerService.HasLoadedOrAssignedValues)
					{
						return null;
					}
				}
				return this._T_SROMemberWorkerService;
			}
			set
			{
				this._T_SROMemberWorkerService.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorkerTraining_T_SROMemberWorker", Storage="_T_SROMemberWorkerTraining", OtherKey="SROMemberWorkerId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=32, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerTraining> T_SROMemberWorkerTraining
		{
			get
			{
				if (this.serializing)
				{
					if (!this._T_SROMemberWorkerTraining.HasLoadedOrAssignedValues)
					{
						return null;
					}
				}
				return this._T_SROMemberWorkerTraining;
			}
			set
			{
				this._T_SROMemberWorkerTraining.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added: the change is announced on this worker
		/// first, then the child's back reference is pointed here.
		/// </summary>
		private void attach_T_EducationMember(T_EducationMember entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed: the change is announced, then the
		/// child's back reference is cleared.
		/// </summary>
		private void detach_T_EducationMember(T_EducationMember entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = null;
		}
		
		private void attach_T_InspectionMemberWorker(T_InspectionMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = this;
		}
		
		private void detach_T_InspectionMemberWorker(T_InspectionMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = null;
		}
		
		private void attach_T_SROMemberWorkerDivision(T_SROMemberWorkerDivision entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = this;
		}
		
		private void detach_T_SROMemberWorkerDivision(T_SROMemberWorkerDivision entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = null;
		}
		
		private void attach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = this;
		}
		
		private void detach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = null;
		}
		
		private void attach_T_SROMemberWorkerService(T_SROMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = this;
		}
		
		private void detach_T_SROMemberWorkerService(T_SROMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = null;
		}
		
		private void attach_T_SROMemberWorkerTraining(T_SROMemberWorkerTraining entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = this;
		}
		
		private void detach_T_SROMemberWorkerTraining(T_SROMemberWorkerTraining entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberWorker = null;
		}

		/// <summary>
		/// Shared by the constructor and OnDeserializing. Each EntitySet receives its attach and
		/// detach callbacks here; the EntityRefs are reset to empty so HasLoadedOrAssignedValue
		/// starts false and the key setters accept edits.
		/// </summary>
		private void Initialize()
		{
			this._T_EducationMember = new EntitySet<T_EducationMember>(new Action<T_EducationMember>(this.attach_T_EducationMember), new Action<T_EducationMember>(this.detach_T_EducationMember));
			this._T_InspectionMemberWorker = new EntitySet<T_InspectionMemberWorker>(new Action<T_InspectionMemberWorker>(this.attach_T_InspectionMemberWorker), new Action<T_InspectionMemberWorker>(this.detach_T_InspectionMemberWorker));
			this._T_Cluster = default(EntityRef<T_Cluster>);
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberCategory = default(EntityRef<T_SROMemberCategory>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_SYS_WorkType = default(EntityRef<T_SYS_WorkType>);
			this._T_User = default(EntityRef<T_User>);
			this._T_SROMemberWorkerDivision = new EntitySet<T_SROMemberWorkerDivision>(new Action<T_SROMemberWorkerDivision>(this.attach_T_SROMemberWorkerDivision), new Action<T_SROMemberWorkerDivision>(this.detach_T_SROMemberWorkerDivision));
			this._T_SROMemberWorkerEducation = new EntitySet<T_SROMemberWorkerEducation>(new Action<T_SROMemberWorkerEducation>(this.attach_T_SROMemberWorkerEducation), new Action<T_SROMemberWorkerEducation>(this.detach_T_SROMemberWorkerEducation));
			this._T_SROMemberWorkerService = new EntitySet<T_SROMemberWorkerService>(new Action<T_SROMemberWorkerService>(this.attach_T_SROMemberWorkerService), new Action<T_SROMemberWorkerService>(this.detach_T_SROMemberWorkerService));
			this._T_SROMemberWorkerTraining = new EntitySet<T_SROMemberWorkerTraining>(new Action<T_SROMemberWorkerTraining>(this.attach_T_SROMemberWorkerTraining), new Action<T_SROMemberWorkerTraining>(this.detach_T_SROMemberWorkerTraining));
		}
		/// <summary>
		/// The DataContractSerializer builds the object without running the constructor, so without
		/// this call the EntitySet fields would stay null after deserialization and the first
		/// collection access would fail.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Raises the flag read by the collection getters; OnSerialized lowers it, so the
		/// null-for-unloaded behaviour lasts only for one serialization pass.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[OnSerializing()]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}
		
		[OnSerialized()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}

		/// <summary>
		/// Counts the worker as modified when the base says so or when any education, training or
		/// service child is modified; division, education-member and inspection children are not
		/// consulted. It reads the fields rather than the properties, so the serializing flag has
		/// no effect here, and Any may load an unloaded set.
		/// </summary>
		public override bool IsModified
		{
			get
			{
				return base.IsModified || _T_SROMemberWorkerEducation.Any(p => p.IsModified) || _T_SROMemberWorkerTraining.Any(p => p.IsModified) || _T_SROMemberWorkerService.Any(p => p.IsModified);
			}
		}

		/// <summary>
		/// Gets the FIO.
		/// </summary>
		/// <value>The FIO.</value>
		public string FIO
		{
			// Joins the three name parts with single spaces. string.Format writes null as empty,
			// so FirstName "A", Name null and LastName "C" give "A  C" with two spaces, and three
			// nulls give two spaces alone.
			get { return string.Format("{0} {1} {2}", FirstName, Name, LastName); }
		}

		/// <summary>
		/// No column backs this field, so LINQ to SQL neither loads nor saves it;
		/// WithEducationSummary fills it and the DataMember attribute carries it to clients.
		/// </summary>
		private string _educationSummary;

		[DataMember]
		[NotTruncated]
		public string EducationSummary
		{
			get
			{
				return _educationSummary;
			}
			set
			{
				if (_educationSummary != value)
				{
					this.SendPropertyChanging();
					_educationSummary = value;
					this.SendPropertyChanged(EducationSummaryField);
				}
			}
		}

		/// <summary>
		/// Filled by WithTrainingSummary; like the education summary it exists only on the object
		/// and in the data contract.
		/// </summary>
		private string _trainingSummary;

		[DataMember]
		[NotTruncated]
		public string TrainingSummary
		{
			get
			{
				return _trainingSummary;
			}
			set
			{
				if (_trainingSummary != value)
				{
					this.SendPropertyChanging();
					_trainingSummary = value;
					this.SendPropertyChanged(TrainingSummaryField);
				}
			}
		}

		/// <summary>
		/// Link entries built alongside the education summary, each pairing display text with a
		/// record's Gid.
		/// </summary>
		private List<MultiLinkColumnCustomData> _educationSummaryCustom;

		[DataMember]
		[NotTruncated]
		public List<MultiLinkColumnCustomData> EducationSummaryCustom
		{
			get
			{
				return _educationSummaryCustom;
			}
			set
			{
				// Lists are compared by reference, so assigning a new list always notifies even
				// when its contents match, while edits inside the current list raise nothing.
				if (_educationSummaryCustom != value)
				{
					SendPropertyChanging();
					_educationSummaryCustom = value;
					SendPropertyChanged(EducationSummaryCustomField);
				}
			}
		}

		private List<MultiLinkColumnCustomData> _trainingSummaryCustom;

		[DataMember]
		[NotTruncated]
		public List<MultiLinkColumnCustomData> TrainingSummaryCustom
		{
			get
			{
				return _trainingSummaryCustom;
			}
			set
			{
				if (_trainingSummaryCustom != value)
				{
					SendPropertyChanging();
					_trainingSummaryCustom = value;
					SendPropertyChanged(TrainingSummaryCustomField);
				}
			}
		}

		/// <summary>
		/// Joins each service's ServiceCategoryDescription with a line break; no services give an
		/// empty string. A separator is added only once some text exists, so if the first
		/// description is empty, the second follows with no break before it.
		/// </summary>
		public string WorkerServices
		{
			get
			{
				string retVal = String.Empty;
				foreach (var item in T_SROMemberWorkerService)
				{
					if (retVal.Length > 0) { retVal += "\r\n"; }
					retVal += item.ServiceCategoryDescription;
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same joining rule as WorkerServices but with a blank line between divisions:
		/// descriptions "A" and "B" give "A\r\n\r\nB".
		/// </summary>
		public string WorkerDivisions
		{
			get
			{
				string retVal = String.Empty;
				foreach (var item in this.T_SROMemberWorkerDivision)
				{
					if (retVal.Length > 0) { retVal += "\r\n\r\n"; }
					retVal += item.MemberDivisionDescription;
				}
				return retVal;
			}
		}

		/// <summary>
		/// These auto-properties have no Column attribute, so LINQ to SQL does not map them; they
		/// live only on the object and in the data contract, and whatever fills them must set them
		/// directly.
		/// </summary>
		[DataMember]
		public int SROMemberFormNumber { get; set; }

		[DataMember]
		public string SROMemberFormRegion { get; set; }

		[DataMember]
		public string SROMemberFormShortName { get; set; }

		[DataMember]
		public bool SROMemberDZO { get; set; }

		[DataMember]
		public string SROMemberCategory { get; set; }

		[DataMember] public string EducationTypeCode { get; set; }
		[DataMember] public DateTime? EducationEndDate { get; set; }
		[DataMember] public string DegreeNum { get; set; }
		[DataMember] public string Faculty { get; set; }
		[DataMember] public string Profession { get; set; }
		[DataMember] public string EducationProgramTypeCode { get; set; }
		[DataMember] public string EducationProgramTypeName { get; set; }
		[DataMember] public string EducationalOrganization { get; set; }
		[DataMember] public string ClusterName { get; set; }
		[DataMember] public DateTime? DateTrainingLast { get; set; }
		[DataMember] public DateTime? DateBeginNotClosed { get; set; }
		[DataMember] public DateTime? DateTrainingPlan { get; set; }
		[DataMember] public bool? IsDummyWorker { get; set; }

		/// <summary>
		/// Builds the education text and its link list from the education children and returns this
		/// worker so calls can be chained. The null check matters only during serialization, the
		/// one time the getter can give null; otherwise reading the set may load it. With no
		/// children both summaries become empty rather than staying null.
		/// </summary>
		internal T_SROMemberWorker WithEducationSummary()
		{
			if (this.T_SROMemberWorkerEducation != null)
			{
				// Each education's ToString forms one entry, separated by a blank line: records
				// "E1" and "E2" give "E1", two NewLines, then "E2".
				EducationSummary = string.Join(Environment.NewLine + Environment.NewLine,
					(from education in T_SROMemberWorkerEducation select education.ToString()).ToArray());
				var customList = new List<MultiLinkColumnCustomData>();
				// One link per record, pairing the same ToString text with GetGuidId, in the order
				// the set enumerates.
				customList.AddRange((from ed in T_SROMemberWorkerEducation select new MultiLinkColumnCustomData{Name = ed.ToString(), Gid = ed.GetGuidId()}).ToList());
				EducationSummaryCustom = customList;
			}
			return this;
		}

		internal T_SROMemberWorker WithTrainingSummary()
		{
			if (this.T_SROMemberWorkerTraining != null)
			{
				// Each training becomes its non-empty values among education type, organization,
				// end date, certificate number and Subj, joined by ", ", with trainings separated
				// by a blank line. Example: type "T", organization "O", empty certificate and Subj
				// "S" give "T, O, d, S", where d is the short date in the current culture.
				TrainingSummary = string.Join(Environment.NewLine + Environment.NewLine,
					(from education in this.T_SROMemberWorkerTraining
					 select
						 string.Join(", ",
							(new[] 
                            {
                                education.T_SYS_EducationType.Value,
                                education.EducationOrganizationName,
                                education.DateEnd.ToShortDateString(), 
                                education.CertificateNumber, 
                                education.Subj,
                            }).Where(w => !string.IsNullOrEmpty(w)).ToArray())).ToArray());
				var customList = new List<MultiLinkColumnCustomData>();
				// Link names use a fixed four-slot format without the education type and keep
				// empty slots, so the record above is named "O, d, , S". A link is dropped only
				// when its name, with commas turned into spaces, trims to nothing.
				customList.AddRange((from tr in T_SROMemberWorkerTraining select new MultiLinkColumnCustomData{Name = string.Format("{0}, {1}, {2}, {3}", tr.EducationOrganizationName, tr.DateEnd.ToShortDateString(), tr.CertificateNumber, tr.Subj), Gid = tr.GetGuidId()}).Where(w => !string.IsNullOrEmpty(w.Name.Replace(",", " ").Trim())).ToList());
				TrainingSummaryCustom = customList;
			}
			return this;
		}

		public string GetRecommendationInfo()
		{
			// Supplies the IEntityRecommendationInfo text, identical to FIO.
			return FIO;
		}

		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			// Starts from the base description and overlays, per editable column, the caption, a
			// MaxLength matching the column's NVarChar size, nullability and the foreign-key flag.
			// Any name not listed, such as Id, Timestamp, ChangeUserId, ChangeDate,
			// OrganizationId, SROMemberFormId, Gid or the summaries, falls to the default branch.
			EntityPropertyInfo ret = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
			{
				case ClusterIdField:
					ret.Caption = "Кластер";
					ret.IsNullable = true;
					ret.IsFK = true;
					break;
				case OrganizationNameField:
					ret.Caption = "Основное место работы";
					ret.MaxLength = 500;
					ret.IsNullable = true;
					break;
				// IsNullable is not set for this name, in line with its NOT NULL column.
				case WorkerPositionField:
					ret.Caption = "Должность";
					ret.MaxLength = 500;
					break;
				case DepartmentNameField:
					ret.Caption = "Отдел";
					ret.MaxLength = 500;
					ret.IsNullable = true;
					break;
				case FirstNameField:
					ret.Caption = "Фамилия";
					ret.MaxLength = 500;
					ret.IsNullable = true;
					break;
				case NameField:
					ret.Caption = "Имя";
					ret.MaxLength = 500;
					ret.IsNullable = true;
					break;
				case LastNameField:
					ret.Caption = "Отчество";
					ret.MaxLength = 500;
					ret.IsNullable = true;
					break;
				// Experience, IsGeneral, IsOS and IsOSR are NOT NULL value columns, so only a
				// caption is set for them.
				case ExperienceField:
					ret.Caption = "Стаж работы";
					break;
				case DescriptionField:
					ret.Caption = "Комментарий";
					ret.MaxLength = 4000;
					ret.IsNullable = true;
					break;
				case MemberCategoryIdField:
					ret.Caption = "Категория";
					ret.IsNullable = true;
					ret.IsFK = true;
					break;
				case DateStartField:
					ret.Caption = "Период работы с";
					ret.IsNullable = true;
					break;
				case DateEndField:
					ret.Caption = "Период работы по";
					ret.IsNullable = true;
					break;
				case WorkTypeIdField:
					ret.Caption = "Вид работы";
					ret.IsNullable = true;
					ret.IsFK = true;
					break;
				case SROIdField:
					ret.Caption = "СРО";
					ret.IsFK = true;
					ret.IsNullable = true;
					break;
				case LastFiveYearExperienceField:
					ret.Caption = "Стаж за последние пять лет";
					ret.MaxLength = 4000;
					ret.IsNullable = true;
					break;
				case IsGeneralField:
					ret.Caption = "Закреплён за ген. подрядом";
					break;
				case SROMemberCategoryPostIdField:
					ret.Caption = "Стр. подр. или должность";
					ret.IsNullable = true;
					break;
				case IsOSField:
					ret.Caption = "ОС";
					break;
				case IsOSRField:
					ret.Caption = "ОСР";
					break;
				// The four child collections get OrderNumber 1 to 4 in this order and are marked
				// one-to-many; the education-member and inspection sets are not among them and
				// fall to the default branch.
				case T_SROMemberWorkerEducationField:
					ret.OrderNumber = 1;
					ret.Caption = "Образование";
					ret.RelationType = EntityRelationType.OneToMany;
					break;
				case T_SROMemberWorkerTrainingField:
					ret.OrderNumber = 2;
					ret.Caption = "Повышение квалификации";
					ret.RelationType = EntityRelationType.OneToMany;
					break;
				case T_SROMemberWorkerServiceField:
					ret.OrderNumber = 3;
					ret.Caption = "Виды закреплённых за сотрудником работ";
					ret.RelationType = EntityRelationType.OneToMany;
					break;
				case T_SROMemberWorkerDivisionField:
					ret.OrderNumber = 4;
					ret.Caption = "Структурные подразделения";
					ret.RelationType = EntityRelationType.OneToMany;
					break;
				default:
					// Everything unlisted is both hidden and read-only.
					ret.IsHidden = true;
					ret.IsOnlyRead = true;
					break;
			}
			return ret;
		}

		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			// Adds lookup metadata on top of the base description: each listed key is flagged as a
			// foreign key and given the lookup source for its choices. Unlike
			// CreatePropertyDescription it covers OrganizationId, and since one case reads this
			// object's state, results can differ between calls.
			var baseValue = base.GetPropertyDescription(propertyName);

			switch (propertyName)
			{
				case ClusterIdField:
					baseValue.IsFK = true;
					baseValue.LookUpType = DAL.Enums.LookUpSourceType.Cluster;
					break;
				case MemberCategoryIdField:
					baseValue.IsFK = true;
					baseValue.LookUpType = DAL.Enums.LookUpSourceType.SROMemberCategory;
					break;
				case OrganizationIdField:
					baseValue.IsFK = true;
					baseValue.LookUpType = DAL.Enums.LookUpSourceType.Organizations;
					break;
				case SROMemberCategoryPostIdField:
					baseValue.IsFK = true;
					// Filters the post lookup by the category currently in MemberCategoryId;
					// category 3 makes the filter value 3, and no category makes it null. This
					// expects the base filter list to already hold an entry under this key, and
					// the description must be fetched again after the category changes for the
					// filter to follow.
					baseValue.FilterList["SROMemberCategoryId"].Value = this.MemberCategoryId;
					baseValue.LookUpType = DAL.Enums.LookUpSourceType.SROMemberCategoryPost;
					break;
				case WorkTypeIdField:
					baseValue.IsFK = true;
					baseValue.LookUpType = DAL.Enums.LookUpSourceType.WorkType;
					break;
				case SROIdField:
					baseValue.IsFK = true;
					baseValue.LookUpType = DAL.Enums.LookUpSourceType.SRO;
					break;
			}
			return baseValue;
		}

		/// <summary>
		/// Returns entity info
		/// </summary>
		/// <returns>Entity info for message</returns>
		public override string GetDescription()
		{
			// A fixed word followed by FIO, for use in messages; FIO's spacing for missing name
			// parts carries through.
			return string.Format("Сотрудник {0}", FIO);
		}

		public override bool DBEquals(StateEntity objEntity)
		{
			// The cast comes first so rt is null whenever objEntity is another type.
			var rt = objEntity as T_SROMemberWorker;
			// A successful base comparison wins outright; only when it fails does the looser check
			// below run.
			if (!base.DBEquals(objEntity))
			{
				if (rt != null)
				{
					// Another worker still counts as equal when FIO, IsGeneral and SROId all
					// match. Example: two workers named "A B C" with IsGeneral false and SROId 5
					// match even if base.DBEquals rejects them; null SROId on both also matches,
					// while null against 5 does not.
					return FIO == rt.FIO && IsGeneral == rt.IsGeneral && this.SROId == rt.SROId;
				}
				return false;
			}
			return true;
		}
	}
}
