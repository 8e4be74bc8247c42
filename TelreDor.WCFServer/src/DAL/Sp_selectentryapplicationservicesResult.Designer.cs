namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Sp_selectentryapplicationservicesResult
	{
		private System.Nullable<int> _Id;

		private System.Nullable<int> _ServiceCategoryId;

		private string _CategoryCode;

		private string _CategoryName;

		private string _ServiceCode;

		private System.Nullable<int> _ServiceId;

		private string _ServiceName;

		private System.Nullable<int> _EntryApplicationId;

		private System.Nullable<int> _MemberFellowId;

		private System.Nullable<int> _ServiceCategoryRange;

		private System.Nullable<int> _ServiceRange;

		private System.Nullable<int> _ServiceCategoryPeriodId;

		private System.Nullable<bool> _IsGeneral;

		private System.Nullable<bool> _Applicated;

		private System.Nullable<bool> _ApplicatedDangerous;

		private System.Nullable<bool> _ApplicatedUnique;

		private System.Nullable<bool> _ApplicatedAtom;

		private System.Nullable<bool> _Recommended;

		private System.Nullable<bool> _RecommendedDangerous;

		private System.Nullable<bool> _RecommendedUnique;

		private System.Nullable<bool> _RecommendedAtom;

		private System.Nullable<bool> _Approved;

		private System.Nullable<bool> _ApprovedDangerous;

		private System.Nullable<bool> _ApprovedUnique;

		private System.Nullable<bool> _ApprovedAtom;

		private System.Data.Linq.Binary _Timestamp;

		public Sp_selectentryapplicationservicesResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryId", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryCode", DbType="NVarChar(255)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string CategoryCode
		{
			get
			{
				return this._CategoryCode;
			}
			set
			{
				if ((this._CategoryCode != value))
				{
					this._CategoryCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(500)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				if ((this._CategoryName != value))
				{
					this._CategoryName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="NVarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(500)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowId", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryRange", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.Nullable<int> ServiceCategoryRange
		{
			get
			{
				return this._ServiceCategoryRange;
			}
			set
			{
				if ((this._ServiceCategoryRange != value))
				{
					this._ServiceCategoryRange = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceRange", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryPeriodId", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.Nullable<int> ServiceCategoryPeriodId
		{
			get
			{
				return this._ServiceCategoryPeriodId;
			}
			set
			{
				if ((this._ServiceCategoryPeriodId != value))
				{
					this._ServiceCategoryPeriodId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicated", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedDangerous", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedUnique", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedAtom", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recommended", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedDangerous", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedUnique", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedAtom", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approved", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedDangerous", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedUnique", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedAtom", DbType="Bit")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="rowversion", CanBeNull=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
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
					this._Timestamp = ((System.Data.Linq.Binary)(value));
				}
			}
		}
	}
}
#pragma warning restore 1591
