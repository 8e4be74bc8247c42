/*
 * Holds one row with an organization's ids, names, INN and a nullable service count. LINQ to SQL
 * maps it from result columns, and WCF clients receive it as a data contract. The class only
 * stores values: each property reads and writes its private field, and an equal assignment is
 * skipped with no other effect.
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
    public class Sp_MemberEntryServiceCountResult
    {
        
        /// <summary>
        /// All three ids are nullable ints. A row may carry an SROId without a SROMemberFormId or a
        /// MemberFellowId, because the class requires none of them.
        /// </summary>
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _SROMemberFormId;
        
        private System.Nullable<int> _MemberFellowId;
        
        private string _SROName;
        
        private string _Organization;
        
        private string _INN;
        
        /// <summary>
        /// Null when the column is NULL. ServiceCount ?? 0 turns a missing count into zero: null
        /// gives 0, and 7 stays 7.
        /// </summary>
        private System.Nullable<int> _ServiceCount;
        
        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create each row object.
        /// </summary>
        public Sp_MemberEntryServiceCountResult()
        {
        }
        
        /// <summary>
        /// DataMember Order 1 to 7 sets the serialized sequence, and renumbering changes what
        /// clients read.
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
        
        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowId", DbType="Int")]
        public System.Nullable<int> MemberFellowId
        {
            get
            {
                return this._MemberFellowId;
            }
            set
            {
                if ((this._MemberFellowId != value))
                {
                    this._MemberFellowId = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(500) describes only the column; the setter accepts any string, including null.
        /// </summary>
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(500)")]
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
        
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organization", DbType="NVarChar(500)")]
        public string Organization
        {
            get
            {
                return this._Organization;
            }
            set
            {
                if ((this._Organization != value))
                {
                    this._Organization = value;
                }
            }
        }
        
        /// <summary>
        /// The INN column is declared NVarChar(20), and no format or length check is made in this
        /// class.
        /// </summary>
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)")]
        public string INN
        {
            get
            {
                return this._INN;
            }
            set
            {
                if ((this._INN != value))
                {
                    this._INN = value;
                }
            }
        }
        
        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCount", DbType="Int")]
        public System.Nullable<int> ServiceCount
        {
            get
            {
                return this._ServiceCount;
            }
            set
            {
                if ((this._ServiceCount != value))
                {
                    this._ServiceCount = value;
                }
            }
        }
    }
}
