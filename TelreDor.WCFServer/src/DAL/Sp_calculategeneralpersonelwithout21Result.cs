/*
 * Describes one row of a stored procedure result with SROMemberCategoryId, Count and IsGeneral.
 * LINQ to SQL reads it and writes each column straight into its Storage field, and it is
 * serialized for WCF in DataMember Order 1 to 3.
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
    public class Sp_calculategeneralpersonelwithout21Result
    {
        
        private System.Nullable<int> _SROMemberCategoryId;
        
        private System.Nullable<int> _Count;
        
        private System.Nullable<bool> _IsGeneral;
        
        public Sp_calculategeneralpersonelwithout21Result()
        {
        }
        
        /// <summary>
        /// With no Name set, the result column is matched by the property name SROMemberCategoryId,
        /// which is also the name used on the wire.
        /// </summary>
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberCategoryId", DbType="Int")]
        public System.Nullable<int> SROMemberCategoryId
        {
            get
            {
                return this._SROMemberCategoryId;
            }
            set
            {
                if ((this._SROMemberCategoryId != value))
                {
                    this._SROMemberCategoryId = value;
                }
            }
        }
        
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Int")]
        public System.Nullable<int> Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                // The setter writes only when the value changes; null over null counts as no
                // change.
                if ((this._Count != value))
                {
                    this._Count = value;
                }
            }
        }
        
        /// <summary>
        /// IsGeneral carries the bit as bool?, keeping null distinct from false.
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
