/*
 * Carries one result row of eight nullable columns: integer ids, a DateTime Date, a Money Amount
 * and a PeriodId. LINQ to SQL writes each value into its private field named by Storage. WCF reads
 * the DataMember properties in Order 1 to 8. No member computes or checks anything, so an Amount
 * or Date is returned exactly as the database supplied it, including null.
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
    public class F_selectoperationtypechargeResult
    {
        
        private System.Nullable<int> _Id;
        
        private System.Nullable<int> _SROMemberFormId;
        
        private System.Nullable<int> _SROId;
        
        /// <summary>
        /// DateTime? rather than DateTime, so a NULL Date column stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _Date;
        
        private System.Nullable<int> _FeeTypeId;
        
        private System.Nullable<int> _OperationTypeId;
        
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<int> _PeriodId;
        
        public F_selectoperationtypechargeResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
        [DataMember(Order = 1)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
        [DataMember(Order = 3)]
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
        /// The DateTime column carries no time zone, so the value arrives with
        /// DateTimeKind.Unspecified, and WCF serializes it without an offset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime")]
        [DataMember(Order = 4)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTypeId", DbType="Int")]
        [DataMember(Order = 5)]
        public System.Nullable<int> FeeTypeId
        {
            get
            {
                return this._FeeTypeId;
            }
            set
            {
                if ((this._FeeTypeId != value))
                {
                    this._FeeTypeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationTypeId", DbType="Int")]
        [DataMember(Order = 6)]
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
        
        /// <summary>
        /// The Money column maps to decimal?, which keeps the value exact. For example, 10.0001 is
        /// held as 10.0001 with no binary rounding.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
        [DataMember(Order = 7)]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality ignores scale, so 1.0m != 1.00m is false. Assigning 1.00m over
                // a stored 1.0m therefore keeps 1.0m and its one-digit scale.
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        /// <summary>
        /// Order = 8 places PeriodId last in the contract.
        /// </summary>
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="Int")]
        public System.Nullable<int> PeriodId
        {
            get
            {
                return this._PeriodId;
            }
            set
            {
                if ((this._PeriodId != value))
                {
                    this._PeriodId = value;
                }
            }
        }
    }
}
