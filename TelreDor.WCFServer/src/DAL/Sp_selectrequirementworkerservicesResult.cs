/*
 * Holds one row of a stored procedure's result set that carries category and service columns side
 * by side, with codes, names, two flags, two range numbers and a rowversion stamp. The row is read
 * through LINQ to SQL and sent over WCF as a data contract. Each property's ColumnAttribute names
 * its private field as Storage, and DataMember Order runs from 1 to 14 without gaps. All fields
 * are nullable, including both Bit flags, so a flag may be true, false or unknown. Each setter
 * assigns only when the new value differs, and no event is raised.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	public class Sp_selectrequirementworkerservicesResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _ServiceCategoryId;
		
		/// <summary>
		/// The text columns declare sizes of 255, 500 and 50 characters, but the setters store text
		/// of any length.
		/// </summary>
		private string _CategoryCode;
		
		private string _CategoryName;
		
		private string _ServiceCode;
		
		private System.Nullable<int> _ServiceId;
		
		private string _ServiceName;
		
		/// <summary>
		/// bool? keeps three states: a NULL Bit column reads as null, so a test such as IsGeneral
		/// == true is false for null as well as for false.
		/// </summary>
		private System.Nullable<bool> _IsGeneral;
		
		private System.Nullable<int> _RequirementWorkerId;
		
		/// <summary>
		/// ServiceCategoryRange and ServiceRange are plain integers taken as returned; this class
		/// neither sorts by them nor checks them.
		/// </summary>
		private System.Nullable<int> _ServiceCategoryRange;
		
		private System.Nullable<int> _ServiceRange;
		
		private System.Nullable<int> _ServiceCategoryPeriodId;
		
		private System.Nullable<bool> _Applicated;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Runs no code; all fourteen fields start as null.
		/// </summary>
		public Sp_selectrequirementworkerservicesResult()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryCode", DbType="NVarChar(255)")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(500)")]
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
		
		/// <summary>
		/// ServiceCode is declared as NVarChar(50), the shortest text column in this row.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="NVarChar(50)")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(500)")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit")]
		public System.Nullable<bool> IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				// The lifted != on bool? treats null and false as different, so setting false over
				// null does assign.
				if ((this._IsGeneral != value))
				{
                    this._IsGeneral = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequirementWorkerId", DbType="Int")]
		public System.Nullable<int> RequirementWorkerId
		{
			get
			{
				return this._RequirementWorkerId;
			}
			set
			{
				if ((this._RequirementWorkerId != value))
				{
                    this._RequirementWorkerId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryRange", DbType="Int")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
		
		/// <summary>
		/// ServiceCategoryPeriodId is a bare integer key, and no link to any other value is checked
		/// here.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryPeriodId", DbType="Int")]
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
		
		/// <summary>
		/// Rowversion is the server's eight-byte row version stamp; CanBeNull=true lets it be null
		/// in a row.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="rowversion", CanBeNull=true)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary's != compares byte contents, so an equal stamp in another instance does
				// not replace the stored one.
				if ((this._Timestamp != value))
				{
                    this._Timestamp = value;
				}
			}
		}
	}
}
