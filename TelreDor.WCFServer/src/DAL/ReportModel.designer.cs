#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_selectmassoperationsResult
	{
		
		private System.Nullable<int> _MemberFormId;
		
		private string _ArchieveFileNumber;
		
		private System.Nullable<int> _MemberFellowId;
		
		private string _FellowNumber;
		
		private string _FormShortName;
		
		private string _FormFullName;
		
		private string _INN;
		
		private string _Director;
		
		private string _SROName;
		
		private System.Nullable<int> _SROId;
		
		private System.Nullable<int> _PeriodId;
		
		private string _PeriodName;
		
		private System.Nullable<decimal> _FeeAmount;
		
		private System.Nullable<decimal> _CurrentAmount;
		
		private System.Nullable<decimal> _CurrentPaydAmount;
		
		private System.Nullable<System.DateTime> _ChargeDate;
		
		public Sp_selectmassoperationsResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFormId", DbType="Int")]
		public System.Nullable<int> MemberFormId
		{
			get
			{
				return this._MemberFormId;
			}
			set
			{
				if ((this._MemberFormId != value))
				{
					this._MemberFormId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchieveFileNumber", DbType="NVarChar(100)")]
		public string ArchieveFileNumber
		{
			get
			{
				return this._ArchieveFileNumber;
			}
			set
			{
				if ((this._ArchieveFileNumber != value))
				{
					this._ArchieveFileNumber = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowId", DbType="Int")]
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
					this._MemberFellowId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FellowNumber", DbType="NVarChar(50)")]
		public string FellowNumber
		{
			get
			{
				return this._FellowNumber;
			}
			set
			{
				if ((this._FellowNumber != value))
				{
					this._FellowNumber = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormShortName", DbType="NVarChar(500)")]
		public string FormShortName
		{
			get
			{
				return this._FormShortName;
			}
			set
			{
				if ((this._FormShortName != value))
				{
					this._FormShortName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormFullName", DbType="NVarChar(500)")]
		public string FormFullName
		{
			get
			{
				return this._FormFullName;
			}
			set
			{
				if ((this._FormFullName != value))
				{
					this._FormFullName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Director", DbType="NVarChar(1502)")]
		public string Director
		{
			get
			{
				return this._Director;
			}
			set
			{
				if ((this._Director != value))
				{
					this._Director = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(500)")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodName", DbType="NVarChar(500)")]
		public string PeriodName
		{
			get
			{
				return this._PeriodName;
			}
			set
			{
				if ((this._PeriodName != value))
				{
					this._PeriodName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeAmount", DbType="Money")]
		public System.Nullable<decimal> FeeAmount
		{
			get
			{
				return this._FeeAmount;
			}
			set
			{
				if ((this._FeeAmount != value))
				{
					this._FeeAmount = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentAmount", DbType="Money")]
		public System.Nullable<decimal> CurrentAmount
		{
			get
			{
				return this._CurrentAmount;
			}
			set
			{
				if ((this._CurrentAmount != value))
				{
					this._CurrentAmount = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentPaydAmount", DbType="Money")]
		public System.Nullable<decimal> CurrentPaydAmount
		{
			get
			{
				return this._CurrentPaydAmount;
			}
			set
			{
				if ((this._CurrentPaydAmount != value))
				{
					this._CurrentPaydAmount = value;
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChargeDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> ChargeDate
		{
			get
			{
				return this._ChargeDate;
			}
			set
			{
				if ((this._ChargeDate != value))
				{
					this._ChargeDate = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_selectmemberbyregionResult
	{
		
		private System.Nullable<int> _PageItemIdAsc;
		
		private System.Nullable<int> _PageItemIdDesc;
		
		private System.Nullable<int> _PageItemId;
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _SROTypeId;
		
		private string _SROName;
		
		private string _MemberName;
		
		private string _MemberFullName;
		
		private string _INN;
		
		private string _OGRN;
		
		private string _Adress;
		
		private string _MemberFellowNumber;
		
		private string _CertificateNumber;
		
		private System.Nullable<System.DateTime> _CertificateDate;
		
		private System.Nullable<System.DateTime> _DecisionDate;
		
		private string _DecisionStatus;
		
		public Sp_selectmemberbyregionResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageItemIdAsc", DbType="Int")]
		public System.Nullable<int> PageItemIdAsc
		{
			get
			{
				return this._PageItemIdAsc;
			}
			set
			{
				if ((this._PageItemIdAsc != value))
				{
					this._PageItemIdAsc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageItemIdDesc", DbType="Int")]
		public System.Nullable<int> PageItemIdDesc
		{
			get
			{
				return this._PageItemIdDesc;
			}
			set
			{
				if ((this._PageItemIdDesc != value))
				{
					this._PageItemIdDesc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageItemId", DbType="Int")]
		public System.Nullable<int> PageItemId
		{
			get
			{
				return this._PageItemId;
			}
			set
			{
				if ((this._PageItemId != value))
				{
					this._PageItemId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROTypeId", DbType="Int")]
		public System.Nullable<int> SROTypeId
		{
			get
			{
				return this._SROTypeId;
			}
			set
			{
				if ((this._SROTypeId != value))
				{
					this._SROTypeId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(MAX)")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberName", DbType="NVarChar(MAX)")]
		public string MemberName
		{
			get
			{
				return this._MemberName;
			}
			set
			{
				if ((this._MemberName != value))
				{
					this._MemberName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFullName", DbType="NVarChar(MAX)")]
		public string MemberFullName
		{
			get
			{
				return this._MemberFullName;
			}
			set
			{
				if ((this._MemberFullName != value))
				{
					this._MemberFullName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(MAX)")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRN", DbType="NVarChar(MAX)")]
		public string OGRN
		{
			get
			{
				return this._OGRN;
			}
			set
			{
				if ((this._OGRN != value))
				{
					this._OGRN = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adress", DbType="NVarChar(MAX)")]
		public string Adress
		{
			get
			{
				return this._Adress;
			}
			set
			{
				if ((this._Adress != value))
				{
					this._Adress = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowNumber", DbType="NVarChar(MAX)")]
		public string MemberFellowNumber
		{
			get
			{
				return this._MemberFellowNumber;
			}
			set
			{
				if ((this._MemberFellowNumber != value))
				{
					this._MemberFellowNumber = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateNumber", DbType="NVarChar(MAX)")]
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
					this._CertificateNumber = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CertificateDate
		{
			get
			{
				return this._CertificateDate;
			}
			set
			{
				if ((this._CertificateDate != value))
				{
					this._CertificateDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DecisionDate
		{
			get
			{
				return this._DecisionDate;
			}
			set
			{
				if ((this._DecisionDate != value))
				{
					this._DecisionDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionStatus", DbType="NVarChar(MAX)")]
		public string DecisionStatus
		{
			get
			{
				return this._DecisionStatus;
			}
			set
			{
				if ((this._DecisionStatus != value))
				{
					this._DecisionStatus = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Sp_selectmemberdebtreliefsResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _MemberFormId;
		
		private System.Nullable<int> _MemberFellowId;
		
		private System.Nullable<int> _SROId;
		
		private string _SROName;
		
		private string _Organization;
		
		private string _INN;
		
		private string _Representative;
		
		private string _RepresentativeEmail;
		
		private string _RepresentativePhone;
		
		private System.Nullable<decimal> _DebtRelief;
		
		private System.Nullable<System.DateTime> _Date;
		
		private string _Description;
		
		public Sp_selectmemberdebtreliefsResult()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFormId", DbType="Int")]
		public System.Nullable<int> MemberFormId
		{
			get
			{
				return this._MemberFormId;
			}
			set
			{
				if ((this._MemberFormId != value))
				{
					this._MemberFormId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowId", DbType="Int")]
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
					this._MemberFellowId = value;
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(500)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organization", DbType="NVarChar(500)")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Representative", DbType="NVarChar(500)")]
		public string Representative
		{
			get
			{
				return this._Representative;
			}
			set
			{
				if ((this._Representative != value))
				{
					this._Representative = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativeEmail", DbType="NVarChar(500)")]
		public string RepresentativeEmail
		{
			get
			{
				return this._RepresentativeEmail;
			}
			set
			{
				if ((this._RepresentativeEmail != value))
				{
					this._RepresentativeEmail = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativePhone", DbType="NVarChar(500)")]
		public string RepresentativePhone
		{
			get
			{
				return this._RepresentativePhone;
			}
			set
			{
				if ((this._RepresentativePhone != value))
				{
					this._RepresentativePhone = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtRelief", DbType="Money")]
		public System.Nullable<decimal> DebtRelief
		{
			get
			{
				return this._DebtRelief;
			}
			set
			{
				if ((this._DebtRelief != value))
				{
					this._DebtRelief = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this._Date = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)")]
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
					this._Description = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
