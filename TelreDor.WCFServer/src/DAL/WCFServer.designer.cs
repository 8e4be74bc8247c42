#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_ExcludedByMonthResult
	{
		
		private System.Nullable<int> _SROMemberId;
		
		private string _ShortName;
		
		private string _INN;
		
		private System.Nullable<System.DateTime> _ExcludeDate;
		
		private System.Nullable<bool> _IsExclude;
		
		public Sp_ExcludedByMonthResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberId", DbType="Int")]
		public System.Nullable<int> SROMemberId
		{
			get
			{
				return this._SROMemberId;
			}
			set
			{
				if ((this._SROMemberId != value))
				{
					this._SROMemberId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="NVarChar(1024)")]
		public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
					this._ShortName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)")]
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
					this._INN = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcludeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExcludeDate
		{
			get
			{
				return this._ExcludeDate;
			}
			set
			{
				if ((this._ExcludeDate != value))
				{
					this._ExcludeDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExclude", DbType="Bit")]
		public System.Nullable<bool> IsExclude
		{
			get
			{
				return this._IsExclude;
			}
			set
			{
				if ((this._IsExclude != value))
				{
					this._IsExclude = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_FeeSignedBillJournalResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _SROMemberFormOperationId;
		
		private System.Nullable<int> _PeriodId;
		
		private System.Nullable<int> _SROId;
		
		private string _SROName;
		
		private System.Nullable<int> _MemberId;
		
		private string _OrganizationName;
		
		private string _OrganizationINN;
		
		private string _OrganizationKPP;
		
		private string _OrganizationDeliveryMail;
		
		private System.Nullable<int> _FeeTypeId;
		
		private string _FeeTypeName;
		
		private System.Nullable<int> _MonthId;
		
		private System.Nullable<int> _Year;
		
		private System.Nullable<decimal> _Amount;
		
		private string _AmountByWords;
		
		private System.Nullable<System.DateTime> _BillCreationDate;
		
		private System.Nullable<System.DateTime> _BillSignDate;
		
		private System.Nullable<System.DateTime> _BillMailDate;
		
		private string _BillNumber;
		
		private System.Nullable<int> _FeeSignedStatusId;
		
		private string _ErrorMessage;
		
		private string _FilePath;
		
		private string _FileSignPath;
		
		private System.Nullable<bool> _IsDetachSign;
		
		private System.Nullable<System.Guid> _Gid;
		
		public Sp_FeeSignedBillJournalResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormOperationId", DbType="Int")]
		public System.Nullable<int> SROMemberFormOperationId
		{
			get
			{
				return this._SROMemberFormOperationId;
			}
			set
			{
				if ((this._SROMemberFormOperationId != value))
				{
					this._SROMemberFormOperationId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="Int")]
		public System.Nullable<int> PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				if ((this._PeriodId != value))
				{
					this._PeriodId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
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
					this._SROId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(150)")]
		public string SROName
		{
			get
			{
				return this._SROName;
			}
			set
			{
				if ((this._SROName != value))
				{
					this._SROName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberId", DbType="Int")]
		public System.Nullable<int> MemberId
		{
			get
			{
				return this._MemberId;
			}
			set
			{
				if ((this._MemberId != value))
				{
					this._MemberId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganizationName", DbType="NVarChar(500)")]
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
					this._OrganizationName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganizationINN", DbType="NVarChar(20)")]
		public string OrganizationINN
		{
			get
			{
				return this._OrganizationINN;
			}
			set
			{
				if ((this._OrganizationINN != value))
				{
					this._OrganizationINN = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganizationKPP", DbType="NVarChar(9)")]
		public string OrganizationKPP
		{
			get
			{
				return this._OrganizationKPP;
			}
			set
			{
				if ((this._OrganizationKPP != value))
				{
					this._OrganizationKPP = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganizationDeliveryMail", DbType="NVarChar(500)")]
		public string OrganizationDeliveryMail
		{
			get
			{
				return this._OrganizationDeliveryMail;
			}
			set
			{
				if ((this._OrganizationDeliveryMail != value))
				{
					this._OrganizationDeliveryMail = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTypeId", DbType="Int")]
		public System.Nullable<int> FeeTypeId
		{
			get
			{
				return this._FeeTypeId;
			}
			set
			{
				if ((this._FeeTypeId != value))
				{
					this._FeeTypeId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTypeName", DbType="NVarChar(50)")]
		public string FeeTypeName
		{
			get
			{
				return this._FeeTypeName;
			}
			set
			{
				if ((this._FeeTypeName != value))
				{
					this._FeeTypeName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthId", DbType="Int")]
		public System.Nullable<int> MonthId
		{
			get
			{
				return this._MonthId;
			}
			set
			{
				if ((this._MonthId != value))
				{
					this._MonthId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountByWords", DbType="NVarChar(255)")]
		public string AmountByWords
		{
			get
			{
				return this._AmountByWords;
			}
			set
			{
				if ((this._AmountByWords != value))
				{
					this._AmountByWords = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCreationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillCreationDate
		{
			get
			{
				return this._BillCreationDate;
			}
			set
			{
				if ((this._BillCreationDate != value))
				{
					this._BillCreationDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillSignDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillSignDate
		{
			get
			{
				return this._BillSignDate;
			}
			set
			{
				if ((this._BillSignDate != value))
				{
					this._BillSignDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillMailDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillMailDate
		{
			get
			{
				return this._BillMailDate;
			}
			set
			{
				if ((this._BillMailDate != value))
				{
					this._BillMailDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumber", DbType="NVarChar(50)")]
		public string BillNumber
		{
			get
			{
				return this._BillNumber;
			}
			set
			{
				if ((this._BillNumber != value))
				{
					this._BillNumber = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeSignedStatusId", DbType="Int")]
		public System.Nullable<int> FeeSignedStatusId
		{
			get
			{
				return this._FeeSignedStatusId;
			}
			set
			{
				if ((this._FeeSignedStatusId != value))
				{
					this._FeeSignedStatusId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMessage", DbType="NVarChar(MAX)")]
		public string ErrorMessage
		{
			get
			{
				return this._ErrorMessage;
			}
			set
			{
				if ((this._ErrorMessage != value))
				{
					this._ErrorMessage = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="NVarChar(2048)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this._FilePath = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSignPath", DbType="NVarChar(2048)")]
		public string FileSignPath
		{
			get
			{
				return this._FileSignPath;
			}
			set
			{
				if ((this._FileSignPath != value))
				{
					this._FileSignPath = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDetachSign", DbType="Bit")]
		public System.Nullable<bool> IsDetachSign
		{
			get
			{
				return this._IsDetachSign;
			}
			set
			{
				if ((this._IsDetachSign != value))
				{
					this._IsDetachSign = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if ((this._Gid != value))
				{
					this._Gid = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_FinancialDisciplineMonthInfoResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _SROMemberFormId;
		
		private System.Nullable<int> _SROId;
		
		private string _SROName;
		
		private string _Organization;
		
		private string _INN;
		
		private System.Nullable<decimal> _Charge;
		
		private System.Nullable<decimal> _Paid;
		
		private System.Nullable<int> _Year;
		
		private System.Nullable<int> _Month;
		
		private System.Nullable<bool> _IsOverpaid;
		
		public Sp_FinancialDisciplineMonthInfoResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int")]
		public System.Nullable<int> SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
					this._SROMemberFormId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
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
					this._SROId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(512)")]
		public string SROName
		{
			get
			{
				return this._SROName;
			}
			set
			{
				if ((this._SROName != value))
				{
					this._SROName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organization", DbType="NVarChar(2048)")]
		public string Organization
		{
			get
			{
				return this._Organization;
			}
			set
			{
				if ((this._Organization != value))
				{
					this._Organization = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)")]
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
					this._INN = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Charge", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> Charge
		{
			get
			{
				return this._Charge;
			}
			set
			{
				if ((this._Charge != value))
				{
					this._Charge = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Paid", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> Paid
		{
			get
			{
				return this._Paid;
			}
			set
			{
				if ((this._Paid != value))
				{
					this._Paid = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int")]
		public System.Nullable<int> Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this._Month = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOverpaid", DbType="Bit")]
		public System.Nullable<bool> IsOverpaid
		{
			get
			{
				return this._IsOverpaid;
			}
			set
			{
				if ((this._IsOverpaid != value))
				{
					this._IsOverpaid = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_GetFileUploadStatusResult
	{
		
		private System.Nullable<System.Guid> _RowId;
		
		private string _FileCaption;
		
		private System.Nullable<bool> _IsDocumentBodyExists;
		
		public Sp_GetFileUploadStatusResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this._RowId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileCaption", DbType="NVarChar(4000)")]
		public string FileCaption
		{
			get
			{
				return this._FileCaption;
			}
			set
			{
				if ((this._FileCaption != value))
				{
					this._FileCaption = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDocumentBodyExists", DbType="Bit")]
		public System.Nullable<bool> IsDocumentBodyExists
		{
			get
			{
				return this._IsDocumentBodyExists;
			}
			set
			{
				if ((this._IsDocumentBodyExists != value))
				{
					this._IsDocumentBodyExists = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_GetInspectionMemberWorkerDocumentInfoResult
	{
		
		private System.Nullable<int> _InspectionMemberWorkerId;
		
		private System.Nullable<int> _DocumentStereotypeId;
		
		private System.Nullable<System.Guid> _FileHeaderGid;
		
		private System.Nullable<System.Guid> _FileDetailGid;
		
		private string _FileCaption;
		
		private System.Nullable<bool> _IsEmptyBody;
		
		public Sp_GetInspectionMemberWorkerDocumentInfoResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InspectionMemberWorkerId", DbType="Int")]
		public System.Nullable<int> InspectionMemberWorkerId
		{
			get
			{
				return this._InspectionMemberWorkerId;
			}
			set
			{
				if ((this._InspectionMemberWorkerId != value))
				{
					this._InspectionMemberWorkerId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentStereotypeId", DbType="Int")]
		public System.Nullable<int> DocumentStereotypeId
		{
			get
			{
				return this._DocumentStereotypeId;
			}
			set
			{
				if ((this._DocumentStereotypeId != value))
				{
					this._DocumentStereotypeId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileHeaderGid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> FileHeaderGid
		{
			get
			{
				return this._FileHeaderGid;
			}
			set
			{
				if ((this._FileHeaderGid != value))
				{
					this._FileHeaderGid = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileDetailGid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> FileDetailGid
		{
			get
			{
				return this._FileDetailGid;
			}
			set
			{
				if ((this._FileDetailGid != value))
				{
					this._FileDetailGid = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileCaption", DbType="NVarChar(4000)")]
		public string FileCaption
		{
			get
			{
				return this._FileCaption;
			}
			set
			{
				if ((this._FileCaption != value))
				{
					this._FileCaption = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEmptyBody", DbType="Bit")]
		public System.Nullable<bool> IsEmptyBody
		{
			get
			{
				return this._IsEmptyBody;
			}
			set
			{
				if ((this._IsEmptyBody != value))
				{
					this._IsEmptyBody = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_GetOrCreateNextEntryApplicationNumberResult
	{
		
		private System.Nullable<int> _Number;
		
		public Sp_GetOrCreateNextEntryApplicationNumberResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int")]
		public System.Nullable<int> Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this._Number = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_GetOrCreateNextFeeSignedBillNumberResult
	{
		
		private System.Nullable<int> _Number;
		
		public Sp_GetOrCreateNextFeeSignedBillNumberResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int")]
		public System.Nullable<int> Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this._Number = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
