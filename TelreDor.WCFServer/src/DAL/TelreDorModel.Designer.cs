namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class F_selectEntryApplicationServiceResult
	{
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _CategoryRange;
		
		private System.Nullable<int> _ServiceRange;
		
		private System.Nullable<int> _CategoryId;
		
		private System.Nullable<int> _ServiceId;
		
		private string _Code;
		
		private string _Name;
		
		private System.Nullable<bool> _IsServiceApplicated;
		
		private System.Nullable<bool> _IsDangerousApplicated;
		
		private System.Nullable<bool> _IsUniqueApplicated;
		
		private System.Nullable<bool> _IsAtomApplicated;
		
		private System.Nullable<bool> _IsServiceRecommended;
		
		private System.Nullable<bool> _IsDangerousRecommended;
		
		private System.Nullable<bool> _IsUniqueRecommended;
		
		private System.Nullable<bool> _IsAtomRecommended;
		
		private System.Nullable<bool> _IsServiceApproved;
		
		private System.Nullable<bool> _IsDangerousApproved;
		
		private System.Nullable<bool> _IsUniqueApproved;
		
		private System.Nullable<bool> _IsAtomApproved;
		
		private System.Nullable<int> _EntryApplicationId;
		
		private System.Nullable<bool> _IsGeneral;
		
		public F_selectEntryApplicationServiceResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryRange", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<int> CategoryRange
		{
			get
			{
				return this._CategoryRange;
			}
			set
			{
				if ((this._CategoryRange != value))
				{
					this._CategoryRange = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceRange", DbType="Int")]
		public System.Nullable<int> ServiceRange
		{
			get
			{
				return this._ServiceRange;
			}
			set
			{
				if ((this._ServiceRange != value))
				{
					this._ServiceRange = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int")]
		public System.Nullable<int> CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					this._CategoryId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int")]
		public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					this._ServiceId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(MAX)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this._Code = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(MAX)")]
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
					this._Name = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsServiceApplicated", DbType="Bit")]
		public System.Nullable<bool> IsServiceApplicated
		{
			get
			{
				return this._IsServiceApplicated;
			}
			set
			{
				if ((this._IsServiceApplicated != value))
				{
					this._IsServiceApplicated = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDangerousApplicated", DbType="Bit")]
		public System.Nullable<bool> IsDangerousApplicated
		{
			get
			{
				return this._IsDangerousApplicated;
			}
			set
			{
				if ((this._IsDangerousApplicated != value))
				{
					this._IsDangerousApplicated = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUniqueApplicated", DbType="Bit")]
		public System.Nullable<bool> IsUniqueApplicated
		{
			get
			{
				return this._IsUniqueApplicated;
			}
			set
			{
				if ((this._IsUniqueApplicated != value))
				{
					this._IsUniqueApplicated = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAtomApplicated", DbType="Bit")]
		public System.Nullable<bool> IsAtomApplicated
		{
			get
			{
				return this._IsAtomApplicated;
			}
			set
			{
				if ((this._IsAtomApplicated != value))
				{
					this._IsAtomApplicated = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsServiceRecommended", DbType="Bit")]
		public System.Nullable<bool> IsServiceRecommended
		{
			get
			{
				return this._IsServiceRecommended;
			}
			set
			{
				if ((this._IsServiceRecommended != value))
				{
					this._IsServiceRecommended = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDangerousRecommended", DbType="Bit")]
		public System.Nullable<bool> IsDangerousRecommended
		{
			get
			{
				return this._IsDangerousRecommended;
			}
			set
			{
				if ((this._IsDangerousRecommended != value))
				{
					this._IsDangerousRecommended = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUniqueRecommended", DbType="Bit")]
		public System.Nullable<bool> IsUniqueRecommended
		{
			get
			{
				return this._IsUniqueRecommended;
			}
			set
			{
				if ((this._IsUniqueRecommended != value))
				{
					this._IsUniqueRecommended = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAtomRecommended", DbType="Bit")]
		public System.Nullable<bool> IsAtomRecommended
		{
			get
			{
				return this._IsAtomRecommended;
			}
			set
			{
				if ((this._IsAtomRecommended != value))
				{
					this._IsAtomRecommended = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsServiceApproved", DbType="Bit")]
		public System.Nullable<bool> IsServiceApproved
		{
			get
			{
				return this._IsServiceApproved;
			}
			set
			{
				if ((this._IsServiceApproved != value))
				{
					this._IsServiceApproved = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDangerousApproved", DbType="Bit")]
		public System.Nullable<bool> IsDangerousApproved
		{
			get
			{
				return this._IsDangerousApproved;
			}
			set
			{
				if ((this._IsDangerousApproved != value))
				{
					this._IsDangerousApproved = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUniqueApproved", DbType="Bit")]
		public System.Nullable<bool> IsUniqueApproved
		{
			get
			{
				return this._IsUniqueApproved;
			}
			set
			{
				if ((this._IsUniqueApproved != value))
				{
					this._IsUniqueApproved = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAtomApproved", DbType="Bit")]
		public System.Nullable<bool> IsAtomApproved
		{
			get
			{
				return this._IsAtomApproved;
			}
			set
			{
				if ((this._IsAtomApproved != value))
				{
					this._IsAtomApproved = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int")]
		public System.Nullable<int> EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					this._EntryApplicationId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit")]
		public System.Nullable<bool> IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				if ((this._IsGeneral != value))
				{
					this._IsGeneral = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class F_selectEntryApplicationServicesResult
	{
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _ServiceCategoryId;
		
		private string _ServiceCode;
		
		private System.Nullable<int> _ServiceId;
		
		private string _ServiceName;
		
		private System.Nullable<int> _EntryApplicationId;
		
		private System.Nullable<int> _ServiceCategoryPosition;
		
		private System.Nullable<int> _ServicePosition;
		
		private System.Nullable<bool> _Approved;
		
		private System.Nullable<bool> _ApprovedDangerous;
		
		private System.Nullable<bool> _ApprovedUnique;
		
		private System.Nullable<bool> _ApprovedAtom;
		
		private System.Nullable<bool> _Applicated;
		
		private System.Nullable<bool> _ApplicatedDangerous;
		
		private System.Nullable<bool> _ApplicatedUnique;
		
		private System.Nullable<bool> _ApplicatedAtom;
		
		private System.Nullable<bool> _Recommended;
		
		private System.Nullable<bool> _RecommendedDangerous;
		
		private System.Nullable<bool> _RecommendedUnique;
		
		private System.Nullable<bool> _RecommendedAtom;
		
		public F_selectEntryApplicationServicesResult()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryId", DbType="Int")]
		public System.Nullable<int> ServiceCategoryId
		{
			get
			{
				return this._ServiceCategoryId;
			}
			set
			{
				if ((this._ServiceCategoryId != value))
				{
					this._ServiceCategoryId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="NVarChar(MAX)")]
		public string ServiceCode
		{
			get
			{
				return this._ServiceCode;
			}
			set
			{
				if ((this._ServiceCode != value))
				{
					this._ServiceCode = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int")]
		public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					this._ServiceId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(MAX)")]
		public string ServiceName
		{
			get
			{
				return this._ServiceName;
			}
			set
			{
				if ((this._ServiceName != value))
				{
					this._ServiceName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int")]
		public System.Nullable<int> EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					this._EntryApplicationId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryPosition", DbType="Int")]
		public System.Nullable<int> ServiceCategoryPosition
		{
			get
			{
				return this._ServiceCategoryPosition;
			}
			set
			{
				if ((this._ServiceCategoryPosition != value))
				{
					this._ServiceCategoryPosition = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServicePosition", DbType="Int")]
		public System.Nullable<int> ServicePosition
		{
			get
			{
				return this._ServicePosition;
			}
			set
			{
				if ((this._ServicePosition != value))
				{
					this._ServicePosition = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approved", DbType="Bit")]
		public System.Nullable<bool> Approved
		{
			get
			{
				return this._Approved;
			}
			set
			{
				if ((this._Approved != value))
				{
					this._Approved = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedDangerous", DbType="Bit")]
		public System.Nullable<bool> ApprovedDangerous
		{
			get
			{
				return this._ApprovedDangerous;
			}
			set
			{
				if ((this._ApprovedDangerous != value))
				{
					this._ApprovedDangerous = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedUnique", DbType="Bit")]
		public System.Nullable<bool> ApprovedUnique
		{
			get
			{
				return this._ApprovedUnique;
			}
			set
			{
				if ((this._ApprovedUnique != value))
				{
					this._ApprovedUnique = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedAtom", DbType="Bit")]
		public System.Nullable<bool> ApprovedAtom
		{
			get
			{
				return this._ApprovedAtom;
			}
			set
			{
				if ((this._ApprovedAtom != value))
				{
					this._ApprovedAtom = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicated", DbType="Bit")]
		public System.Nullable<bool> Applicated
		{
			get
			{
				return this._Applicated;
			}
			set
			{
				if ((this._Applicated != value))
				{
					this._Applicated = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedDangerous", DbType="Bit")]
		public System.Nullable<bool> ApplicatedDangerous
		{
			get
			{
				return this._ApplicatedDangerous;
			}
			set
			{
				if ((this._ApplicatedDangerous != value))
				{
					this._ApplicatedDangerous = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedUnique", DbType="Bit")]
		public System.Nullable<bool> ApplicatedUnique
		{
			get
			{
				return this._ApplicatedUnique;
			}
			set
			{
				if ((this._ApplicatedUnique != value))
				{
					this._ApplicatedUnique = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedAtom", DbType="Bit")]
		public System.Nullable<bool> ApplicatedAtom
		{
			get
			{
				return this._ApplicatedAtom;
			}
			set
			{
				if ((this._ApplicatedAtom != value))
				{
					this._ApplicatedAtom = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recommended", DbType="Bit")]
		public System.Nullable<bool> Recommended
		{
			get
			{
				return this._Recommended;
			}
			set
			{
				if ((this._Recommended != value))
				{
					this._Recommended = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedDangerous", DbType="Bit")]
		public System.Nullable<bool> RecommendedDangerous
		{
			get
			{
				return this._RecommendedDangerous;
			}
			set
			{
				if ((this._RecommendedDangerous != value))
				{
					this._RecommendedDangerous = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedUnique", DbType="Bit")]
		public System.Nullable<bool> RecommendedUnique
		{
			get
			{
				return this._RecommendedUnique;
			}
			set
			{
				if ((this._RecommendedUnique != value))
				{
					this._RecommendedUnique = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedAtom", DbType="Bit")]
		public System.Nullable<bool> RecommendedAtom
		{
			get
			{
				return this._RecommendedAtom;
			}
			set
			{
				if ((this._RecommendedAtom != value))
				{
					this._RecommendedAtom = value;
				}
			}
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class F_selectEntryPermissionTableResult
	{
		private System.Nullable<int> _CompanyId;
		
		private System.Nullable<int> _EntryApplicationId;
		
		public F_selectEntryPermissionTableResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int")]
		public System.Nullable<int> CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					this._CompanyId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int")]
		public System.Nullable<int> EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					this._EntryApplicationId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
