/*
 * Carries one row of a stored procedure result for WCF callers: dimension values, inclusive counts
 * and member fee amounts side by side with ids and two dates. LINQ to SQL creates the row through
 * the empty constructor and writes each column into the private field named by Storage. The
 * DataContractSerializer then sends the twenty properties in DataMember Order 1 to 20. The class
 * only stores values; totals such as DimensionAll, InclusiveCount and TotalMemberAmountFee come
 * from the database as returned and are not recomputed or checked against their Simple, General
 * and Advanced parts.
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
    /// Being a DataContract, the class serializes only its DataMember properties; the private
    /// fields, though named in Storage, are not part of the wire format.
    /// </summary>
    [DataContract()]
    public class Sp_selectcheckingactextendedgainResult
    {
        
        /// <summary>
        /// Each of the six ids is int?, so a row lacking one of them carries null rather than 0 and
        /// raises no error when filled.
        /// </summary>
        private System.Nullable<int> _Id;
        
        private System.Nullable<int> _MemberFormId;
        
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _MemberFellowId;
        
        private System.Nullable<int> _MemberFellowDocumentHistoryId;
        
        private System.Nullable<int> _DimensionGainId;
        
        /// <summary>
        /// IssueDate and DecisionDate are DateTime? from SQL DateTime columns; a null date stays
        /// null, and no order between the two is checked here.
        /// </summary>
        private System.Nullable<System.DateTime> _IssueDate;
        
        private System.Nullable<System.DateTime> _DecisionDate;
        
        /// <summary>
        /// The four Dimension values are mapped as Money and held as decimal?, so they keep four
        /// fractional digits; DimensionAll is its own column, not a sum of the other three.
        /// </summary>
        private System.Nullable<decimal> _DimensionAll;
        
        private System.Nullable<decimal> _DimensionSimple;
        
        private System.Nullable<decimal> _DimensionGeneral;
        
        private System.Nullable<decimal> _DimensionAdvanced;
        
        /// <summary>
        /// InclusiveCount and its Simple, General and Advanced counts are independent int? columns.
        /// Adding the parts in C# with + gives null if any part is null, so 2 + 3 + null is null,
        /// whereas Enumerable.Sum over the same three values gives 5.
        /// </summary>
        private System.Nullable<int> _InclusiveCount;
        
        private System.Nullable<int> _InclusiveCountSimple;
        
        private System.Nullable<int> _InclusiveCountGeneral;
        
        private System.Nullable<int> _InclusiveCountAdvanced;
        
        /// <summary>
        /// The fee amounts per level and their total are Money mapped to decimal?. With Simple
        /// 100.0000, General 200.0000 and Advanced null, adding them with + yields null, while
        /// TotalMemberAmountFee keeps whatever value the procedure returned.
        /// </summary>
        private System.Nullable<decimal> _SimpleMemberAmountFee;
        
        private System.Nullable<decimal> _GeneralMemberAmountFee;
        
        private System.Nullable<decimal> _AdvancedMemberAmountFee;
        
        private System.Nullable<decimal> _TotalMemberAmountFee;
        
        /// <summary>
        /// LINQ to SQL instantiates rows through this constructor, which leaves all twenty fields
        /// null until columns are written into them.
        /// </summary>
        public Sp_selectcheckingactextendedgainResult()
        {
        }
        
        /// <summary>
        /// Order 1 puts Id first, and the values 1 to 20 follow the field declarations. Inserting a
        /// member in the middle means renumbering every later Order or accepting a changed element
        /// sequence.
        /// </summary>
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
                // Assigning the same Id, or null over null, leaves the field as is because lifted
                // != treats those as equal; no event is raised on any assignment.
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
        
        /// <summary>
        /// MemberFellowDocumentHistoryId and DimensionGainId sit at Orders 5 and 6, between the
        /// member ids and the two dates in the serialized sequence.
        /// </summary>
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowDocumentHistoryId", DbType="Int")]
        public System.Nullable<int> MemberFellowDocumentHistoryId
        {
            get
            {
                return this._MemberFellowDocumentHistoryId;
            }
            set
            {
                if ((this._MemberFellowDocumentHistoryId != value))
                {
                    this._MemberFellowDocumentHistoryId = value;
                }
            }
        }
        
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionGainId", DbType="Int")]
        public System.Nullable<int> DimensionGainId
        {
            get
            {
                return this._DimensionGainId;
            }
            set
            {
                if ((this._DimensionGainId != value))
                {
                    this._DimensionGainId = value;
                }
            }
        }
        
        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> IssueDate
        {
            get
            {
                return this._IssueDate;
            }
            set
            {
                // DateTime equality compares ticks, so a value that differs only in its time of
                // day is stored as a change.
                if ((this._IssueDate != value))
                {
                    this._IssueDate = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DecisionDate
        {
            get
            {
                return this._DecisionDate;
            }
            set
            {
                if ((this._DecisionDate != value))
                {
                    this._DecisionDate = value;
                }
            }
        }
        
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionAll", DbType="Money")]
        public System.Nullable<decimal> DimensionAll
        {
            get
            {
                return this._DimensionAll;
            }
            set
            {
                // Decimal comparison is by numeric value, so 5.0000 replacing 5 counts as equal
                // and is not stored, even though the scale differs.
                if ((this._DimensionAll != value))
                {
                    this._DimensionAll = value;
                }
            }
        }
        
        [DataMember(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionSimple", DbType="Money")]
        public System.Nullable<decimal> DimensionSimple
        {
            get
            {
                return this._DimensionSimple;
            }
            set
            {
                if ((this._DimensionSimple != value))
                {
                    this._DimensionSimple = value;
                }
            }
        }
        
        /// <summary>
        /// DimensionGeneral is read from the result column of the same name, matched by property
        /// name because the ColumnAttribute gives only Storage and DbType.
        /// </summary>
        [DataMember(Order = 11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionGeneral", DbType="Money")]
        public System.Nullable<decimal> DimensionGeneral
        {
            get
            {
                return this._DimensionGeneral;
            }
            set
            {
                if ((this._DimensionGeneral != value))
                {
                    this._DimensionGeneral = value;
                }
            }
        }
        
        [DataMember(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionAdvanced", DbType="Money")]
        public System.Nullable<decimal> DimensionAdvanced
        {
            get
            {
                return this._DimensionAdvanced;
            }
            set
            {
                if ((this._DimensionAdvanced != value))
                {
                    this._DimensionAdvanced = value;
                }
            }
        }
        
        [DataMember(Order = 13)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclusiveCount", DbType="Int")]
        public System.Nullable<int> InclusiveCount
        {
            get
            {
                return this._InclusiveCount;
            }
            set
            {
                // The count setters compare int? values the same way, so replacing 0 with null is
                // stored, as null and 0 are not equal under lifted !=.
                if ((this._InclusiveCount != value))
                {
                    this._InclusiveCount = value;
                }
            }
        }
        
        [DataMember(Order = 14)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclusiveCountSimple", DbType="Int")]
        public System.Nullable<int> InclusiveCountSimple
        {
            get
            {
                return this._InclusiveCountSimple;
            }
            set
            {
                if ((this._InclusiveCountSimple != value))
                {
                    this._InclusiveCountSimple = value;
                }
            }
        }
        
        [DataMember(Order = 15)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclusiveCountGeneral", DbType="Int")]
        public System.Nullable<int> InclusiveCountGeneral
        {
            get
            {
                return this._InclusiveCountGeneral;
            }
            set
            {
                if ((this._InclusiveCountGeneral != value))
                {
                    this._InclusiveCountGeneral = value;
                }
            }
        }
        
        [DataMember(Order = 16)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclusiveCountAdvanced", DbType="Int")]
        public System.Nullable<int> InclusiveCountAdvanced
        {
            get
            {
                return this._InclusiveCountAdvanced;
            }
            set
            {
                if ((this._InclusiveCountAdvanced != value))
                {
                    this._InclusiveCountAdvanced = value;
                }
            }
        }
        
        [DataMember(Order = 17)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleMemberAmountFee", DbType="Money")]
        public System.Nullable<decimal> SimpleMemberAmountFee
        {
            get
            {
                return this._SimpleMemberAmountFee;
            }
            set
            {
                if ((this._SimpleMemberAmountFee != value))
                {
                    this._SimpleMemberAmountFee = value;
                }
            }
        }
        
        [DataMember(Order = 18)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralMemberAmountFee", DbType="Money")]
        public System.Nullable<decimal> GeneralMemberAmountFee
        {
            get
            {
                return this._GeneralMemberAmountFee;
            }
            set
            {
                if ((this._GeneralMemberAmountFee != value))
                {
                    this._GeneralMemberAmountFee = value;
                }
            }
        }
        
        [DataMember(Order = 19)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvancedMemberAmountFee", DbType="Money")]
        public System.Nullable<decimal> AdvancedMemberAmountFee
        {
            get
            {
                return this._AdvancedMemberAmountFee;
            }
            set
            {
                if ((this._AdvancedMemberAmountFee != value))
                {
                    this._AdvancedMemberAmountFee = value;
                }
            }
        }
        
        /// <summary>
        /// TotalMemberAmountFee is last at Order 20; giving a new member Order 21 keeps the earlier
        /// positions unchanged.
        /// </summary>
        [DataMember(Order = 20)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMemberAmountFee", DbType="Money")]
        public System.Nullable<decimal> TotalMemberAmountFee
        {
            get
            {
                return this._TotalMemberAmountFee;
            }
            set
            {
                // The setter stores any decimal? the caller passes, including negatives; no range
                // or sign check applies here.
                if ((this._TotalMemberAmountFee != value))
                {
                    this._TotalMemberAmountFee = value;
                }
            }
        }
    }
}
