/*
 * Carries one row about a form record: nullable ids, a short name, two code strings, a status, a
 * Gid, two dates and three nullable flags. LINQ to SQL writes each column into the private field
 * named by its Storage setting. WCF serializes the twelve public properties in their DataMember
 * order. Nothing is checked or derived here, so each property holds whatever was read or assigned.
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
    public class Sp_GetSROMemberFormQuicklyWithoutXMLResult
    {
        
        /// <summary>
        /// Id and SROMemberFormId are separate nullable columns, and nothing in this class links
        /// them. Code must not assume that one equals the other.
        /// </summary>
        private System.Nullable<int> _Id;
        
        private string _ShortName;
        
        private string _INN;
        
        /// <summary>
        /// KPP is declared NVarChar(9) and INN NVarChar(20), but the setters neither trim nor check
        /// length. A ten-character KPP assigned in code is kept as is.
        /// </summary>
        private string _KPP;
        
        /// <summary>
        /// A null StatusId is not the same as status 0. Any comparison of a null StatusId with a
        /// number, such as StatusId == 0, is false.
        /// </summary>
        private System.Nullable<int> _StatusId;
        
        private System.Nullable<int> _SROMemberFormId;
        
        /// <summary>
        /// A NULL column gives null, which is distinct from Guid.Empty. A test against Guid.Empty
        /// alone does not catch a missing Gid.
        /// </summary>
        private System.Nullable<System.Guid> _Gid;
        
        private System.Nullable<System.DateTime> _LastLoadDate;
        
        /// <summary>
        /// Both dates are plain DateTime values with no time-zone handling in this class. Either
        /// one is null when its column is NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _AISSaveDate;
        
        /// <summary>
        /// Bit columns map to bool?, so a NULL bit stays null rather than becoming false. A test
        /// written as IsDEV == true treats null as not set, while !IsDEV.Value throws on null.
        /// </summary>
        private System.Nullable<bool> _IsDEV;
        
        private System.Nullable<bool> _IsGEO;
        
        private System.Nullable<bool> _IsPRJ;
        
        /// <summary>
        /// LINQ to SQL builds each row object through this public parameterless constructor before
        /// it fills the fields.
        /// </summary>
        public Sp_GetSROMemberFormQuicklyWithoutXMLResult()
        {
        }
        
        /// <summary>
        /// Order values 1 to 12 fix the sequence WCF writes. Changing a number, or inserting a
        /// member, changes the contract that existing clients read.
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
                // Lifted != on int? treats two nulls as equal and treats null and 0 as different.
                // So assigning null over 5 clears the field, and assigning 5 over 5 writes
                // nothing.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="NVarChar(500)")]
        public string ShortName
        {
            get
            {
                return this._ShortName;
            }
            set
            {
                if ((this._ShortName != value))
                {
                    this._ShortName = value;
                }
            }
        }
        
        [DataMember(Order = 3)]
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
        
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPP", DbType="NVarChar(9)")]
        public string KPP
        {
            get
            {
                return this._KPP;
            }
            set
            {
                if ((this._KPP != value))
                {
                    this._KPP = value;
                }
            }
        }
        
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="Int")]
        public System.Nullable<int> StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                if ((this._StatusId != value))
                {
                    this._StatusId = value;
                }
            }
        }
        
        [DataMember(Order = 6)]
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
        
        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> Gid
        {
            get
            {
                return this._Gid;
            }
            set
            {
                if ((this._Gid != value))
                {
                    this._Gid = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLoadDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastLoadDate
        {
            get
            {
                return this._LastLoadDate;
            }
            set
            {
                if ((this._LastLoadDate != value))
                {
                    this._LastLoadDate = value;
                }
            }
        }
        
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AISSaveDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> AISSaveDate
        {
            get
            {
                return this._AISSaveDate;
            }
            set
            {
                if ((this._AISSaveDate != value))
                {
                    this._AISSaveDate = value;
                }
            }
        }
        
        [DataMember(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDEV", DbType="Bit")]
        public System.Nullable<bool> IsDEV
        {
            get
            {
                return this._IsDEV;
            }
            set
            {
                if ((this._IsDEV != value))
                {
                    this._IsDEV = value;
                }
            }
        }
        
        [DataMember(Order = 11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGEO", DbType="Bit")]
        public System.Nullable<bool> IsGEO
        {
            get
            {
                return this._IsGEO;
            }
            set
            {
                if ((this._IsGEO != value))
                {
                    this._IsGEO = value;
                }
            }
        }
        
        [DataMember(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPRJ", DbType="Bit")]
        public System.Nullable<bool> IsPRJ
        {
            get
            {
                return this._IsPRJ;
            }
            set
            {
                if ((this._IsPRJ != value))
                {
                    this._IsPRJ = value;
                }
            }
        }
    }
}
