/*
 * Holds one row of a query result set mapped through LINQ to SQL, and carries that row across a
 * WCF service boundary as a data contract. LINQ to SQL fills an instance by matching result
 * columns to properties by name. It writes each value straight into the private field named in the
 * property's Storage setting. DataContractSerializer then writes the 38 properties in the sequence
 * fixed by their Order values. No member reads or changes another, so members can be set and read
 * in any order, and nothing is computed here.
 */
namespace TelreDor.WCFServer.DAL {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract name comes from the class name, and the contract namespace comes from the CLR
    /// namespace, because neither is set here. Renaming the class or moving it to another namespace
    /// changes the wire contract that clients were built against. Only the properties marked with
    /// DataMember are serialized; the private fields are not marked and travel only through those
    /// properties.
    /// </summary>
    [DataContractAttribute()]
    public class Sp_selectfellowjournalitemsResult {
        
        /// <summary>
        /// Each Storage setting points at one of these fields, so LINQ to SQL fills them directly
        /// and skips the setters. Any logic added to a setter will not run while rows are read. A
        /// NULL in the Id column becomes null here, not 0, because the field is Nullable.
        /// </summary>
        private System.Nullable<int> _Id;
        
        private System.Nullable<int> _SROId;
        
        private System.Nullable<int> _SROMemberFormId;
        
        private System.Nullable<int> _MemberFellowId;
        
        /// <summary>
        /// A NULL text column arrives as a null reference, not an empty string. Callers should test
        /// for null before calling string methods on any of the string members.
        /// </summary>
        private string _RegionName;
        
        private string _INN;
        
        private string _OGRN;
        
        private string _LicenseNumber;
        
        private string _SROName;

        private string _SROShortCode;

        private string _MemberShortName;

        private string _MemberFullName;

        private string _MemberDirectorName;

        private string _MemberDirectorPosition;

        private System.Nullable<int> _MemberStatusId;

        private string _MemberStatusName;

        private string _FellowNumber;

        private string _OrderNumber;

        /// <summary>
        /// Every date column is Nullable, so a missing date is null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DecisionDate;

        private string _CertificateNumber;

        private System.Nullable<System.DateTime> _CertificateDate;

        private System.Nullable<System.DateTime> _FellowRegistrateDate;

        private System.Nullable<System.DateTime> _EnterEntryApplicationDate;

        private string _ResponsibleDirectorName;

        private string _ResponsibleUserName;

        private string _MemberDescription;

        /// <summary>
        /// Money columns map to decimal, which keeps the stored value exact. For example, 1234.5678
        /// comes back as exactly 1234.5678 with no binary floating-point rounding.
        /// </summary>
        private System.Nullable<decimal> _GainLastYear;

        private string _ArchieveFileNumber;

        private string _Representative;

        private string _RepresentativeEmail;

        private string _RepresentativePhone;

        private System.Nullable<int> _SROCount;

        private System.Nullable<decimal> _VFTotal;

        private System.Nullable<decimal> _KFTotal;

        private System.Nullable<decimal> _MFTotal;

        private string _DeliveryMail;

        /// <summary>
        /// Bit columns map to a three-state bool?, so true, false and NULL (null) stay distinct
        /// after reading and after serialization.
        /// </summary>
        private System.Nullable<bool> _DZO;

        private System.Nullable<bool> _IsValidRegion;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create a row object before it
        /// fills the fields. DataContractSerializer does not run constructors when it deserializes.
        /// Any setup code placed here would therefore run on the reading side but not on the
        /// receiving side of the service.
        /// </summary>
        public Sp_selectfellowjournalitemsResult() {
        }

