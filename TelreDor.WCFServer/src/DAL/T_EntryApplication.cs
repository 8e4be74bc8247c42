/*
 * Maps one row of dbo.T_EntryApplication to an object that LINQ to SQL can track and that WCF can
 * send as a data contract. Scalar columns, eight parent references and twelve child sets are kept
 * in step in both directions, so assigning a parent also sets its key and its back-collection. A
 * serializing flag lets WCF skip child sets that were never loaded. OnLoaded copies display names
 * from loaded parents into plain data-member fields. The overrides supply UI captions and lookup
 * settings, report whether every parameter agreement is approved, and treat two records with the
 * same Number and SROId as duplicates.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DataContracts.Base.Attributes;
using TelreDor.WCFServer.DataContracts.Base.Enums;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.Common.Consts;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_EntryApplication")]
	[DataContract(IsReference=true)]
	public class T_EntryApplication : StateEntity, IEntityRecommendationInfo
	{
		/// <summary>
		/// Property-name constants, used as the names raised in change notifications and as the
		/// case labels in the property description switches, so each value must match its property
		/// name exactly.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string MemberFellowIdField = "MemberFellowId";
		public const string NumberField = "Number";
		public const string RegistrationDateField = "RegistrationDate";
		public const string SROIdField = "SROId";
		public const string ReceiveUserIdField = "ReceiveUserId";
		public const string ProcessUserIdField = "ProcessUserId";
		public const string ProcessDateField = "ProcessDate";
		public const string ApplicantFIOField = "ApplicantFIO";
		public const string ApplicantPositionField = "ApplicantPosition";
		public const string ApplicantReasonField = "ApplicantReason";
		public const string StatusIdField = "StatusId";
		public const string ReviewDateField = "ReviewDate";
		public const string ReviewResultField = "ReviewResult";
		public const string SROMemberIdField = "SROMemberId";
		public const string EntryApplicationDateField = "EntryApplicationDate";
		public const string OfficeIdField = "OfficeId";
		public const string MemberDecisionTypeIdField = "MemberDecisionTypeId";
		public const string DescriptionField = "Description";
		public const string TypeIdField = "TypeId";
		public const string PeriodIdField = "PeriodId";
		public const string IsDeletedField = "IsDeleted";
		public const string GeneralValueIdField = "GeneralValueId";
		public const string ExcludeReasonField = "ExcludeReason";
		public const string GidField = "Gid";

		/// <summary>
		/// Names of the navigation properties; three of them (documents, revenue, services) get
		/// captions and an order in CreatePropertyDescription.
		/// </summary>
		public const string T_CompanyField = "T_Company";
		public const string T_MemberFellowField = "T_MemberFellow";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		public const string T_SYS_DecisionTypeField = "T_SYS_DecisionType";
		public const string T_SYS_EntryApplicationStatusField = "T_SYS_EntryApplicationStatus";
		public const string T_SYS_EntryApplicationTypeField = "T_SYS_EntryApplicationType";
		public const string T_UserField = "T_User";
		public const string ProcessUserField = "ProcessUser";
		public const string T_EntryApplicationDimesionGainField = "T_EntryApplicationDimesionGain";
		public const string T_EntryApplicationIncomingDocumentField = "T_EntryApplicationIncomingDocument";
		public const string T_EntryApplicationParameterAgreementField = "T_EntryApplicationParameterAgreement";
		public const string T_EntryApplicationRecomendationField = "T_EntryApplicationRecomendation";
		public const string T_EntryApplicationServiceField = "T_EntryApplicationService";
		public const string T_EntryApplicationVerificationDocsField = "T_EntryApplicationVerificationDocs";
		public const string T_InspectionMemberWorkerCalcEntryApplicationInfoField = "T_InspectionMemberWorkerCalcEntryApplicationInfo";
		public const string T_MemberFellowDocumentHistoryField = "T_MemberFellowDocumentHistory";
		public const string T_P_EntryApplicationField = "T_P_EntryApplication";
		public const string T_PresidiumMeetingMemberField = "T_PresidiumMeetingMember";
		public const string T_SROMemberFormEntityRecommendationField = "T_SROMemberFormEntityRecommendation";
		public const string T_SROMemberWorkerCalcField = "T_SROMemberWorkerCalc";

		/// <summary>
		/// Names of members that are not database columns but are computed or filled when the
		/// record is loaded; RegistrationDateFrom and RegistrationDateTo name no member of this
		/// class.
		/// </summary>
		public const string SROCodeField = "SROCode";
		public const string RegistratorField = "Registrator";
		public const string ProcessUserNameField = "ProcessUserName";
		public const string CompanyNameField = "CompanyName";
		public const string INNField = "INN";
		public const string ApprovedServicesField = "ApprovedServices";
		public const string RecomendedServicesField = "RecomendedServices";
		public const string DocumentHistoryCertificateNumberField = "DocumentHistoryCertificateNumber";
		public const string DocumentHistoryCertificateDecisionDateField = "DocumentHistoryCertificateDecisionDate";
		public const string DocumentHistoryCertificateIssueDateField = "DocumentHistoryCertificateIssueDate";
		public const string VerificationDocsField = "VerificationDocs";
		public const string RegistrationDateFrom = "RegistrationDateFrom";
		public const string RegistrationDateTo = "RegistrationDateTo";
		public const string AssingToMemberFellowField = "AssingToMemberFellow";

		/// <summary>
		/// With no services loaded, or an empty set, this returns the base flag; otherwise it
		/// returns true when the base flag is set or at least one service row reports itself
		/// modified.
		/// </summary>
		public override bool IsModified
		{
			get
			{
				bool modifiedItem = base.IsModified;
				// Reads the backing field rather than the property, so the serializing null rule
				// is not applied and a deferred set that has not been loaded is reported through
				// its Count.
				if (this._T_EntryApplicationService == null || this._T_EntryApplicationService.Count == 0)
				{
					return modifiedItem;
				}

				return modifiedItem || this._T_EntryApplicationService.Any(p => p.IsModified);
			}
		}

		/// <summary>
		/// True only when there is at least one parameter agreement and none of them is unapproved;
		/// with no agreements the application counts as not approved.
		/// </summary>
		public bool Approved
		{
			get
			{
				if (this.T_EntryApplicationParameterAgreement.Count > 0)
				{
					// Finds the first unapproved agreement: with three rows all approved this is
					// null and the result is true, but if any one row is unapproved the result is
					// false.
					return this.T_EntryApplicationParameterAgreement.FirstOrDefault(f => !f.Approved) == null;
				}

				return false;
			}
		}

		/// <summary>
		/// Backing fields for the mapped columns; nullable types mark the columns whose DbType
		/// allows NULL.
		/// </summary>
		private int _Id;

		/// <summary>
		/// Row version bytes from the database, compared on update to detect concurrent changes.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;

		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private System.Nullable<int> _MemberFellowId;

		private string _Number;

		private System.DateTime _RegistrationDate;

		private int _SROId;

		private int _ReceiveUserId;

		private System.Nullable<int> _ProcessUserId;

		private System.Nullable<System.DateTime> _ProcessDate;

		private string _ApplicantFIO;

		private string _ApplicantPosition;

		private string _ApplicantReason;

		private int _StatusId;

		private System.Nullable<System.DateTime> _ReviewDate;

		private string _ReviewResult;

		private int _SROMemberId;

		private System.DateTime _EntryApplicationDate;

		private System.Nullable<int> _OfficeId;

		private System.Nullable<int> _MemberDecisionTypeId;

		private string _Description;

		private int _TypeId;

		private int _PeriodId;
		
		private bool _IsDeleted;

		private System.Nullable<int> _GeneralValueId;

		private string _ExcludeReason;

		private System.Guid _Gid;

		/// <summary>
		/// Single-parent references; the EntityRef defers loading until Entity is first read.
		/// </summary>
		private EntityRef<T_Company> _T_Company;

		private EntityRef<T_MemberFellow> _T_MemberFellow;

		private EntityRef<T_SROMemberForm> _T_SROMemberForm;

		private EntityRef<T_SYS_DecisionType> _T_SYS_DecisionType;

		private EntityRef<T_SYS_EntryApplicationStatus> _T_SYS_EntryApplicationStatus;

		private EntityRef<T_SYS_EntryApplicationType> _T_SYS_EntryApplicationType;

		private EntityRef<T_User> _T_User;

		private EntityRef<T_User> _ProcessUser;

		/// <summary>
		/// Child collections; each is built in Initialize with attach and detach callbacks that set
		/// or clear the child's back-reference.
		/// </summary>
		private EntitySet<T_EntryApplicationDimesionGain> _T_EntryApplicationDimesionGain;

		private EntitySet<T_EntryApplicationIncomingDocument> _T_EntryApplicationIncomingDocument;

		private EntitySet<T_EntryApplicationParameterAgreement> _T_EntryApplicationParameterAgreement;

		private EntitySet<T_EntryApplicationRecomendation> _T_EntryApplicationRecomendation;

		private EntitySet<T_EntryApplicationService> _T_EntryApplicationService;

		private EntitySet<T_EntryApplicationVerificationDocs> _T_EntryApplicationVerificationDocs;

		private EntitySet<T_InspectionMemberWorkerCalcEntryApplicationInfo> _T_InspectionMemberWorkerCalcEntryApplicationInfo;

		private EntitySet<T_MemberFellowDocumentHistory> _T_MemberFellowDocumentHistory;

		private EntitySet<T_P_EntryApplication> _T_P_EntryApplication;

		private EntitySet<T_PresidiumMeetingMember> _T_PresidiumMeetingMember;

		private EntitySet<T_SROMemberFormEntityRecommendation> _T_SROMemberFormEntityRecommendation;

		private EntitySet<T_SROMemberWorkerCalc> _T_SROMemberWorkerCalc;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Set only between OnSerializing and OnSerialized; while true, the child-set getters
		/// return null for sets that were never loaded or assigned.
		/// </summary>
		private bool serializing;

		/// <summary>
		/// Everything goes through Initialize so that deserialization, which does not run the
		/// constructor, can build the same EntityRef and EntitySet state.
		/// </summary>
		public T_EntryApplication()
		{
			this.Initialize();

		}

		/// <summary>
		/// Identity primary key: the database assigns it, and AutoSync.OnInsert reads it back into
		/// this field after an insert.
		/// </summary>
		[Column(Storage = "_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Every setter follows the same pattern: it does nothing if the value is
				// unchanged; otherwise it raises the changing notification, stores the value and
				// raises the changed notification.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					// Uses the literal "Id", which has the same value as IdField.
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// Because this member has IsVersion set and every other column has UpdateCheck.Never, LINQ
		/// to SQL uses only this rowversion to detect conflicts on update or delete.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(T_EntryApplication.TimestampField);
				}
			}
		}
		
		/// <summary>
		/// Columns for who last changed the row and when; both are NOT NULL, so they must be set
		/// before inserting.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(T_EntryApplication.ChangeUserIdField);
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
					this.SendPropertyChanged(T_EntryApplication.ChangeDateField);
				}
			}
		}

		[DataMember(Order=5)]
		[Column(Storage="_MemberFellowId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MemberFellowId
		{
			get
			{
				return this._MemberFellowId;
			}
			set
			{
				if ((this._MemberFellowId != value))
				{
					// Once the T_MemberFellow reference has been loaded or assigned, the key can
					// no longer be set directly; change the navigation property instead, which
					// also updates this key.
					if (this._T_MemberFellow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberFellowId = value;
					this.SendPropertyChanged(T_EntryApplication.MemberFellowIdField);
				}
			}
		}

		/// <summary>
		/// NVarChar(10) NOT NULL; CreatePropertyDescription gives it the same limit of 10
		/// characters.
		/// </summary>
		[DataMember(Order=6)]
		[Column(Storage="_Number", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(T_EntryApplication.NumberField);
				}
			}
		}
		
		[Column(Storage="_RegistrationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public System.DateTime RegistrationDate
		{
			get
			{
				return this._RegistrationDate;
			}
			set
			{
				if ((this._RegistrationDate != value))
				{
					this.SendPropertyChanging();
					this._RegistrationDate = value;
					this.SendPropertyChanged(T_EntryApplication.RegistrationDateField);
				}
			}
		}

		[Column(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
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
					// SROId is the key for the T_Company reference, so it is guarded by _T_Company
					// and not by a reference named after SRO.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(T_EntryApplication.SROIdField);
				}
			}
		}

		[DataMember(Order=9)]
		[Column(Storage="_ReceiveUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ReceiveUserId
		{
			get
			{
				return this._ReceiveUserId;
			}
			set
			{
				if ((this._ReceiveUserId != value))
				{
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReceiveUserId = value;
					this.SendPropertyChanged(T_EntryApplication.ReceiveUserIdField);
				}
			}
		}
		
		[Column(Storage="_ProcessUserId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public System.Nullable<int> ProcessUserId
		{
			get
			{
				return this._ProcessUserId;
			}
			set
			{
				if ((this._ProcessUserId != value))
				{
					// ProcessUserId has its own reference, _ProcessUser, which is separate from
					// the receiving user in _T_User even though both point to T_User.
					if (this._ProcessUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProcessUserId = value;
					this.SendPropertyChanged(T_EntryApplication.ProcessUserIdField);
				}
			}
		}

		[Column(Storage="_ProcessDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public System.Nullable<System.DateTime> ProcessDate
		{
			get
			{
				return this._ProcessDate;
			}
			set
			{
				if ((this._ProcessDate != value))
				{
					this.SendPropertyChanging();
					this._ProcessDate = value;
					this.SendPropertyChanged(T_EntryApplication.ProcessDateField);
				}
			}
		}
		
		[DataMember(Order=12)]
		[Column(Storage="_ApplicantFIO", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ApplicantFIO
		{
			get
			{
				return this._ApplicantFIO;
			}
			set
			{
				if ((this._ApplicantFIO != value))
				{
					this.SendPropertyChanging();
					this._ApplicantFIO = value;
					this.SendPropertyChanged(T_EntryApplication.ApplicantFIOField);
				}
			}
		}

		[DataMember(Order=13)]
		[Column(Storage="_ApplicantPosition", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ApplicantPosition
		{
			get
			{
				return this._ApplicantPosition;
			}
			set
			{
				if ((this._ApplicantPosition != value))
				{
					this.SendPropertyChanging();
					this._ApplicantPosition = value;
					this.SendPropertyChanged(T_EntryApplication.ApplicantPositionField);
				}
			}
		}

		[DataMember(Order=14)]
		[Column(Storage="_ApplicantReason", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ApplicantReason
		{
			get
			{
				return this._ApplicantReason;
			}
			set
			{
				if ((this._ApplicantReason != value))
				{
					this.SendPropertyChanging();
					this._ApplicantReason = value;
					this.SendPropertyChanged(T_EntryApplication.ApplicantReasonField);
				}
			}
		}
		
		[Column(Storage="_StatusId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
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
					if (this._T_SYS_EntryApplicationStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged(T_EntryApplication.StatusIdField);
				}
			}
		}
		
		[Column(Storage="_ReviewDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
		public System.Nullable<System.DateTime> ReviewDate
		{
			get
			{
				return this._ReviewDate;
			}
			set
			{
				if ((this._ReviewDate != value))
				{
					this.SendPropertyChanging();
					this._ReviewDate = value;
					this.SendPropertyChanged(T_EntryApplication.ReviewDateField);
				}
			}
		}

		[DataMember(Order=17)]
		[Column(Storage="_ReviewResult", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string ReviewResult
		{
			get
			{
				return this._ReviewResult;
			}
			set
			{
				if ((this._ReviewResult != value))
				{
					this.SendPropertyChanging();
					this._ReviewResult = value;
					this.SendPropertyChanged(T_EntryApplication.ReviewResultField);
				}
			}
		}
		
		[Column(Storage="_SROMemberId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=18)]
		public int SROMemberId
		{
			get
			{
				return this._SROMemberId;
			}
			set
			{
				if ((this._SROMemberId != value))
				{
					// Unlike the other key setters, this guard is skipped when
					// ClientSettings.IsQuicklyClient is true, so in that case the key can change
					// while the T_SROMemberForm reference is already loaded.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberId = value;
					this.SendPropertyChanged(T_EntryApplication.SROMemberIdField);
				}
			}
		}
		
		[Column(Storage="_EntryApplicationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=19)]
		public System.DateTime EntryApplicationDate
		{
			get
			{
				return this._EntryApplicationDate;
			}
			set
			{
				if ((this._EntryApplicationDate != value))
				{
					this.SendPropertyChanging();
					this._EntryApplicationDate = value;
					this.SendPropertyChanged(T_EntryApplication.EntryApplicationDateField);
				}
			}
		}
		
		[DataMember(Order=20)]
		[Column(Storage="_OfficeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> OfficeId
		{
			get
			{
				return this._OfficeId;
			}
			set
			{
				if ((this._OfficeId != value))
				{
					this.SendPropertyChanging();
					this._OfficeId = value;
					this.SendPropertyChanged(T_EntryApplication.OfficeIdField);
				}
			}
		}
		
		[DataMember(Order=21)]
		[Column(Storage="_MemberDecisionTypeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MemberDecisionTypeId
		{
			get
			{
				return this._MemberDecisionTypeId;
			}
			set
			{
				if ((this._MemberDecisionTypeId != value))
				{
					if (this._T_SYS_DecisionType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberDecisionTypeId = value;
					this.SendPropertyChanged(T_EntryApplication.MemberDecisionTypeIdField);
				}
			}
		}
		
		[DataMember(Order=22)]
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
					this.SendPropertyChanged(T_EntryApplication.DescriptionField);
				}
			}
		}
		
		[Column(Storage="_TypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=23)]
		public int TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					if (this._T_SYS_EntryApplicationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeId = value;
					this.SendPropertyChanged(T_EntryApplication.TypeIdField);
				}
			}
		}
		
		/// <summary>
		/// PeriodId has no association here, but GetPropertyDescription marks it as a key and binds
		/// it to a lookup.
		/// </summary>
		[Column(Storage="_PeriodId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=24)]
		public int PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				if ((this._PeriodId != value))
				{
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged(T_EntryApplication.PeriodIdField);
				}
			}
		}
		
		/// <summary>
		/// Stored as a flag column; nothing in this class filters rows on it.
		/// </summary>
		[Column(Storage="_IsDeleted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=25)]
		public bool IsDeleted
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
					this.SendPropertyChanged(T_EntryApplication.IsDeletedField);
				}
			}
		}
		
		[Column(Storage="_GeneralValueId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=26)]
		public System.Nullable<int> GeneralValueId
		{
			get
			{
				return this._GeneralValueId;
			}
			set
			{
				if ((this._GeneralValueId != value))
				{
					this.SendPropertyChanging();
					this._GeneralValueId = value;
					this.SendPropertyChanged(T_EntryApplication.GeneralValueIdField);
				}
			}
		}
		
		[Column(Storage="_ExcludeReason", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=27)]
		public string ExcludeReason
		{
			get
			{
				return this._ExcludeReason;
			}
			set
			{
				if ((this._ExcludeReason != value))
				{
					this.SendPropertyChanging();
					this._ExcludeReason = value;
					this.SendPropertyChanged(T_EntryApplication.ExcludeReasonField);
				}
			}
		}

		/// <summary>
		/// NOT NULL uniqueidentifier with no default set here, so a new record keeps Guid.Empty
		/// unless a caller assigns a value.
		/// </summary>
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=28)]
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
					this.SendPropertyChanged(T_EntryApplication.GidField);
				}
			}
		}

		/// <summary>
		/// Parent company reference keyed by SROId; the setter keeps the key and the company's
		/// T_EntryApplication collection in step.
		/// </summary>
		[Association(Name="FK_T_EntryApplication_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The second condition lets even an assignment of the current value, such as null,
				// go through while the reference is still unloaded, which marks it as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before removing this record from the old parent's
					// collection, so the parent's detach callback, which sets the child's parent
					// to null again, sees nothing left to change.
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_EntryApplication.Remove(this);
					}
					// The new reference is stored before adding to the new parent's collection, so
					// the parent's attach callback finds it already set and does not loop back.
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication.Add(this);
						// Copies the parent's Id at the time of assignment; a parent not yet
						// inserted gives whatever Id it has then, and AutoSync on the parent is
						// what updates it later.
						this._SROId = value.Id;
					}
					else
					{
						// Clearing a parent on a non-nullable key leaves 0, which is not a valid
						// key, so a null parent cannot be saved on these columns.
						this._SROId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}

		[Association(Name="FK_T_EntryApplication_T_MemberFellow", Storage="_T_MemberFellow", ThisKey="MemberFellowId", IsForeignKey=true)]
		public T_MemberFellow T_MemberFellow
		{
			get
			{
				return this._T_MemberFellow.Entity;
			}
			set
			{
				T_MemberFellow previousValue = this._T_MemberFellow.Entity;
				if (((previousValue != value) 
							|| (this._T_MemberFellow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_MemberFellow.Entity = null;
						previousValue.T_EntryApplication.Remove(this);
					}
					this._T_MemberFellow.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication.Add(this);
						this._MemberFellowId = value.Id;
					}
					else
					{
						// MemberFellowId is nullable, so clearing the reference stores null rather
						// than 0.
						this._MemberFellowId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_MemberFellow");
				}
			}
		}
		
		[Association(Name="FK_T_EntryApplication_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_EntryApplication.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication.Add(this);
						this._SROMemberId = value.Id;
					}
					else
					{
						this._SROMemberId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberForm");
				}
			}
		}
		
		[Association(Name="FK_T_EntryApplication_T_SYS_DecisionType", Storage="_T_SYS_DecisionType", ThisKey="MemberDecisionTypeId", IsForeignKey=true)]
		public T_SYS_DecisionType T_SYS_DecisionType
		{
			get
			{
				return this._T_SYS_DecisionType.Entity;
			}
			set
			{
				T_SYS_DecisionType previousValue = this._T_SYS_DecisionType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_DecisionType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_DecisionType.Entity = null;
						previousValue.T_EntryApplication.Remove(this);
					}
					this._T_SYS_DecisionType.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication.Add(this);
						this._MemberDecisionTypeId = value.Id;
					}
					else
					{
						this._MemberDecisionTypeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_SYS_DecisionType");
				}
			}
		}

		[Association(Name="FK_T_EntryApplication_T_SYS_EntryApplicationStatus", Storage="_T_SYS_EntryApplicationStatus", ThisKey="StatusId", IsForeignKey=true)]
		public T_SYS_EntryApplicationStatus T_SYS_EntryApplicationStatus
		{
			get
			{
				return this._T_SYS_EntryApplicationStatus.Entity;
			}
			set
			{
				T_SYS_EntryApplicationStatus previousValue = this._T_SYS_EntryApplicationStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EntryApplicationStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EntryApplicationStatus.Entity = null;
						previousValue.T_EntryApplication.Remove(this);
					}
					this._T_SYS_EntryApplicationStatus.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication.Add(this);
						this._StatusId = value.Id;
					}
					else
					{
						this._StatusId = default(int);
					}
					this.SendPropertyChanged("T_SYS_EntryApplicationStatus");
				}
			}
		}
		
		[Association(Name="FK_T_EntryApplication_T_SYS_EntryApplicationType", Storage="_T_SYS_EntryApplicationType", ThisKey="TypeId", IsForeignKey=true)]
		public T_SYS_EntryApplicationType T_SYS_EntryApplicationType
		{
			get
			{
				return this._T_SYS_EntryApplicationType.Entity;
			}
			set
			{
				T_SYS_EntryApplicationType previousValue = this._T_SYS_EntryApplicationType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_EntryApplicationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_EntryApplicationType.Entity = null;
						previousValue.T_EntryApplication.Remove(this);
					}
					this._T_SYS_EntryApplicationType.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication.Add(this);
						this._TypeId = value.Id;
					}
					else
					{
						this._TypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_EntryApplicationType");
				}
			}
		}

		[Association(Name="FK_T_EntryApplication_T_User", Storage="_T_User", ThisKey="ReceiveUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_EntryApplication.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication.Add(this);
						this._ReceiveUserId = value.Id;
					}
					else
					{
						this._ReceiveUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Second reference to T_User, keyed by ProcessUserId; on the parent side it lives in the
		/// T_EntryApplication_T_User1 collection, not T_EntryApplication.
		/// </summary>
		[Association(Name="FK_T_EntryApplication_T_User1", Storage="_ProcessUser", ThisKey="ProcessUserId", IsForeignKey=true)]
		public T_User ProcessUser
		{
			get
			{
				return this._ProcessUser.Entity;
			}
			set
			{
				T_User previousValue = this._ProcessUser.Entity;
				if (((previousValue != value) 
							|| (this._ProcessUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// default(T_User) is null, so this clears the reference the same way the
						// other setters do.
						this._ProcessUser.Entity = default(T_User);
						previousValue.T_EntryApplication_T_User1.Remove(this);
					}
					this._ProcessUser.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplication_T_User1.Add(this);
						this._ProcessUserId = value.Id;
					}
					else
					{
						this._ProcessUserId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ProcessUser");
				}
			}
		}

		/// <summary>
		/// Child-set properties: during serialization an unloaded set returns null, and with
		/// EmitDefaultValue false it is left out of the message, so no deferred query runs and no
		/// empty set is sent.
		/// </summary>
		[Association(Name="FK_T_EntryApplicationDimesionGain_T_EntryApplication", Storage="_T_EntryApplicationDimesionGain", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=29, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationDimesionGain> T_EntryApplicationDimesionGain
		{
			get
			{
				// Outside serialization the getter always returns the EntitySet, which loads its
				// rows on first enumeration if it is deferred.
				if (serializing && !_T_EntryApplicationDimesionGain.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EntryApplicationDimesionGain;
			}
			set
			{
				// Assign replaces the set's contents with the given items; the attach and detach
				// callbacks run for the rows that are added and removed.
				this._T_EntryApplicationDimesionGain.Assign(value);
			}
		}

		[Association(Name="FK_T_EntryApplicationIncomingDocument_T_EntryApplication", Storage="_T_EntryApplicationIncomingDocument", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=30, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationIncomingDocument> T_EntryApplicationIncomingDocument
		{
			get
			{
				if (serializing && !_T_EntryApplicationIncomingDocument.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EntryApplicationIncomingDocument;
			}
			set
			{
				this._T_EntryApplicationIncomingDocument.Assign(value);
			}
		}
		
		[Association(Name="FK_T_EntryApplicationParameterAgreement_T_EntryApplication", Storage="_T_EntryApplicationParameterAgreement", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=31, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationParameterAgreement> T_EntryApplicationParameterAgreement
		{
			get
			{
				if (serializing && !_T_EntryApplicationParameterAgreement.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EntryApplicationParameterAgreement;
			}
			set
			{
				this._T_EntryApplicationParameterAgreement.Assign(value);
			}
		}

		[Association(Name="FK_T_EntryApplicationRecomendation_T_EntryApplication", Storage="_T_EntryApplicationRecomendation", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=32, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationRecomendation> T_EntryApplicationRecomendation
		{
			get
			{
				if (serializing && !_T_EntryApplicationRecomendation.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EntryApplicationRecomendation;
			}
			set
			{
				this._T_EntryApplicationRecomendation.Assign(value);
			}
		}

		[Association(Name="FK_T_EntryApplicationService_T_EntryApplication", Storage="_T_EntryApplicationService", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=33, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationService> T_EntryApplicationService
		{
			get
			{
				if (serializing && !_T_EntryApplicationService.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EntryApplicationService;
			}
			set
			{
				this._T_EntryApplicationService.Assign(value);
			}
		}
		
		[Association(Name="FK_T_EntryApplicationVerificationDocs_T_EntryApplication", Storage="_T_EntryApplicationVerificationDocs", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=34, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationVerificationDocs> T_EntryApplicationVerificationDocs
		{
			get
			{
				if (serializing && !_T_EntryApplicationVerificationDocs.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EntryApplicationVerificationDocs;
			}
			set
			{
				this._T_EntryApplicationVerificationDocs.Assign(value);
			}
		}

		[Association(Name="FK_T_InspectionMemberWorkerCalcEntryApplicationInfo_T_EntryApplication", Storage="_T_InspectionMemberWorkerCalcEntryApplicationInfo", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=35, EmitDefaultValue=false)]
		public EntitySet<T_InspectionMemberWorkerCalcEntryApplicationInfo> T_InspectionMemberWorkerCalcEntryApplicationInfo
		{
			get
			{
				if (serializing && !_T_InspectionMemberWorkerCalcEntryApplicationInfo.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_InspectionMemberWorkerCalcEntryApplicationInfo;
			}
			set
			{
				this._T_InspectionMemberWorkerCalcEntryApplicationInfo.Assign(value);
			}
		}
		
		[Association(Name="FK_T_MemberFellowDocumentHistory_T_EntryApplication", Storage="_T_MemberFellowDocumentHistory", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=36, EmitDefaultValue=false)]
		public EntitySet<T_MemberFellowDocumentHistory> T_MemberFellowDocumentHistory
		{
			get
			{
				if (serializing && !_T_MemberFellowDocumentHistory.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_MemberFellowDocumentHistory;
			}
			set
			{
				this._T_MemberFellowDocumentHistory.Assign(value);
			}
		}

		/// <summary>
		/// This set links through the child's EntryId column, while all the others use
		/// EntryApplicationId.
		/// </summary>
		[Association(Name="FK_T_P_EntryApplication_T_EntryApplication", Storage="_T_P_EntryApplication", OtherKey="EntryId", DeleteRule="NO ACTION")]		
		[DataMember(Order=37, EmitDefaultValue=false)]
		public EntitySet<T_P_EntryApplication> T_P_EntryApplication
		{
			get
			{
				if (serializing && !_T_P_EntryApplication.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_P_EntryApplication;
			}
			set
			{
				this._T_P_EntryApplication.Assign(value);
			}
		}

		[Association(Name="FK_T_PresidiumMeetingMember_T_EntryApplication", Storage="_T_PresidiumMeetingMember", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=38, EmitDefaultValue=false)]
		public EntitySet<T_PresidiumMeetingMember> T_PresidiumMeetingMember
		{
			get
			{
				if (serializing && !_T_PresidiumMeetingMember.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_PresidiumMeetingMember;
			}
			set
			{
				this._T_PresidiumMeetingMember.Assign(value);
			}
		}

		[Association(Name="FK_T_SROMemberFormEntityRecommendation_T_EntryApplication", Storage="_T_SROMemberFormEntityRecommendation", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=39, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormEntityRecommendation> T_SROMemberFormEntityRecommendation
		{
			get
			{
				if (serializing && !_T_SROMemberFormEntityRecommendation.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_SROMemberFormEntityRecommendation;
			}
			set
			{
				this._T_SROMemberFormEntityRecommendation.Assign(value);
			}
		}

		[Association(Name="FK_T_SROMemberWorkerCalc_T_EntryApplication", Storage="_T_SROMemberWorkerCalc", OtherKey="EntryApplicationId", DeleteRule="NO ACTION")]		
		[DataMember(Order=40, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerCalc> T_SROMemberWorkerCalc
		{
			get
			{
				if (serializing && !_T_SROMemberWorkerCalc.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_SROMemberWorkerCalc;
			}
			set
			{
				this._T_SROMemberWorkerCalc.Assign(value);
			}
		}

	    /// <summary>
	    /// Attach and detach callbacks, called by the EntitySet when a row is added or removed;
	    /// they set or clear the child's T_EntryApplication reference so its foreign key follows.
	    /// </summary>
	    private void attach_T_EntryApplicationDimesionGain(T_EntryApplicationDimesionGain entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_EntryApplicationDimesionGain(T_EntryApplicationDimesionGain entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_EntryApplicationParameterAgreement(T_EntryApplicationParameterAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_EntryApplicationParameterAgreement(T_EntryApplicationParameterAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_EntryApplicationRecomendation(T_EntryApplicationRecomendation entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_EntryApplicationRecomendation(T_EntryApplicationRecomendation entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_EntryApplicationService(T_EntryApplicationService entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_EntryApplicationService(T_EntryApplicationService entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_EntryApplicationVerificationDocs(T_EntryApplicationVerificationDocs entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_EntryApplicationVerificationDocs(T_EntryApplicationVerificationDocs entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_InspectionMemberWorkerCalcEntryApplicationInfo(T_InspectionMemberWorkerCalcEntryApplicationInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_InspectionMemberWorkerCalcEntryApplicationInfo(T_InspectionMemberWorkerCalcEntryApplicationInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_P_EntryApplication(T_P_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_P_EntryApplication(T_P_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_PresidiumMeetingMember(T_PresidiumMeetingMember entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_PresidiumMeetingMember(T_PresidiumMeetingMember entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_SROMemberFormEntityRecommendation(T_SROMemberFormEntityRecommendation entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_SROMemberFormEntityRecommendation(T_SROMemberFormEntityRecommendation entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		private void attach_T_SROMemberWorkerCalc(T_SROMemberWorkerCalc entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = this;
		}
		
		private void detach_T_SROMemberWorkerCalc(T_SROMemberWorkerCalc entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplication = null;
		}
		
		/// <summary>
		/// Runs from the constructor and from OnDeserializing; without it the EntitySet fields
		/// would be null after deserialization and every child-set getter would fail.
		/// </summary>
		private void Initialize()
		{
			// default EntityRef values count as not loaded and not assigned, so the key setters
			// accept values until a parent is assigned.
			this._T_Company = default(EntityRef<T_Company>);
			this._T_MemberFellow = default(EntityRef<T_MemberFellow>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_SYS_DecisionType = default(EntityRef<T_SYS_DecisionType>);
			this._T_SYS_EntryApplicationStatus = default(EntityRef<T_SYS_EntryApplicationStatus>);
			this._T_SYS_EntryApplicationType = default(EntityRef<T_SYS_EntryApplicationType>);
			this._T_User = default(EntityRef<T_User>);
			this._ProcessUser = default(EntityRef<T_User>);
			// Each set is given its own attach and detach callbacks; a set built without them
			// would not update the child's back-reference.
			this._T_EntryApplicationDimesionGain = new EntitySet<T_EntryApplicationDimesionGain>(new Action<T_EntryApplicationDimesionGain>(this.attach_T_EntryApplicationDimesionGain), new Action<T_EntryApplicationDimesionGain>(this.detach_T_EntryApplicationDimesionGain));
			this._T_EntryApplicationIncomingDocument = new EntitySet<T_EntryApplicationIncomingDocument>(new Action<T_EntryApplicationIncomingDocument>(this.attach_T_EntryApplicationIncomingDocument), new Action<T_EntryApplicationIncomingDocument>(this.detach_T_EntryApplicationIncomingDocument));
			this._T_EntryApplicationParameterAgreement = new EntitySet<T_EntryApplicationParameterAgreement>(new Action<T_EntryApplicationParameterAgreement>(this.attach_T_EntryApplicationParameterAgreement), new Action<T_EntryApplicationParameterAgreement>(this.detach_T_EntryApplicationParameterAgreement));
			this._T_EntryApplicationRecomendation = new EntitySet<T_EntryApplicationRecomendation>(new Action<T_EntryApplicationRecomendation>(this.attach_T_EntryApplicationRecomendation), new Action<T_EntryApplicationRecomendation>(this.detach_T_EntryApplicationRecomendation));
			this._T_EntryApplicationService = new EntitySet<T_EntryApplicationService>(new Action<T_EntryApplicationService>(this.attach_T_EntryApplicationService), new Action<T_EntryApplicationService>(this.detach_T_EntryApplicationService));
			this._T_EntryApplicationVerificationDocs = new EntitySet<T_EntryApplicationVerificationDocs>(new Action<T_EntryApplicationVerificationDocs>(this.attach_T_EntryApplicationVerificationDocs), new Action<T_EntryApplicationVerificationDocs>(this.detach_T_EntryApplicationVerificationDocs));
			this._T_InspectionMemberWorkerCalcEntryApplicationInfo = new EntitySet<T_InspectionMemberWorkerCalcEntryApplicationInfo>(new Action<T_InspectionMemberWorkerCalcEntryApplicationInfo>(this.attach_T_InspectionMemberWorkerCalcEntryApplicationInfo), new Action<T_InspectionMemberWorkerCalcEntryApplicationInfo>(this.detach_T_InspectionMemberWorkerCalcEntryApplicationInfo));
			this._T_MemberFellowDocumentHistory = new EntitySet<T_MemberFellowDocumentHistory>(new Action<T_MemberFellowDocumentHistory>(this.attach_T_MemberFellowDocumentHistory), new Action<T_MemberFellowDocumentHistory>(this.detach_T_MemberFellowDocumentHistory));
			this._T_P_EntryApplication = new EntitySet<T_P_EntryApplication>(new Action<T_P_EntryApplication>(this.attach_T_P_EntryApplication), new Action<T_P_EntryApplication>(this.detach_T_P_EntryApplication));
			this._T_PresidiumMeetingMember = new EntitySet<T_PresidiumMeetingMember>(new Action<T_PresidiumMeetingMember>(this.attach_T_PresidiumMeetingMember), new Action<T_PresidiumMeetingMember>(this.detach_T_PresidiumMeetingMember));
			this._T_SROMemberFormEntityRecommendation = new EntitySet<T_SROMemberFormEntityRecommendation>(new Action<T_SROMemberFormEntityRecommendation>(this.attach_T_SROMemberFormEntityRecommendation), new Action<T_SROMemberFormEntityRecommendation>(this.detach_T_SROMemberFormEntityRecommendation));
			this._T_SROMemberWorkerCalc = new EntitySet<T_SROMemberWorkerCalc>(new Action<T_SROMemberWorkerCalc>(this.attach_T_SROMemberWorkerCalc), new Action<T_SROMemberWorkerCalc>(this.detach_T_SROMemberWorkerCalc));
		}
		
		/// <summary>
		/// DataContractSerializer does not call the constructor, so this rebuilds the reference and
		/// set fields before the data members are filled in.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Raises the flag before WCF reads the data members, so unloaded child sets appear as null
		/// while writing.
		/// </summary>
		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
		    this.serializing = true;
        }

		/// <summary>
		/// Clears the flag after writing, so normal access to the child sets works again.
		/// </summary>
		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		#region Дополнительные поля
		
		/// <summary>
		/// The members in this region carry no Column attribute, so LINQ to SQL neither reads nor
		/// writes them; they exist only in the data contract and in memory.
		/// </summary>
		[DataMember]
		public string DirectorFIO { get; set; }
		
		[DataMember]
		public string ArchieveFileNumber { get; set; }

		/// <summary>
		/// Exposes the T_SROMemberForm reference as a data member, since the mapped navigation
		/// property has no DataMember attribute.
		/// </summary>
		[NotTruncated]
	    [DataMember]
	    public T_SROMemberForm SP_SROMemberForm
        {
            get { return this._T_SROMemberForm.Entity; }
            // Goes through the association setter, so assigning here also updates SROMemberId and
            // the parent's back-collection.
            set { this.T_SROMemberForm = value; }
        }

	    /// <summary>
	    /// Lists all current service rows with no filter, and assigning a value has no effect; the
	    /// list is a new copy each time, so changing it does not change the set.
	    /// </summary>
	    public List<T_EntryApplicationService> ApprovedServices
        {
            get { return _T_EntryApplicationService.ToList(); }
            set { }
        }

        public List<T_EntryApplicationService> RecomendedServices
        {
            get { return _T_EntryApplicationService.ToList(); }
            set { }
        }

		[DataMember]
		public DateTime? DocumentHistoryCertificateIssueDate {get; set; }

		[DataMember]
		public DateTime? DocumentHistoryCertificateDecisionDate { get; set; }

		[DataMember]
		public string DocumentHistoryCertificateNumber { get; set; }

		[DataMember]
		public string SROCode { get; set; }

		[DataMember]
		public string Registrator { get; set; }

		[DataMember]
		public string CompanyName { get; set; }

		[DataMember]
		public string ProcessUserName { get; set; }

		[DataMember]
		public string INN { get; set; }

		/// <summary>
		/// Returns the first verification document row or null when there is none; reading it
		/// enumerates the set and can trigger a deferred load.
		/// </summary>
		public T_EntryApplicationVerificationDocs VerificationDocs { get { return T_EntryApplicationVerificationDocs != null ? T_EntryApplicationVerificationDocs.FirstOrDefault() : null; } }

		/// <summary>
		/// LINQ to SQL calls a parameterless method named OnLoaded after it materializes an entity;
		/// here it fills the display fields from the parents.
		/// </summary>
		private void OnLoaded()
		{
			// Reading Entity on a deferred reference can run a query to load the parent; when a
			// parent is missing, its display fields stay null.
			if (this._T_Company.Entity != null)
			{
                this.SROCode = this._T_Company.Entity.Code;
			}

			if (this._T_User.Entity != null)
			{
                this.Registrator = this._T_User.Entity.FIO;
			}

			// CompanyName and INN both come from the member form reference, not from T_Company,
			// which supplies only SROCode.
			if (this._T_SROMemberForm.Entity != null)
			{
                this.CompanyName = this._T_SROMemberForm.Entity.Name;
                this.INN = this._T_SROMemberForm.Entity.INN;
			}

			if (this._ProcessUser.Entity != null)
			{
				this.ProcessUserName = this._ProcessUser.Entity.FIO;
			}
		}

		#endregion

		#region Переопределенные функции

		/// <summary>
		/// Returns the number as the text that identifies this record as a recommendation source.
		/// </summary>
		public string GetRecommendationInfo()
		{
			return this.Number;
		}

		/// <summary>
		/// Starts from the base description and sets captions, length limits and nullability for
		/// known properties; every other property is hidden and read-only.
		/// </summary>
		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			EntityPropertyInfo propertyInfo = base.CreatePropertyDescription(propertyName);

			switch (propertyName)
			{
				// Captions are shown to users as written; MaxLength values match the column
				// lengths, for example 10 for Number and 500 for the applicant fields.
				case T_EntryApplication.NumberField:
					propertyInfo.Caption = "Номер завки";
					propertyInfo.MaxLength = 10;
					break;
				case T_EntryApplication.RegistrationDateField:
					propertyInfo.Caption = "Дата регистрации завки";
					break;
				case T_EntryApplication.SROIdField:
					propertyInfo.Caption = "СРО";
					propertyInfo.IsFK = true;
					break;
				case T_EntryApplication.ProcessDateField:
					propertyInfo.Caption = "Дата обработки заявки";
					propertyInfo.IsNullable = true;
					break;
				case T_EntryApplication.ApplicantFIOField:
					propertyInfo.Caption = "ФИО заявителя";
					propertyInfo.MaxLength = 500;
					propertyInfo.IsNullable = true;
					break;
				case T_EntryApplication.ApplicantPositionField:
					propertyInfo.Caption = "Должность заявителя";
					propertyInfo.MaxLength = 500;
					propertyInfo.IsNullable = true;
					break;
				case T_EntryApplication.ApplicantReasonField:
					propertyInfo.Caption = "Основание заявки на вступление в СРО";
					propertyInfo.MaxLength = 500;
					propertyInfo.IsNullable = true;
					break;
				case T_EntryApplication.StatusIdField:
					propertyInfo.Caption = "Статус";
					propertyInfo.IsFK = true;
					break;
				case T_EntryApplication.ReviewDateField:
					propertyInfo.Caption = "Дата рассмотрения";
					propertyInfo.IsNullable = true;
					break;
				case T_EntryApplication.ReviewResultField:
					propertyInfo.Caption = "Результат рассмотрения";
					propertyInfo.MaxLength = 250;
					propertyInfo.IsNullable = true;
					break;
				case T_EntryApplication.EntryApplicationDateField:
					propertyInfo.Caption = "Дата завки";
					break;
				case T_EntryApplication.TypeIdField:
					propertyInfo.Caption = "Тип заявки";
					propertyInfo.IsFK = true;
					break;
				case T_EntryApplication.PeriodIdField:
					propertyInfo.Caption = "Приказ";
					break;
				case T_EntryApplication.GeneralValueIdField:
					propertyInfo.Caption = "Уровень ген. подряда";
					propertyInfo.IsNullable = true;
					break;
				case T_EntryApplication.ReceiveUserIdField:
					// IsCheckPass is set only on ReceiveUserId.
					propertyInfo.Caption = "Создавший пользователь*";
					propertyInfo.IsCheckPass = true;
					break;
				// OrderNumber 1, 2 and 3 put the documents, revenue and services collections in
				// that order; the remaining child sets fall through to the hidden default.
				case T_EntryApplication.T_EntryApplicationIncomingDocumentField:
					propertyInfo.OrderNumber = 1;
					propertyInfo.Caption = "Документы";
					propertyInfo.RelationType = EntityRelationType.OneToMany;
					break;
				case T_EntryApplication.T_EntryApplicationDimesionGainField:
					propertyInfo.OrderNumber = 2;
					propertyInfo.Caption = "Объём выручки";
					propertyInfo.RelationType = EntityRelationType.OneToMany;
					break;
				case T_EntryApplication.T_EntryApplicationServiceField:
					propertyInfo.OrderNumber = 3;
					propertyInfo.Caption = "Работы";
					propertyInfo.RelationType = EntityRelationType.OneToMany;
					break;
				// Anything not listed, including the other child sets, Timestamp, Gid and the
				// display fields, is hidden and read-only.
				default:
					propertyInfo.IsHidden = true;
					propertyInfo.IsOnlyRead = true;
					break;
			}

			return propertyInfo;
		}

		/// <summary>
		/// Adds key and lookup settings on top of the base description; unlike
		/// CreatePropertyDescription, properties not listed keep the base settings unchanged.
		/// </summary>
		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			EntityPropertyInfo propertyInfo = base.GetPropertyDescription(propertyName);

			switch (propertyName)
			{
				// SROId, StatusId and TypeId are marked read-only here, so they cannot be edited
				// even though they are visible.
				case T_EntryApplication.SROIdField:
					propertyInfo.IsFK = true;
					propertyInfo.IsOnlyRead = true;
					propertyInfo.LookUpType = LookUpSourceType.SRO;
					break;
				case T_EntryApplication.ReceiveUserIdField:
					propertyInfo.IsFK = true;
					propertyInfo.LookUpType = LookUpSourceType.User;
					break;
				case T_EntryApplication.ProcessUserIdField:
					propertyInfo.IsFK = true;
					propertyInfo.LookUpType = LookUpSourceType.User;
					break;
				case T_EntryApplication.StatusIdField:
					propertyInfo.IsFK = true;
					propertyInfo.IsOnlyRead = true;
					propertyInfo.LookUpType = LookUpSourceType.EntryApplicationStatus;
					break;
				case T_EntryApplication.TypeIdField:
					propertyInfo.IsFK = true;
					propertyInfo.IsOnlyRead = true;
					propertyInfo.LookUpType = LookUpSourceType.EntryApplicationType;
					break;
				// OfficeId is marked as a key but gets no lookup type.
				case T_EntryApplication.OfficeIdField:
					propertyInfo.IsFK = true;
					break;
				case T_EntryApplication.PeriodIdField:
					propertyInfo.IsFK = true;
					propertyInfo.LookUpType = LookUpSourceType.ServiceCategoryPeriod;
					break;
				// The general value lookup is filtered to the SRO of this record.
				case T_EntryApplication.GeneralValueIdField:
					propertyInfo.IsFK = true;
					propertyInfo.LookUpType = LookUpSourceType.GeneralValue;
					// Sets the value of the existing SROId filter entry to this record's SROId
					// each time the description is requested; for SROId 7 the lookup is limited to
					// entries whose SROId is 7.
					propertyInfo.FilterList[T_EntryApplication.SROIdField].Value = this.SROId;
					break;
			}

			return propertyInfo;
		}

		/// <summary>
		/// Builds the display text from the caption and the number; a null Number gives the text
		/// with an empty number.
		/// </summary>
		public override string GetDescription()
		{
			return String.Format("Заявка организации № {0}", this.Number);
		}

		/// <summary>
		/// Two records count as the same stored record if the base comparison says so, or if both
		/// have the same Number and SROId.
		/// </summary>
		public override bool DBEquals(StateEntity objEntity)
		{
            T_EntryApplication en = objEntity as T_EntryApplication;
			// Example: number "15" with SROId 3 matches another record with number "15" and SROId
			// 3 whatever their Ids, but not one with SROId 4; a non-T_EntryApplication argument
			// relies on the base result alone.
			return (base.DBEquals(objEntity)
				|| (en != null
				&& this.Number == en.Number
				&& this.SROId == en.SROId)
				);
		}

		#endregion

		#region Поля-дополнения

		/// <summary>
		/// Transient data-member flag with no column; it always starts false on a new or loaded
		/// record and is set only by callers.
		/// </summary>
		[DataMember]
		public bool AssingToMemberFellow { get; set; }

		#endregion
	}
}
