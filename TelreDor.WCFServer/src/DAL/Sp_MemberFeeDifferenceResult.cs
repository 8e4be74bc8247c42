/*
 * Carries one row of a stored procedure result from LINQ to SQL to WCF callers. LINQ to SQL
 * creates each instance through the empty constructor. Guided by each ColumnAttribute, it fills
 * the private field named in Storage from the result column that matches the property name. The
 * DataContractSerializer later writes the fourteen properties in their DataMember Order. Nothing
 * is computed here: the ids, service lists, begin and end counts, fee amounts and exclusion flag
 * all arrive as the database produced them, and each may be null.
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
    /// Because the class is a DataContract, only members marked DataMember are serialized. A new
    /// column needs both DataMember and a ColumnAttribute; without the first it is not sent, and
    /// without the second it is not filled.
    /// </summary>
    [DataContract()]
    public class Sp_MemberFeeDifferenceResult
    {
        
        /// <summary>
        /// Every id is int?, so a null column stays null. Reading SROId.Value on such a row throws
        /// InvalidOperationException instead of yielding 0.
        /// </summary>
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _SROMemberFormId;
        
        private System.Nullable<int> _MemberFellowId;
        
        /// <summary>
        /// The NVarChar lengths in the mappings describe the database columns only; no C# code here
        /// trims or rejects a longer string.
        /// </summary>
        private string _SROName;
        
        private string _Organization;
        
        private string _INN;
        
        /// <summary>
        /// The added and deleted service lists each come through as one NVarChar(MAX) string, and
        /// this class does no splitting or parsing of them.
        /// </summary>
        private string _AddedServiceList;
        
        private string _DeletedServiceList;
        
        /// <summary>
        /// Begin and end values are stored side by side, and no difference is computed. If a caller
        /// subtracts them, lifted arithmetic gives null when either side is null: EndCategoryCount
        /// 5 minus BeginCategoryCount null is null, not 5.
        /// </summary>
        private System.Nullable<int> _BeginCategoryCount;
        
        private System.Nullable<int> _EndCategoryCount;
        
        /// <summary>
        /// Money columns map to decimal?, which keeps the four fractional digits SQL money carries,
        /// so 1250.5000 arrives unchanged with no rounding.
        /// </summary>
        private System.Nullable<decimal> _BeginMemberFeeAmount;
        
        private System.Nullable<decimal> _EndMemberFeeAmount;
        
        private System.Nullable<decimal> _MemberFeePeriodSum;
        
        /// <summary>
        /// Bit maps to bool? with three states. A test like IsExclude == true is false both for
        /// false and for null, while IsExclude.Value throws on null.
        /// </summary>
        private System.Nullable<bool> _IsExclude;
        
        /// <summary>
        /// LINQ to SQL creates row objects through this parameterless constructor. The
        /// DataContractSerializer does not run it when deserializing, so any setup placed here
        /// would not happen for deserialized copies.
        /// </summary>
        public Sp_MemberFeeDifferenceResult()
        {
        }
        
        /// <summary>
        /// Order 1 puts SROId first in the serialized member sequence; changing any Order value
        /// changes the element order on the wire.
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
                // The setter stores only on change. Lifted != treats two nulls as equal, so
                // assigning null over null, or 7 over 7, leaves the field untouched, and no change
                // notification is raised either way.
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
                // For strings, != compares contents ordinally, so replacing null with an empty
                // string counts as a change and is stored.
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddedServiceList", DbType="NVarChar(MAX)")]
        public string AddedServiceList
        {
            get
            {
                return this._AddedServiceList;
            }
            set
            {
                if ((this._AddedServiceList != value))
                {
                    this._AddedServiceList = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedServiceList", DbType="NVarChar(MAX)")]
        public string DeletedServiceList
        {
            get
            {
                return this._DeletedServiceList;
            }
            set
            {
                if ((this._DeletedServiceList != value))
                {
                    this._DeletedServiceList = value;
                }
            }
        }
        
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginCategoryCount", DbType="Int")]
        public System.Nullable<int> BeginCategoryCount
        {
            get
            {
                return this._BeginCategoryCount;
            }
            set
            {
                if ((this._BeginCategoryCount != value))
                {
                    this._BeginCategoryCount = value;
                }
            }
        }
        
        [DataMember(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndCategoryCount", DbType="Int")]
        public System.Nullable<int> EndCategoryCount
        {
            get
            {
                return this._EndCategoryCount;
            }
            set
            {
                if ((this._EndCategoryCount != value))
                {
                    this._EndCategoryCount = value;
                }
            }
        }
        
        [DataMember(Order = 11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginMemberFeeAmount", DbType="Money")]
        public System.Nullable<decimal> BeginMemberFeeAmount
        {
            get
            {
                return this._BeginMemberFeeAmount;
            }
            set
            {
                if ((this._BeginMemberFeeAmount != value))
                {
                    this._BeginMemberFeeAmount = value;
                }
            }
        }
        
        [DataMember(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndMemberFeeAmount", DbType="Money")]
        public System.Nullable<decimal> EndMemberFeeAmount
        {
            get
            {
                return this._EndMemberFeeAmount;
            }
            set
            {
                if ((this._EndMemberFeeAmount != value))
                {
                    this._EndMemberFeeAmount = value;
                }
            }
        }
        
        [DataMember(Order = 13)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFeePeriodSum", DbType="Money")]
        public System.Nullable<decimal> MemberFeePeriodSum
        {
            get
            {
                return this._MemberFeePeriodSum;
            }
            set
            {
                if ((this._MemberFeePeriodSum != value))
                {
                    this._MemberFeePeriodSum = value;
                }
            }
        }
        
        /// <summary>
        /// IsExclude closes the contract at Order 14; giving a new member Order 15 keeps every
        /// existing position unchanged.
        /// </summary>
        [DataMember(Order = 14)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExclude", DbType="Bit")]
        public System.Nullable<bool> IsExclude
        {
            get
            {
                return this._IsExclude;
            }
            set
            {
                if ((this._IsExclude != value))
                {
                    this._IsExclude = value;
                }
            }
        }
    }
}
