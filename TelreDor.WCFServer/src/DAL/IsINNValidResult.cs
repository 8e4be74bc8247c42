/*
 * Carries a nullable bit IsValid and an ErrorMessage string from one result row. The class sets
 * neither field itself, so any relation between them comes only from the query.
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
    public class IsINNValidResult
    {
        
        private System.Nullable<bool> _IsValid;
        
        private string _ErrorMessage;
        
        public IsINNValidResult()
        {
        }
        
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Bit")]
        public System.Nullable<bool> IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                if ((this._IsValid != value))
                {
                    this._IsValid = value;
                }
            }
        }
        
        /// <summary>
        /// The column is NVarChar(255). A NULL column gives a null reference, and WCF serializes
        /// this second, after IsValid.
        /// </summary>
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMessage", DbType="NVarChar(255)")]
        public string ErrorMessage
        {
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                if ((this._ErrorMessage != value))
                {
                    this._ErrorMessage = value;
                }
            }
        }
    }
}