        /// <summary>
        /// Every member has an explicit Order, so elements are written in ascending order from 1 to
        /// 38. If a member is inserted and the others renumbered, the element sequence changes, and
        /// a peer built with the old sequence can read the shifted elements as missing. Appending
        /// new members with higher numbers keeps the existing order.
        /// </summary>
        [DataMemberAttribute(Order=1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id {
			get {
                return this._Id;
			}
			// The lifted != on int? treats two nulls as equal and null versus 5 as different. When
			// the values differ the field is assigned; otherwise the write is skipped. No change
			// notification is raised, so the result is the same as a plain assignment.
			set {
                if ((this._Id != value)) {
                    this._Id = value;
                }
			}
		}

        /// <summary>
        /// ColumnAttribute gives no Name, so the result column must carry the property name, here
        /// SROId. Renaming the property breaks the column match even though the Storage field stays
        /// the same.
        /// </summary>
        [DataMemberAttribute(Order=2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
		public System.Nullable<int> SROId {
			get {
                return this._SROId;
			}
			set {
                if ((this._SROId != value)) {
                    this._SROId = value;
                }
			}
		}

        [DataMemberAttribute(Order=3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int")]
 		public System.Nullable<int> SROMemberFormId {
			get {
                return this._SROMemberFormId;
			}
			set {
                if ((this._SROMemberFormId != value)) {
                    this._SROMemberFormId = value;
                }
			}
		}

        [DataMemberAttribute(Order=4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowId", DbType="Int")]
		public System.Nullable<int> MemberFellowId {
			get {
                return this._MemberFellowId;
			}
			set {
                if ((this._MemberFellowId != value)) {
                    this._MemberFellowId = value;
                }
			}
		}

        /// <summary>
        /// DbType records the column as NVarChar(500), but the string property has no length limit.
        /// A longer value assigned in code is kept whole and is not cut to 500 characters here.
        /// </summary>
        [DataMemberAttribute(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionName", DbType="NVarChar(500)")]
		public string RegionName {
			get {
                return this._RegionName;
			}
			set {
                // String != compares contents, not references. Setting an equal string skips the
                // write, while null and an empty string count as different, so an empty string
                // replaces null.
                if ((this._RegionName != value)) {
                    this._RegionName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)")]
		public string INN {
			get {
                return this._INN;
			}
			set {
                if ((this._INN != value)) {
                    this._INN = value;
                }
			}
		}

        [DataMemberAttribute(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRN", DbType="NVarChar(50)")]
		public string OGRN {
			get {
                return this._OGRN;
			}
			set {
                if ((this._OGRN != value)) {
                    this._OGRN = value;
                }
			}
		}

        /// <summary>
        /// This is the only column declared as non-Unicode VarChar among the members. It still maps
        /// to a .NET string like the NVarChar columns.
        /// </summary>
        [DataMemberAttribute(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenseNumber", DbType="VarChar(MAX)")]
		public string LicenseNumber {
			get {
                return this._LicenseNumber;
			}
			set {
                if ((this._LicenseNumber != value)) {
                    this._LicenseNumber = value;
                }
			}
		}

        [DataMemberAttribute(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(500)")]
		public string SROName {
			get {
                return this._SROName;
			}
			set {
                if ((this._SROName != value)) {
                    this._SROName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROShortCode", DbType="NVarChar(150)")]
		public string SROShortCode {
			get {
                return this._SROShortCode;
			}
			set {
                if ((this._SROShortCode != value)) {
                    this._SROShortCode = value;
                }
			}
		}

        [DataMemberAttribute(Order = 11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberShortName", DbType="NVarChar(500)")]
		public string MemberShortName {
			get {
                return this._MemberShortName;
			}
			set {
                if ((this._MemberShortName != value)) {
                    this._MemberShortName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFullName", DbType="NVarChar(500)")]
		public string MemberFullName {
			get {
                return this._MemberFullName;
			}
			set {
                if ((this._MemberFullName != value)) {
                    this._MemberFullName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 13)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberDirectorName", DbType="NVarChar(2000)")]
		public string MemberDirectorName {
			get {
                return this._MemberDirectorName;
			}
			set {
                if ((this._MemberDirectorName != value)) {
                    this._MemberDirectorName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 14)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberDirectorPosition", DbType="NVarChar(500)")]
		public string MemberDirectorPosition {
			get {
                return this._MemberDirectorPosition;
			}
			set {
                if ((this._MemberDirectorPosition != value)) {
                    this._MemberDirectorPosition = value;
                }
			}
		}

        /// <summary>
        /// The status id and the status name arrive as separate columns. Nothing here checks that
        /// they match, so each holds whatever the result set supplied.
        /// </summary>
        [DataMemberAttribute(Order = 15)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberStatusId", DbType="Int")]
		public System.Nullable<int> MemberStatusId {
			get {
                return this._MemberStatusId;
			}
			set {
                if ((this._MemberStatusId != value)) {
                    this._MemberStatusId = value;
                }
			}
		}

        [DataMemberAttribute(Order = 16)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberStatusName", DbType="NVarChar(250)")]
		public string MemberStatusName {
			get {
                return this._MemberStatusName;
			}
			set {
                if ((this._MemberStatusName != value)) {
                    this._MemberStatusName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 17)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FellowNumber", DbType="NVarChar(50)")]
		public string FellowNumber {
			get {
                return this._FellowNumber;
			}
			set {
                if ((this._FellowNumber != value)) {
                    this._FellowNumber = value;
                }
			}
		}

        [DataMemberAttribute(Order = 18)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNumber", DbType="NVarChar(32)")]
		public string OrderNumber {
			get {
                return this._OrderNumber;
			}
			set {
                if ((this._OrderNumber != value)) {
                    this._OrderNumber = value;
                }
			}
		}

        [DataMemberAttribute(Order = 19)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DecisionDate {
			get {
                return this._DecisionDate;
			}
			set {
                // DateTime equality compares ticks and ignores Kind. Setting a value with the same
                // ticks but a different Kind skips the write, and the stored Kind is kept.
                if ((this._DecisionDate != value)) {
                    this._DecisionDate = value;
                }
			}
		}

        [DataMemberAttribute(Order = 20)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateNumber", DbType="NVarChar(50)")]
		public string CertificateNumber {
			get {
                return this._CertificateNumber;
			}
			set {
                if ((this._CertificateNumber != value)) {
                    this._CertificateNumber = value;
                }
			}
		}

        [DataMemberAttribute(Order = 21)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CertificateDate {
			get {
                return this._CertificateDate;
			}
			set {
                if ((this._CertificateDate != value)) {
                    this._CertificateDate = value;
                }
			}
		}

        [DataMemberAttribute(Order = 22)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FellowRegistrateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FellowRegistrateDate {
			get {
                return this._FellowRegistrateDate;
			}
			set {
                if ((this._FellowRegistrateDate != value)) {
                    this._FellowRegistrateDate = value;
                }
			}
		}

        [DataMemberAttribute(Order = 23)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnterEntryApplicationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EnterEntryApplicationDate {
			get {
                return this._EnterEntryApplicationDate;
			}
			set {
                if ((this._EnterEntryApplicationDate != value)) {
                    this._EnterEntryApplicationDate = value;
                }
			}
		}

        [DataMemberAttribute(Order = 24)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleDirectorName", DbType="NVarChar(800)")]
		public string ResponsibleDirectorName {
			get {
                return this._ResponsibleDirectorName;
			}
			set {
                if ((this._ResponsibleDirectorName != value)) {
                    this._ResponsibleDirectorName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 25)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleUserName", DbType="NVarChar(800)")]
		public string ResponsibleUserName {
			get {
                return this._ResponsibleUserName;
			}
			set {
                if ((this._ResponsibleUserName != value)) {
                    this._ResponsibleUserName = value;
                }
			}
		}

        [DataMemberAttribute(Order = 26)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberDescription", DbType="NVarChar(MAX)")]
		public string MemberDescription {
			get {
                return this._MemberDescription;
			}
			set {
                if ((this._MemberDescription != value)) {
                    this._MemberDescription = value;
                }
			}
		}

        [DataMemberAttribute(Order = 27)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GainLastYear", DbType="Money")]
		public System.Nullable<decimal> GainLastYear {
			get {
                return this._GainLastYear;
			}
			set {
                // Decimal equality ignores scale, so 1.5m equals 1.50m. Setting 1.5 when the field
                // holds 1.50 leaves 1.50 in place, and that scale is what gets serialized.
                if ((this._GainLastYear != value)) {
                    this._GainLastYear = value;
                }
			}
		}

        [DataMemberAttribute(Order = 28)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchieveFileNumber", DbType="NVarChar(100)")]
		public string ArchieveFileNumber {
			get {
                return this._ArchieveFileNumber;
			}
			set {
                if ((this._ArchieveFileNumber != value)) {
                    this._ArchieveFileNumber = value;
                }
			}
		}

        [DataMemberAttribute(Order = 29)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Representative", DbType="NVarChar(500)")]
		public string Representative {
			get {
                return this._Representative;
			}
			set {
                if ((this._Representative != value)) {
                    this._Representative = value;
                }
			}
		}

        [DataMemberAttribute(Order = 30)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativeEmail", DbType="NVarChar(500)")]
		public string RepresentativeEmail {
			get {
                return this._RepresentativeEmail;
			}
			set {
                if ((this._RepresentativeEmail != value)) {
                    this._RepresentativeEmail = value;
                }
			}
		}

        [DataMemberAttribute(Order = 31)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativePhone", DbType="NVarChar(500)")]
		public string RepresentativePhone {
			get {
                return this._RepresentativePhone;
			}
			set {
                if ((this._RepresentativePhone != value)) {
                    this._RepresentativePhone = value;
                }
			}
		}

        /// <summary>
        /// A null count and a count of 0 stay distinct. Code that needs a number must choose its
        /// own default, for example SROCount ?? 0.
        /// </summary>
        [DataMemberAttribute(Order = 32)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROCount", DbType="Int")]
		public System.Nullable<int> SROCount {
			get {
                return this._SROCount;
			}
			set {
                if ((this._SROCount != value)) {
                    this._SROCount = value;
                }
			}
		}

        /// <summary>
        /// VFTotal, KFTotal and MFTotal are three independent money columns. This class neither
        /// sums nor checks them, so any total must be computed by the caller, for example with
        /// null-coalesced addition.
        /// </summary>
        [DataMemberAttribute(Order = 33)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VFTotal", DbType="Money")]
		public System.Nullable<decimal> VFTotal {
			get {
                return this._VFTotal;
			}
			set {
                if ((this._VFTotal != value)) {
                    this._VFTotal = value;
                }
			}
		}

        [DataMemberAttribute(Order = 34)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KFTotal", DbType="Money")]
		public System.Nullable<decimal> KFTotal {
			get {
                return this._KFTotal;
			}
			set {
                if ((this._KFTotal != value)) {
                    this._KFTotal = value;
                }
			}
		}

        [DataMemberAttribute(Order = 35)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MFTotal", DbType="Money")]
		public System.Nullable<decimal> MFTotal {
			get {
                return this._MFTotal;
			}
			set {
                if ((this._MFTotal != value)) {
                    this._MFTotal = value;
                }
			}
		}

        [DataMemberAttribute(Order = 36)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryMail", DbType="NVarChar(500)")]
		public string DeliveryMail {
			get {
                return this._DeliveryMail;
			}
			set {
                if ((this._DeliveryMail != value)) {
                    this._DeliveryMail = value;
                }
			}
		}

        [DataMemberAttribute(Order = 37)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DZO", DbType="Bit")]
		public System.Nullable<bool> DZO {
			get {
                return this._DZO;
			}
			set {
                // Lifted != on bool? treats null and false as different. Setting false when the
                // field holds null therefore stores false.
                if ((this._DZO != value)) {
                    this._DZO = value;
                }
			}
		}
        
        /// <summary>
        /// This is the highest Order in the contract, so the next member added should take Order 39
        /// to keep the existing element sequence.
        /// </summary>
        [DataMemberAttribute(Order = 38)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValidRegion", DbType="Bit")]
		public System.Nullable<bool> IsValidRegion {
			get {
                return this._IsValidRegion;
			}
			set {
                if ((this._IsValidRegion != value)) {
                    this._IsValidRegion = value;
                }
			}
		}
    }
}
