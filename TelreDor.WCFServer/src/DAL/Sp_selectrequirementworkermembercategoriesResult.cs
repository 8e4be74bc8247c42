/*
 * Holds one row of a stored procedure's result set with six integer columns and a rowversion
 * stamp, read through LINQ to SQL and sent over WCF as a data contract. Storage in each
 * ColumnAttribute names the private field that LINQ to SQL fills, and DataMember Order runs from 1
 * to 7. Every value may be null, and each setter assigns only when the value changes.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	public class Sp_selectrequirementworkermembercategoriesResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _SROMemberCategoryId;
		
		private System.Nullable<int> _MinCount;
		
		/// <summary>
		/// ExperienceCountPercent is a plain int with no check that it falls between 0 and 100.
		/// </summary>
		private System.Nullable<int> _ExperienceCountPercent;
		
		private System.Nullable<int> _Experience;
		
		private System.Nullable<int> _RequirementWorkerId;
		
		/// <summary>
		/// Binary wraps the rowversion bytes; CanBeNull=true on its column lets a row carry no
		/// stamp, leaving this field null.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Runs no code; every field starts as null.
		/// </summary>
		public Sp_selectrequirementworkermembercategoriesResult()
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberCategoryId", DbType="Int")]
		public System.Nullable<int> SROMemberCategoryId
		{
			get
			{
				return this._SROMemberCategoryId;
			}
			set
			{
				if ((this._SROMemberCategoryId != value))
				{
                    this._SROMemberCategoryId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinCount", DbType="Int")]
		public System.Nullable<int> MinCount
		{
			get
			{
				return this._MinCount;
			}
			set
			{
				if ((this._MinCount != value))
				{
                    this._MinCount = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExperienceCountPercent", DbType="Int")]
		public System.Nullable<int> ExperienceCountPercent
		{
			get
			{
				return this._ExperienceCountPercent;
			}
			set
			{
				if ((this._ExperienceCountPercent != value))
				{
                    this._ExperienceCountPercent = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Experience", DbType="Int")]
		public System.Nullable<int> Experience
		{
			get
			{
				return this._Experience;
			}
			set
			{
				if ((this._Experience != value))
				{
                    this._Experience = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
		
		/// <summary>
		/// SQL Server rowversion is an eight-byte value the server changes on each update of the
		/// row, so a holder of the stamp can compare it with the current one.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="rowversion", CanBeNull=true)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary supplies its own != that compares byte contents, so an equal stamp in a
				// new Binary instance keeps the existing one.
				if ((this._Timestamp != value))
				{
                    this._Timestamp = value;
				}
			}
		}
	}
}
