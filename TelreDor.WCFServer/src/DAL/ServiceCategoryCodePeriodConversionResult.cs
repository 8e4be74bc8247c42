/*
 * Carries a pair of nullable integer ids, CategoryId and ServiceId, from one result row. LINQ to
 * SQL fills them through their Storage fields, and WCF serializes them in Order 1 and 2.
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
    public class ServiceCategoryCodePeriodConversionResult
    {
        
        private System.Nullable<int> _CategoryId;
        
        private System.Nullable<int> _ServiceId;
        
        public ServiceCategoryCodePeriodConversionResult()
        {
        }
        
        [DataMember(Order = 1)]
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
        
        /// <summary>
        /// The attributes are listed in the reverse order of CategoryId's, which has no effect;
        /// DataMember Order = 2 still puts ServiceId second.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int")]
        [DataMember(Order = 2)]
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
    }
}
