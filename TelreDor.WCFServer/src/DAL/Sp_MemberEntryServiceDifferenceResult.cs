/*
 * Carries one row that compares an organization's old and new state. It holds ids, names and INN,
 * old and new service lists, added and deleted service lists, old and new category counts, and old
 * and new fee amounts. LINQ to SQL fills each private field named by a Storage setting, and WCF
 * serializes the fourteen properties in DataMember order. The class does no comparison itself: the
 * added and deleted lists, the counts and the amounts arrive as read and are not derived from one
 * another.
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
    public class Sp_MemberEntryServiceDifferenceResult
    {
        
        /// <summary>
        /// The ids are nullable; null means the column was NULL and is distinct from 0.
        /// </summary>
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _SROMemberFormId;
        
        private System.Nullable<int> _MemberFellowId;
        
        private string _SROName;
        
        private string _Organization;
        
        private string _INN;
        
        /// <summary>
        /// These are NVarChar(MAX) strings with no length limit. The class does not parse them, so
        /// their inner format is defined outside this class.
        /// </summary>
        private string _OldServiceList;
        
        private string _NewServiceList;
        
        /// <summary>
        /// AddedServiceList and DeletedServiceList are stored alongside the old and new lists, not
        /// computed from them. Changing NewServiceList in code leaves both of them unchanged.
        /// </summary>
        private string _AddedServiceList;
        
        private string _DeletedServiceList;
        
        /// <summary>
        /// Category counts are nullable, so NewCategoryCount - OldCategoryCount is null whenever
        /// either side is null. For example, 5 and null give null, not 5.
        /// </summary>
        private System.Nullable<int> _OldCategoryCount;
        
        private System.Nullable<int> _NewCategoryCount;
        
        /// <summary>
        /// Money columns map to decimal?. With Old 1000 and New null, NewMemberFeeAmount -
        /// OldMemberFeeAmount is null rather than -1000, so a caller that needs a number must
        /// supply defaults first.
        /// </summary>
        private System.Nullable<decimal> _OldMemberFeeAmount;
        
        private System.Nullable<decimal> _NewMemberFeeAmount;
        
        /// <summary>
        /// LINQ to SQL creates each row through this public parameterless constructor before it
        /// writes the fields.
        /// </summary>
        public Sp_MemberEntryServiceDifferenceResult()
        {
        }
        
        /// <summary>
        /// Order 1 to 14 fixes the serialized sequence. Renumbering a member changes the contract
        /// that clients read.
        /// </summary>
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
        public System.Nullable<int> SROId
        {
            get
            {
                return this._SROId;
            }
            // Lifted != treats two nulls as equal. So setting null on a null SROId writes nothing,
            // and setting null over 3 clears it.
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
        /// SROName and Organization are declared as NVarChar(500) columns, but the setters accept
        /// any length.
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldServiceList", DbType="NVarChar(MAX)")]
        public string OldServiceList
        {
            get
            {
                return this._OldServiceList;
            }
            set
            {
                if ((this._OldServiceList != value))
                {
                    this._OldServiceList = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewServiceList", DbType="NVarChar(MAX)")]
        public string NewServiceList
        {
            get
            {
                return this._NewServiceList;
            }
            set
            {
                if ((this._NewServiceList != value))
                {
                    this._NewServiceList = value;
                }
            }
        }
        
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddedServiceList", DbType="NVarChar(MAX)")]
        public string AddedServiceList
        {
            get
            {
                return this._AddedServiceList;
            }
            // As in the other setters, an equal string is not rewritten. String != compares
            // contents, so an equal string held in a separate instance is skipped too.
            set
            {
                if ((this._AddedServiceList != value))
                {
                    this._AddedServiceList = value;
                }
            }
        }
        
        [DataMember(Order = 10)]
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
        
        [DataMember(Order = 11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldCategoryCount", DbType="Int")]
        public System.Nullable<int> OldCategoryCount
        {
            get
            {
                return this._OldCategoryCount;
            }
            set
            {
                if ((this._OldCategoryCount != value))
                {
                    this._OldCategoryCount = value;
                }
            }
        }
        
        [DataMember(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewCategoryCount", DbType="Int")]
        public System.Nullable<int> NewCategoryCount
        {
            get
            {
                return this._NewCategoryCount;
            }
            set
            {
                if ((this._NewCategoryCount != value))
                {
                    this._NewCategoryCount = value;
                }
            }
        }
        
        [DataMember(Order = 13)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldMemberFeeAmount", DbType="Money")]
        public System.Nullable<decimal> OldMemberFeeAmount
        {
            get
            {
                return this._OldMemberFeeAmount;
            }
            set
            {
                // Decimal != compares value, not scale, so 10.0m and 10.00m count as equal. In
                // that case the field keeps the scale it already had.
                if ((this._OldMemberFeeAmount != value))
                {
                    this._OldMemberFeeAmount = value;
                }
            }
        }
        
        [DataMember(Order = 14)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewMemberFeeAmount", DbType="Money")]
        public System.Nullable<decimal> NewMemberFeeAmount
        {
            get
            {
                return this._NewMemberFeeAmount;
            }
            set
            {
                if ((this._NewMemberFeeAmount != value))
                {
                    this._NewMemberFeeAmount = value;
                }
            }
        }
    }
}
