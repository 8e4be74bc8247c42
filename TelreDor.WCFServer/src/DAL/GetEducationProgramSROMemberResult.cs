/*
 * Carries one row with a nullable integer Id, seven strings and a bit flag. LINQ to SQL writes
 * each column into the field named by Storage, bypassing the setters. WCF serializes the nine
 * DataMember properties in Order 1 to 9. Every string may be null, and no member trims, validates
 * or formats text. A blank contact field can therefore reach clients as null or as an empty
 * string, depending on the source data.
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
    public class GetEducationProgramSROMemberResult
    {
        
        private System.Nullable<int> _Id;
        
        private string _ShortName;
        
        /// <summary>
        /// Backs the INN column, declared NVarChar(20) in its mapping. Like the other string fields
        /// it starts null.
        /// </summary>
        private string _INN;
        
        private string _OfficialEmail;
        
        private string _ContactFIO;
        
        private string _ContactEmail;
        
        private string _ContactPhone;
        
        private string _ContactFax;
        
        private System.Nullable<bool> _IsContactFromCurrentEducationProgramLocal;
        
        public GetEducationProgramSROMemberResult()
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
        /// NVarChar(2048) is the declared column size. The property accepts longer strings when set
        /// in code, but values read from the column fit within it.
        /// </summary>
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="NVarChar(2048)")]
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
        
        /// <summary>
        /// INN is the only column here sized NVarChar(20), far shorter than the 2048-character text
        /// columns around it.
        /// </summary>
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficialEmail", DbType="NVarChar(2048)")]
        public string OfficialEmail
        {
            get
            {
                return this._OfficialEmail;
            }
            set
            {
                if ((this._OfficialEmail != value))
                {
                    this._OfficialEmail = value;
                }
            }
        }
        
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFIO", DbType="NVarChar(2048)")]
        public string ContactFIO
        {
            get
            {
                return this._ContactFIO;
            }
            set
            {
                if ((this._ContactFIO != value))
                {
                    this._ContactFIO = value;
                }
            }
        }
        
        /// <summary>
        /// ContactEmail, ContactPhone and ContactFax follow the same pattern as ContactFIO: an
        /// NVarChar(2048) column, a null reference for NULL, and an assignment only when the new
        /// text differs.
        /// </summary>
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(2048)")]
        public string ContactEmail
        {
            get
            {
                return this._ContactEmail;
            }
            set
            {
                if ((this._ContactEmail != value))
                {
                    this._ContactEmail = value;
                }
            }
        }
        
        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPhone", DbType="NVarChar(2048)")]
        public string ContactPhone
        {
            get
            {
                return this._ContactPhone;
            }
            set
            {
                if ((this._ContactPhone != value))
                {
                    this._ContactPhone = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFax", DbType="NVarChar(2048)")]
        public string ContactFax
        {
            get
            {
                return this._ContactFax;
            }
            set
            {
                if ((this._ContactFax != value))
                {
                    this._ContactFax = value;
                }
            }
        }
        
        /// <summary>
        /// Bit mapped to bool?, so a NULL column yields null, a third state that is distinct from
        /// false.
        /// </summary>
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsContactFromCurrentEducationProgramLocal", DbType="Bit")]
        public System.Nullable<bool> IsContactFromCurrentEducationProgramLocal
        {
            get
            {
                return this._IsContactFromCurrentEducationProgramLocal;
            }
            // The lifted != makes null over null a no-op, while true over null or false over true
            // stores the new value.
            set
            {
                if ((this._IsContactFromCurrentEducationProgramLocal != value))
                {
                    this._IsContactFromCurrentEducationProgramLocal = value;
                }
            }
        }
    }
}
