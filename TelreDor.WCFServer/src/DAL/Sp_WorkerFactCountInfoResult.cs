/*
 * Holds one row of a stored-procedure result keyed by worker: an integer id and a Guid, member
 * category, category and service ids, a general flag, and the IsFromLastPeriod value. LINQ to SQL
 * writes the private fields named in each Storage setting, and WCF sends them as a data contract
 * in Order 1 to 7. Every member is nullable and none has derived logic.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;


	/// <summary>
	/// IsFromLastPeriod колонка появляется только когда передается параметр @MemberFellowId 
	/// </summary>
    [DataContract]
	public class Sp_WorkerFactCountInfoResult
	{

        private System.Nullable<int> _WorkerId;
        
		/// <summary>
		/// Maps to a UniqueIdentifier column. The setter compares Guid? by value, so an equal Guid
		/// is not reassigned.
		/// </summary>
		private System.Nullable<System.Guid> _WorkerGid;
		
		private System.Nullable<int> _MemberCategoryId;
		
		private System.Nullable<int> _CategoryId;
		
		private System.Nullable<int> _ServiceId;
		
		private System.Nullable<bool> _IsGeneral;
		
		/// <summary>
		/// This field is typed Int rather than Bit despite the Is prefix, so any integer in the
		/// column is kept as is, not only 0 or 1. It starts null because the constructor assigns
		/// nothing.
		/// </summary>
		private System.Nullable<int> _IsFromLastPeriod;
		
		public Sp_WorkerFactCountInfoResult()
		{
		}

        [DataMember(Order = 1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkerId", DbType="Int")]
		public System.Nullable<int> WorkerId
		{
			get
			{
				return this._WorkerId;
			}
			set
			{
				if ((this._WorkerId != value))
				{
					this._WorkerId = value;
				}
			}
		}

        [DataMember(Order = 2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkerGid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> WorkerGid
		{
			get
			{
				return this._WorkerGid;
			}
			set
			{
				if ((this._WorkerGid != value))
				{
					this._WorkerGid = value;
				}
			}
		}

        [DataMember(Order = 3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberCategoryId", DbType="Int")]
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
					this._MemberCategoryId = value;
				}
			}
		}

        [DataMember(Order = 4)]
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

        [DataMember(Order = 5)]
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

        [DataMember(Order = 6)]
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

        /// <summary>
        /// Order 7 makes this the final element of the contract. With IsRequired left false, a
        /// message that omits it deserializes with the property null.
        /// </summary>
        [DataMember(Order = 7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFromLastPeriod", DbType="Int")]
		public System.Nullable<int> IsFromLastPeriod
		{
			get
			{
				return this._IsFromLastPeriod;
			}
			set
			{
				// Lifted comparison: replacing 1 with null counts as a change and stores null,
				// while null over null is skipped.
				if ((this._IsFromLastPeriod != value))
				{
					this._IsFromLastPeriod = value;
				}
			}
		}
	}
}
