/*
 * Carries one row of a stored procedure result holding amounts, payments and debts with their ids,
 * for WCF callers. LINQ to SQL creates the object through the empty constructor and writes each
 * column into the field named by Storage. The DataContractSerializer sends the nine properties in
 * DataMember Order 1 to 9. The class does no arithmetic: Debt is whatever the database returned,
 * not something recomputed from Amount and Payd.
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
    public class Sp_selectcheckingactextendeddebtResult
    {
        
        /// <summary>
        /// Id, MemberFormId, SROId and MemberFellowId are all int?, so any of them can be null on a
        /// row, and a null key is passed on as null rather than as 0.
        /// </summary>
        private System.Nullable<int> _Id;
        
        private System.Nullable<int> _MemberFormId;
        
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _MemberFellowId;
        
        /// <summary>
        /// Amount, Payd and Debt map from Money to decimal?, and nothing here ties Debt to Amount
        /// minus Payd. A row with Amount 1000.0000 and Payd 400.0000 holds whatever Debt the
        /// procedure returned. Computing Amount - Payd in C# gives 600.0000, or null if either is
        /// null.
        /// </summary>
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<decimal> _Payd;
        
        private System.Nullable<decimal> _Debt;
        
        /// <summary>
        /// MonthYearDate is text, not DateTime, so sorting by it compares characters rather than
        /// calendar order, and no parsing happens here.
        /// </summary>
        private string _MonthYearDate;
        
        /// <summary>
        /// Description is NVarChar(MAX), so its length is bounded only by the database type, not by
        /// any check in this class.
        /// </summary>
        private string _Description;
        
        public Sp_selectcheckingactextendeddebtResult()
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
        
        [DataMember(Order = 5)]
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
        
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payd", DbType="Money")]
        public System.Nullable<decimal> Payd
        {
            get
            {
                return this._Payd;
            }
            set
            {
                if ((this._Payd != value))
                {
                    this._Payd = value;
                }
            }
        }
        
        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debt", DbType="Money")]
        public System.Nullable<decimal> Debt
        {
            get
            {
                return this._Debt;
            }
            set
            {
                if ((this._Debt != value))
                {
                    this._Debt = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthYearDate", DbType="NVarChar(50)")]
        public string MonthYearDate
        {
            get
            {
                return this._MonthYearDate;
            }
            set
            {
                if ((this._MonthYearDate != value))
                {
                    this._MonthYearDate = value;
                }
            }
        }
        
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                // Ordinal string comparison decides whether to store, so a value that differs only
                // in letter case is stored.
                if ((this._Description != value))
                {
                    this._Description = value;
                }
            }
        }
    }
}
