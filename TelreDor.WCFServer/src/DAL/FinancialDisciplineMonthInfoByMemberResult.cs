/*
 * Carries one row of per-month money figures: an id, Charge and Paid amounts, separate Year and
 * Month integers, and an IsOverpaid flag. LINQ to SQL fills the private fields through the Storage
 * names. WCF serializes the six DataMember properties in Order 1 to 6. The class only stores
 * values. It does not compare Charge with Paid or combine Year and Month into a date.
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
    public class FinancialDisciplineMonthInfoByMemberResult
    {
        
        private System.Nullable<int> _Id;
        
        private System.Nullable<decimal> _Charge;
        
        private System.Nullable<decimal> _Paid;
        
        private System.Nullable<int> _Year;
        
        private System.Nullable<int> _Month;
        
        private System.Nullable<bool> _IsOverpaid;
        
        public FinancialDisciplineMonthInfoByMemberResult()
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
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(19,4) allows four fractional digits and 15 integer digits. For example,
        /// 123456789012345.6789 fits. decimal? keeps every digit, and NULL stays null rather than
        /// 0.
        /// </summary>
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Charge", DbType="Decimal(19,4)")]
        public System.Nullable<decimal> Charge
        {
            get
            {
                return this._Charge;
            }
            set
            {
                if ((this._Charge != value))
                {
                    this._Charge = value;
                }
            }
        }
        
        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Paid", DbType="Decimal(19,4)")]
        public System.Nullable<decimal> Paid
        {
            get
            {
                return this._Paid;
            }
            set
            {
                if ((this._Paid != value))
                {
                    this._Paid = value;
                }
            }
        }
        
        /// <summary>
        /// Year and Month are independent int? values with no range check, so a row could hold
        /// Month = 13 or a null Year next to a set Month.
        /// </summary>
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
        public System.Nullable<int> Year
        {
            get
            {
                return this._Year;
            }
            set
            {
                if ((this._Year != value))
                {
                    this._Year = value;
                }
            }
        }
        
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int")]
        public System.Nullable<int> Month
        {
            get
            {
                return this._Month;
            }
            set
            {
                if ((this._Month != value))
                {
                    this._Month = value;
                }
            }
        }
        
        /// <summary>
        /// IsOverpaid is read from its own Bit column and is not computed here from Charge and
        /// Paid, so it reflects whatever the query returned.
        /// </summary>
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOverpaid", DbType="Bit")]
        public System.Nullable<bool> IsOverpaid
        {
            get
            {
                return this._IsOverpaid;
            }
            set
            {
                if ((this._IsOverpaid != value))
                {
                    this._IsOverpaid = value;
                }
            }
        }
    }
}
