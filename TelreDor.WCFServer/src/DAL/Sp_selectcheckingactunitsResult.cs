/*
 * Holds one row of a stored-procedure result for both LINQ to SQL and WCF: each column sits in a
 * nullable private field behind a property. ColumnAttribute maps the column to that field, and
 * DataMember with a fixed Order puts the eight values into the serialized contract. Because
 * Storage names the field, LINQ to SQL can fill the fields directly when it reads rows, so the
 * property setters run only when other code assigns the properties.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Runtime.Serialization;
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Only members marked DataMember are serialized, and the Order values 1 to 8 fix their
    /// sequence, so renumbering or adding a member changes the contract that clients see.
    /// </summary>
    [DataContract()]
    public class Sp_selectcheckingactunitsResult
    {
        
        /// <summary>
        /// Every numeric and date field is Nullable, so a NULL in the column can be held as null
        /// instead of a default value.
        /// </summary>
        private System.Nullable<int> _Id;
        
        private System.Nullable<int> _MemberFormId;
        
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _OperationTypeId;
        
        private System.Nullable<int> _PaymentId;
        
        /// <summary>
        /// A NULL column gives null here; the NVarChar(50) length appears only in DbType and is not
        /// checked by the setter.
        /// </summary>
        private string _PaymentNumber;
        
        /// <summary>
        /// The Money column maps to decimal, which keeps the exact currency amount without binary
        /// rounding.
        /// </summary>
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<System.DateTime> _Date;
        
        public Sp_selectcheckingactunitsResult()
        {
        }
        
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The lifted != treats null against null as equal and null against 5 as different.
                // No change notification is raised, so the check only skips rewriting an equal
                // value; the other setters follow the same pattern.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFormId", DbType="Int")]
        public System.Nullable<int> MemberFormId
        {
            get
            {
                return this._MemberFormId;
            }
            set
            {
                if ((this._MemberFormId != value))
                {
                    this._MemberFormId = value;
                }
            }
        }
        
        [DataMember(Order = 3)]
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
        
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationTypeId", DbType="Int")]
        public System.Nullable<int> OperationTypeId
        {
            get
            {
                return this._OperationTypeId;
            }
            set
            {
                if ((this._OperationTypeId != value))
                {
                    this._OperationTypeId = value;
                }
            }
        }
        
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentId", DbType="Int")]
        public System.Nullable<int> PaymentId
        {
            get
            {
                return this._PaymentId;
            }
            set
            {
                if ((this._PaymentId != value))
                {
                    this._PaymentId = value;
                }
            }
        }
        
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentNumber", DbType="NVarChar(50)")]
        public string PaymentNumber
        {
            get
            {
                return this._PaymentNumber;
            }
            set
            {
                // For strings, != compares contents, not references, so assigning an equal string
                // from another source writes nothing.
                if ((this._PaymentNumber != value))
                {
                    this._PaymentNumber = value;
                }
            }
        }
        
        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime")]
        public System.Nullable<System.DateTime> Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                if ((this._Date != value))
                {
                    this._Date = value;
                }
            }
        }
    }
}
