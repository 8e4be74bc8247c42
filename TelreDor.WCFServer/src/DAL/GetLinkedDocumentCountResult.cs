/*
 * Pairs a nullable Guid row id with a nullable integer count from one result row. LINQ to SQL maps
 * both through Storage fields, and WCF serializes RowId first, then LinkedDocumentCount.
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
    public class GetLinkedDocumentCountResult
    {
        
        private System.Nullable<System.Guid> _RowId;
        
        private System.Nullable<int> _LinkedDocumentCount;
        
        public GetLinkedDocumentCountResult()
        {
        }
        
        /// <summary>
        /// UniqueIdentifier maps to Guid?. A NULL column becomes null, not Guid.Empty, so the two
        /// cases stay distinguishable.
        /// </summary>
        [DataMember(Order = 1)]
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
        
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkedDocumentCount", DbType="Int")]
        public System.Nullable<int> LinkedDocumentCount
        {
            get
            {
                return this._LinkedDocumentCount;
            }
            set
            {
                if ((this._LinkedDocumentCount != value))
                {
                    this._LinkedDocumentCount = value;
                }
            }
        }
    }
}
