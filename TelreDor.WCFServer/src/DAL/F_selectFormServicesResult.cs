/*
 * Holds one row of a result set with twelve nullable columns: four integer ids, two service
 * strings, two integer range values and four bit flags. LINQ to SQL fills the row through the
 * ColumnAttribute mappings, and WCF serializes it through the DataMember properties. Nothing in
 * the class links one column to another. Each value is stored exactly as received and handed back
 * unchanged. Any column may be null, and the class does not validate or derive anything.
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
    /// The constructor does nothing, so a new instance has every field null until a query or the
    /// deserializer sets them. Only members marked DataMember are sent over WCF; the private fields
    /// themselves are not part of the contract.
    /// </summary>
    [DataContract()]
    public class F_selectFormServicesResult
    {
        
        /// <summary>
        /// Named by Storage in the Id column mapping, so LINQ to SQL writes the column value
        /// straight into this field and skips the public setter.
        /// </summary>
        private System.Nullable<int> _Id;
        
        private System.Nullable<int> _ServiceCategoryId;
        
        private string _ServiceCode;
        
        private System.Nullable<int> _ServiceId;
        
        private string _ServiceName;
        
        private System.Nullable<int> _SROMemberFormId;
        
        private System.Nullable<int> _ServiceCategoryRange;
        
        private System.Nullable<int> _ServiceRange;
        
        /// <summary>
        /// These four flags map Bit columns to bool?, so each has three states: true, false, or
        /// null for a NULL column.
        /// </summary>
        private System.Nullable<bool> _Applicated;
        
        private System.Nullable<bool> _ApplicatedDangerous;
        
        private System.Nullable<bool> _ApplicatedUnique;
        
        private System.Nullable<bool> _ApplicatedAtom;
        
        public F_selectFormServicesResult()
        {
        }
        
        /// <summary>
        /// DbType="Int" matches the int? type; a NULL column becomes null rather than 0. Order = 1
        /// puts Id first in the serialized form.
        /// </summary>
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
                // The lifted != treats two nulls as equal and null as different from any number.
                // So setting null over null skips the assignment, while setting 5 over null stores
                // 5.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryId", DbType="Int")]
        [DataMember(Order = 2)]
        public System.Nullable<int> ServiceCategoryId
        {
            get
            {
                return this._ServiceCategoryId;
            }
            set
            {
                if ((this._ServiceCategoryId != value))
                {
                    this._ServiceCategoryId = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) places no length limit on the string, and a NULL column arrives as a null
        /// reference, not an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="NVarChar(MAX)")]
        [DataMember(Order = 3)]
        public string ServiceCode
        {
            get
            {
                return this._ServiceCode;
            }
            set
            {
                if ((this._ServiceCode != value))
                {
                    this._ServiceCode = value;
                }
            }
        }
        
        /// <summary>
        /// The attributes appear in the other order here. That changes nothing, because DataMember
        /// Order = 4 alone fixes this member's position after ServiceCode (3) and before
        /// ServiceName (5).
        /// </summary>
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int")]
        public System.Nullable<int> ServiceId
        {
            get
            {
                return this._ServiceId;
            }
            set
            {
                if ((this._ServiceId != value))
                {
                    this._ServiceId = value;
                }
            }
        }
        
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(MAX)")]
        public string ServiceName
        {
            get
            {
                return this._ServiceName;
            }
            set
            {
                if ((this._ServiceName != value))
                {
                    this._ServiceName = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryRange", DbType="Int")]
        [DataMember(Order = 7)]
        public System.Nullable<int> ServiceCategoryRange
        {
            get
            {
                return this._ServiceCategoryRange;
            }
            set
            {
                if ((this._ServiceCategoryRange != value))
                {
                    this._ServiceCategoryRange = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceRange", DbType="Int")]
        [DataMember(Order = 8)]
        public System.Nullable<int> ServiceRange
        {
            get
            {
                return this._ServiceRange;
            }
            set
            {
                if ((this._ServiceRange != value))
                {
                    this._ServiceRange = value;
                }
            }
        }
        
        /// <summary>
        /// Bit maps to bool?, and Order = 9 starts the run of four flags that ends the contract at
        /// Order = 12.
        /// </summary>
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicated", DbType="Bit")]
        public System.Nullable<bool> Applicated
        {
            get
            {
                return this._Applicated;
            }
            set
            {
                if ((this._Applicated != value))
                {
                    this._Applicated = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedDangerous", DbType="Bit")]
        [DataMember(Order = 10)]
        public System.Nullable<bool> ApplicatedDangerous
        {
            get
            {
                return this._ApplicatedDangerous;
            }
            set
            {
                if ((this._ApplicatedDangerous != value))
                {
                    this._ApplicatedDangerous = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedUnique", DbType="Bit")]
        [DataMember(Order = 11)]
        public System.Nullable<bool> ApplicatedUnique
        {
            get
            {
                return this._ApplicatedUnique;
            }
            set
            {
                if ((this._ApplicatedUnique != value))
                {
                    this._ApplicatedUnique = value;
                }
            }
        }
        
        /// <summary>
        /// With Order = 12 this is serialized last. A new member needs Order = 13 or higher to keep
        /// the existing wire order.
        /// </summary>
        [DataMember(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedAtom", DbType="Bit")]
        public System.Nullable<bool> ApplicatedAtom
        {
            get
            {
                return this._ApplicatedAtom;
            }
            set
            {
                if ((this._ApplicatedAtom != value))
                {
                    this._ApplicatedAtom = value;
                }
            }
        }
    }
}
