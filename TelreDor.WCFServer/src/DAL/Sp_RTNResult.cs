/*
 * Carries one row of a stored procedure result whose columns are all text, read through LINQ to
 * SQL and sent over WCF. LINQ to SQL builds the object with the empty constructor and writes each
 * column into the field named by Storage. The DataContractSerializer sends the ten string
 * properties in DataMember Order 1 to 10, null ones included.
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
    public class Sp_RTNResult
    {
        
        /// <summary>
        /// Each field is a plain string, so a null column stays null and an empty column stays
        /// empty; nothing here converts one into the other.
        /// </summary>
        private string _Number;
        
        private string _ActivityTypeString;
        
        /// <summary>
        /// JoinedCertificates, Licences, Affiliate and Adress are NVarChar(MAX) and pass through
        /// whole, with no splitting of any joined values.
        /// </summary>
        private string _JoinedCertificates;
        
        private string _OrgName;
        
        private string _CompanyFullName;
        
        private string _INN;
        
        private string _OGRN;
        
        private string _Licences;
        
        private string _Affiliate;
        
        private string _Adress;
        
        /// <summary>
        /// LINQ to SQL instantiates rows through this constructor. It sets nothing, so all ten
        /// fields start null until the result is read.
        /// </summary>
        public Sp_RTNResult()
        {
        }
        
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(50)")]
        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                // The value is written only when the new string differs by ordinal comparison, so
                // "ab" replacing "AB" is stored, while an identical string is skipped.
                if ((this._Number != value))
                {
                    this._Number = value;
                }
            }
        }
        
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityTypeString", DbType="NVarChar(MAX)")]
        public string ActivityTypeString
        {
            get
            {
                return this._ActivityTypeString;
            }
            set
            {
                if ((this._ActivityTypeString != value))
                {
                    this._ActivityTypeString = value;
                }
            }
        }
        
        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoinedCertificates", DbType="NVarChar(MAX)")]
        public string JoinedCertificates
        {
            get
            {
                return this._JoinedCertificates;
            }
            set
            {
                if ((this._JoinedCertificates != value))
                {
                    this._JoinedCertificates = value;
                }
            }
        }
        
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgName", DbType="NVarChar(500)")]
        public string OrgName
        {
            get
            {
                return this._OrgName;
            }
            set
            {
                if ((this._OrgName != value))
                {
                    this._OrgName = value;
                }
            }
        }
        
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyFullName", DbType="NVarChar(500)")]
        public string CompanyFullName
        {
            get
            {
                return this._CompanyFullName;
            }
            set
            {
                if ((this._CompanyFullName != value))
                {
                    this._CompanyFullName = value;
                }
            }
        }
        
        /// <summary>
        /// INN and OGRN are strings mapped to NVarChar(20), so any leading zeros in the stored text
        /// are kept; turning them into numbers would lose them.
        /// </summary>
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRN", DbType="NVarChar(20)")]
        public string OGRN
        {
            get
            {
                return this._OGRN;
            }
            set
            {
                if ((this._OGRN != value))
                {
                    this._OGRN = value;
                }
            }
        }
        
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Licences", DbType="NVarChar(MAX)")]
        public string Licences
        {
            get
            {
                return this._Licences;
            }
            set
            {
                if ((this._Licences != value))
                {
                    this._Licences = value;
                }
            }
        }
        
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Affiliate", DbType="NVarChar(MAX)")]
        public string Affiliate
        {
            get
            {
                return this._Affiliate;
            }
            set
            {
                if ((this._Affiliate != value))
                {
                    this._Affiliate = value;
                }
            }
        }
        
        /// <summary>
        /// With no Name in the ColumnAttribute, the result column is matched by the property name
        /// Adress, which is also the data member name. Renaming the property would therefore change
        /// both the column it reads and the serialized element name.
        /// </summary>
        [DataMember(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adress", DbType="NVarChar(MAX)")]
        public string Adress
        {
            get
            {
                return this._Adress;
            }
            set
            {
                if ((this._Adress != value))
                {
                    this._Adress = value;
                }
            }
        }
    }
}
