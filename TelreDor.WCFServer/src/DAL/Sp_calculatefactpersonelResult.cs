/*
 * Carries one result row of a nullable WorkerCategoryId, a nullable Count and a nullable IsGeneral
 * flag. LINQ to SQL fills the fields through Storage names, and WCF serializes the three
 * properties in Order 1 to 3. The class computes nothing itself.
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
    public class Sp_calculatefactpersonelResult
    {
        
        private System.Nullable<int> _WorkerCategoryId;
        
        private System.Nullable<int> _Count;
        
        private System.Nullable<bool> _IsGeneral;
        
        public Sp_calculatefactpersonelResult()
        {
        }
        
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkerCategoryId", DbType="Int")]
        public System.Nullable<int> WorkerCategoryId
        {
            get
            {
                return this._WorkerCategoryId;
            }
            set
            {
                if ((this._WorkerCategoryId != value))
                {
                    this._WorkerCategoryId = value;
                }
            }
        }
        
        /// <summary>
        /// Count is int?, so a NULL column arrives as null, which callers must tell apart from a
        /// real count of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Int")]
        [DataMember(Order = 2)]
        public System.Nullable<int> Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                if ((this._Count != value))
                {
                    this._Count = value;
                }
            }
        }
        
        /// <summary>
        /// Bit maps to bool?, giving true, false, or null. Order = 3 makes it the last serialized
        /// member.
        /// </summary>
        [DataMember(Order = 3)]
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
}
