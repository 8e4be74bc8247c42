/*
 * Holds one row of a query result as a plain object, filled by LINQ to SQL and sent over WCF. Each
 * backing field is named as a column's Storage, so reading rows writes the fields directly. The
 * DataContract serializer reads and writes the DataMember properties in ascending Order. Every
 * value-type column is Nullable, so a database NULL arrives as null rather than zero or false.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	public class Sp_selectInventoryDataResult
	{
		
		/// <summary>
		/// Because this field is the column's Storage target, LINQ to SQL assigns it directly and
		/// the setter below does not run while rows are read.
		/// </summary>
		private System.Nullable<long> _I;
		
		private System.Nullable<int> _Order;
		
		private string _DocName;
		
		private System.Nullable<bool> _IsRequired;
		
		private System.Nullable<bool> _DocIs;
		
		private string _DocKindName;
		
		private string _DocKindCode;
		
		private System.Nullable<bool> _IsPrintAvailable;
		
		private System.Nullable<int> _DocumentCount;
		
		private System.Nullable<int> _DocumentCommitmentCount;
		
		public Sp_selectInventoryDataResult()
		{
		}
		
        /// <summary>
        /// Only this member names its column explicitly, binding to a result column called "i"; the
        /// others bind by property name. The setter uses the lifted Nullable comparison: null to 5
        /// assigns, 5 to 5 skips. No change event follows, so the guard only avoids a redundant
        /// write.
        /// </summary>
        [DataMember(Order = 1)]
        [Column(Name = "i", Storage = "_I", DbType = "BigInt")]
        public System.Nullable<long> I
		{
			get
			{
				return this._I;
			}
			set
			{
				if ((this._I != value))
				{
					this._I = value;
				}
			}
		}
		
        [DataMember(Order = 2)]
        [Column(Storage = "_Order", DbType = "Int")]
        public System.Nullable<int> Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				if ((this._Order != value))
				{
					this._Order = value;
				}
			}
		}
		
        /// <summary>
        /// String setters compare by ordinal value, so an equal string from a different instance is
        /// skipped, while "ABC" over "abc" assigns.
        /// </summary>
        [DataMember(Order = 3)]
        [Column(Storage = "_DocName", DbType = "NVarChar(500)")]
        public string DocName
		{
			get
			{
				return this._DocName;
			}
			set
			{
				if ((this._DocName != value))
				{
					this._DocName = value;
				}
			}
		}
		
        [DataMember(Order = 4)]
        [Column(Storage = "_IsRequired", DbType = "Bit")]
        public System.Nullable<bool> IsRequired
		{
			get
			{
				return this._IsRequired;
			}
			set
			{
				if ((this._IsRequired != value))
				{
					this._IsRequired = value;
				}
			}
		}
		
        [DataMember(Order = 5)]
        [Column(Storage = "_DocIs", DbType = "Bit")]
        public System.Nullable<bool> DocIs
		{
			get
			{
				return this._DocIs;
			}
			set
			{
				if ((this._DocIs != value))
				{
					this._DocIs = value;
				}
			}
		}
		
        [DataMember(Order = 6)]
        [Column(Storage = "_DocKindName", DbType = "NVarChar(50)")]
        public string DocKindName
		{
			get
			{
				return this._DocKindName;
			}
			set
			{
				if ((this._DocKindName != value))
				{
					this._DocKindName = value;
				}
			}
		}
		
        [DataMember(Order = 7)]
        [Column(Storage = "_DocKindCode", DbType = "NVarChar(16)")]
        public string DocKindCode
		{
			get
			{
				return this._DocKindCode;
			}
			set
			{
				if ((this._DocKindCode != value))
				{
					this._DocKindCode = value;
				}
			}
		}
		
        [DataMember(Order = 8)]
        [Column(Storage = "_IsPrintAvailable", DbType = "Bit")]
        public System.Nullable<bool> IsPrintAvailable
		{
			get
			{
				return this._IsPrintAvailable;
			}
			set
			{
				if ((this._IsPrintAvailable != value))
				{
					this._IsPrintAvailable = value;
				}
			}
		}
		
        [DataMember(Order = 9)]
        [Column(Storage = "_DocumentCount", DbType = "Int")]
        public System.Nullable<int> DocumentCount
		{
			get
			{
				return this._DocumentCount;
			}
			set
			{
				if ((this._DocumentCount != value))
				{
					this._DocumentCount = value;
				}
			}
		}
		
        /// <summary>
        /// Order 10 is the last member. A new member needs an unused Order so that its place in the
        /// serialized sequence stays fixed.
        /// </summary>
        [DataMember(Order = 10)]
        [Column(Storage = "_DocumentCommitmentCount", DbType = "Int")]
        public System.Nullable<int> DocumentCommitmentCount
		{
			get
			{
				return this._DocumentCommitmentCount;
			}
			set
			{
				if ((this._DocumentCommitmentCount != value))
				{
					this._DocumentCommitmentCount = value;
				}
			}
		}
	}
}
