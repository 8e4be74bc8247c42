/*
 * Carries one result row pairing a nullable integer id with a name string. LINQ to SQL fills it
 * through the Storage fields, and WCF serializes the id first and the name second.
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
    public class F_selectsroexcludeoutResult
    {
        
        private System.Nullable<int> _SROId;
        
        private string _SROName;
        
        public F_selectsroexcludeoutResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
        [DataMember(Order = 1)]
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
        
        /// <summary>
        /// The column is VarChar(256), so values read from it are at most 256 characters. The
        /// property itself enforces no limit, so a longer string set in code is kept as is.
        /// </summary>
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="VarChar(256)")]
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
    }
}
