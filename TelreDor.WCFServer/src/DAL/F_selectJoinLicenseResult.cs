/*
 * Carries one result row of two nullable integer ids plus a free-text column. LINQ to SQL fills
 * the fields through the Storage names, and WCF serializes the three DataMember properties in
 * Order 1 to 3.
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
    public class F_selectJoinLicenseResult
    {
        
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _SROMemberFormId;
        
        private string _Info;
        
        public F_selectJoinLicenseResult()
        {
        }
        
        /// <summary>
        /// A NULL column yields null here, not 0, so callers must check HasValue before reading
        /// Value.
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int")]
        public System.Nullable<int> SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this._SROMemberFormId = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike the NVarChar columns elsewhere, Info is declared VarChar(MAX), a non-Unicode
        /// column. It still surfaces as a .NET string, and NULL becomes a null reference.
        /// </summary>
        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info", DbType="VarChar(MAX)")]
        public string Info
        {
            get
            {
                return this._Info;
            }
            set
            {
                if ((this._Info != value))
                {
                    this._Info = value;
                }
            }
        }
    }
}
