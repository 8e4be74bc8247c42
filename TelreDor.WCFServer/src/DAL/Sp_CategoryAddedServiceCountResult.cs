/*
 * Holds one row that pairs a string code with a nullable added count and a nullable deleted count.
 * LINQ to SQL fills it through column mapping, and it reaches WCF clients as a data contract. Each
 * property wraps the private field named in its Storage setting, so the class computes nothing
 * itself.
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
    public class Sp_CategoryAddedServiceCountResult
    {
        
        private string _Code;
        
        /// <summary>
        /// Stays null when the column is NULL, so a caller that sums counts must pick its own
        /// default, such as 0.
        /// </summary>
        private System.Nullable<int> _AddedCount;
        
        private System.Nullable<int> _DeletedCount;
        
        public Sp_CategoryAddedServiceCountResult()
        {
        }
        
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // The check only skips rewriting an equal value, and nothing else happens in
                // either branch. The 50-character column size is not enforced in memory.
                if ((this._Code != value))
                {
                    this._Code = value;
                }
            }
        }
        
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddedCount", DbType="Int")]
        public System.Nullable<int> AddedCount
        {
            get
            {
                return this._AddedCount;
            }
            set
            {
                if ((this._AddedCount != value))
                {
                    this._AddedCount = value;
                }
            }
        }
        
        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedCount", DbType="Int")]
        public System.Nullable<int> DeletedCount
        {
            get
            {
                return this._DeletedCount;
            }
            set
            {
                if ((this._DeletedCount != value))
                {
                    this._DeletedCount = value;
                }
            }
        }
    }
}
