/*
 * Carries one row of figures keyed by a nullable SROId: an organization count, two money totals
 * and two percentages, all nullable. LINQ to SQL writes each column into the private field named
 * by its Storage setting. WCF serializes the public properties in the sequence their DataMember
 * attributes set. No figure is computed here; each arrives as read and stays null when its column
 * is NULL.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Runtime.Serialization;
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    
    
    [DataContract()]
    public class Sp_DimensionGainPercentResult
    {
        
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _OrganizationCount;
        
        private System.Nullable<decimal> _DimensionAllTotal;
        
        private System.Nullable<decimal> _MemberAmountTotal;
        
        private System.Nullable<decimal> _PercentTotal;
        
        private System.Nullable<decimal> _PercentTotal100;
        
        /// <summary>
        /// LINQ to SQL creates each row object through this public parameterless constructor before
        /// it fills the fields.
        /// </summary>
        public Sp_DimensionGainPercentResult()
        {
        }
        
        /// <summary>
        /// Order values 1 through 6 fix the element sequence on the wire. Renumbering a member, or
        /// inserting one, changes the contract that existing clients read.
        /// </summary>
        [DataMember(Order = 1)]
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
        
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganizationCount", DbType="Int")]
        public System.Nullable<int> OrganizationCount
        {
            get
            {
                return this._OrganizationCount;
            }
            set
            {
                if ((this._OrganizationCount != value))
                {
                    this._OrganizationCount = value;
                }
            }
        }
        
        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionAllTotal", DbType="Money")]
        public System.Nullable<decimal> DimensionAllTotal
        {
            get
            {
                return this._DimensionAllTotal;
            }
            // Lifted != on decimal? treats two nulls as equal and treats null and 0 as different.
            // So assigning null over a value clears it, and assigning 0 over null stores 0.
            set
            {
                if ((this._DimensionAllTotal != value))
                {
                    this._DimensionAllTotal = value;
                }
            }
        }
        
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberAmountTotal", DbType="Money")]
        public System.Nullable<decimal> MemberAmountTotal
        {
            get
            {
                return this._MemberAmountTotal;
            }
            set
            {
                if ((this._MemberAmountTotal != value))
                {
                    this._MemberAmountTotal = value;
                }
            }
        }
        
        /// <summary>
        /// The column is declared Decimal(18,2), so database values have at most two decimal
        /// places. A value set in code is not rounded by the setter: 12.345m stays 12.345m.
        /// </summary>
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercentTotal", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PercentTotal
        {
            get
            {
                return this._PercentTotal;
            }
            set
            {
                if ((this._PercentTotal != value))
                {
                    this._PercentTotal = value;
                }
            }
        }
        
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercentTotal100", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PercentTotal100
        {
            get
            {
                return this._PercentTotal100;
            }
            set
            {
                if ((this._PercentTotal100 != value))
                {
                    this._PercentTotal100 = value;
                }
            }
        }
    }
}
