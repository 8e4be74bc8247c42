/*
 * Carries a single nullable Login string from one result column, mapped by LINQ to SQL and exposed
 * to WCF as the only data member.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Runtime.Serialization;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    
    
    [DataContract()]
    public class F_selectloginsfromremoteResult
    {
        
        private string _Login;
        
        public F_selectloginsfromremoteResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login", DbType="NVarChar(MAX)")]
        [DataMember(Order = 1)]
        public string Login
        {
            get
            {
                return this._Login;
            }
            set
            {
                // String != compares by content, so assigning an equal string leaves the stored
                // reference in place.
                if ((this._Login != value))
                {
                    this._Login = value;
                }
            }
        }
    }
}
