/*
 * Defines data contracts and lookup rows for the WCF server: two view entities that derive from
 * StateEntity, an address lookup class, and several light lookup types, three of them structs.
 * Each type pairs public string constants holding field names with properties that carry the data.
 * In V_FeeSignedBill the bill number, dates, file paths, status, error text and detach flag each
 * have a backing field. Their setters skip unchanged values, call SendPropertyChanging before
 * storing and SendPropertyChanged after it. A few read-only properties build display text from
 * other properties each time they are read.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Base;
using System.Xml.Serialization;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.WCFServer.DataContracts.LightLookUpView;


namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Read-only view row for a fee bill. Identity, organization, period and amount values are
    /// plain auto-properties with no notification. Only the bill workflow values (number, dates,
    /// files, status, error, detach flag) go through the StateEntity change methods.
    /// </summary>
    [DataContract()]
    public class V_FeeSignedBill : StateEntity
    {
        /// <summary>
        /// The setters below pass these field-name constants to SendPropertyChanged, so a
        /// notification carries the constant's text rather than a literal typed at the call site.
        /// </summary>
        public const string IdField = "Id";
        public const string GidField = "Gid";
        public const string SROMemberFormOperationIdField = "SROMemberFormOperationId";
        public const string PeriodIdField = "PeriodId";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string MemberIdField = "MemberId";
        public const string OrganizationNameField = "OrganizationName";
        public const string OrganizationINNField = "OrganizationINN";
        public const string OrganizationKPPField = "OrganizationKPP";
        public const string OrganizationDeliveryMailField = "OrganizationDeliveryMail";
        public const string FeeTypeIdField = "FeeTypeId";
        public const string MonthIdField = "MonthId";
        public const string MonthField = "Month";
        public const string YearField = "Year";
        public const string AmountField = "Amount";
        public const string AmountByWordsField = "AmountByWords";
        public const string BillNumberField = "BillNumber";
        public const string BillCreationDateField = "BillCreationDate";
        public const string BillSignDateField = "BillSignDate";
        public const string BillMailDateField = "BillMailDate";
        public const string FeeSignedBillStatusIdField = "FeeSignedBillStatusId";
        public const string ErrorMessageField = "ErrorMessage";
        public const string FilePathField = "FilePath";
        public const string FileSignField = "FileSignPath";
        public const string IsDetachSignField = "IsDetachSign";
        public const string PeriodIdFromField = "PeriodIdFrom";
        public const string PeriodIdToField = "PeriodIdTo";
        public const string BillMailDateFromField = "BillMailDateFrom";
        public const string BillMailDateToField = "BillMailDateTo";

        [DataMember()]
        public Int32 Id { get; set; }

        [DataMember()]
        public Guid Gid { get; set; }

        [DataMember()]
        public Int32 SROMemberFormOperationId { get; set; }

        [DataMember()]
        public Int32 PeriodId { get; set; }

        [DataMember()]
        public Int32 SROId { get; set; }

        [DataMember()]
        public String SROName { get; set; }

        [DataMember()]
        public Int32 MemberId { get; set; }

        [DataMember()]
        public String OrganizationName { get; set; }

        [DataMember()]
        public String OrganizationINN { get; set; }

        [DataMember()]
        public String OrganizationKPP { get; set; }

        [DataMember()]
        public String OrganizationDeliveryMail { get; set; }

        [DataMember()]
        public Int32 FeeTypeId { get; set; }

        [DataMember()]
        public Int32 MonthId { get; set; }

        [DataMember()]
        public String Month { get; set; }

        [DataMember()]
        public Int32 Year { get; set; }

        [DataMember()]
        public Decimal Amount { get; set; }

        [DataMember()]
        public String AmountByWords { get; set; }

        /// <summary>
        /// Every notifying setter in this class follows the same order: return early on equal
        /// values, then call SendPropertyChanging, store, then call SendPropertyChanged. For
        /// example, setting BillNumber from "A" to "A" raises nothing, and from "A" to "B" raises
        /// both calls. Because of the early return, reassigning a loaded value is not reported as a
        /// change.
        /// </summary>
        private String _billNumber;
        [DataMember()]
        public String BillNumber
        {
            get => _billNumber;
            set
            {
                // String == compares text, not references, so a new string instance with the same
                // characters counts as unchanged. null equals only null.
                if (_billNumber == value)
                    return;

                SendPropertyChanging();
                _billNumber = value;
                SendPropertyChanged(BillNumberField);
            }
        }

        /// <summary>
        /// Lifted == on DateTime? treats null == null as equal, so clearing an already-null date
        /// raises nothing. null against any date counts as a change.
        /// </summary>
        private DateTime? _billCreationDate;
        [DataMember()]
        public DateTime? BillCreationDate
        {
            get => _billCreationDate;
            set
            {
                // Equality here includes the time part, so two values on the same day but at
                // different times count as a change.
                if (_billCreationDate == value)
                    return;

                SendPropertyChanging();
                _billCreationDate = value;
                SendPropertyChanged(BillCreationDateField);
            }
        }

        private DateTime? _billSignDate;
        [DataMember()]
        public DateTime? BillSignDate
        {
            get => _billSignDate;
            set
            {
                if (_billSignDate == value)
                    return;

                SendPropertyChanging();
                _billSignDate = value;
                SendPropertyChanged(BillSignDateField);
            }
        }

        private DateTime? _billMailDate;
        [DataMember()]
        public DateTime? BillMailDate
        {
            get => _billMailDate;
            set
            {
                if (_billMailDate == value)
                    return;

                SendPropertyChanging();
                _billMailDate = value;
                SendPropertyChanged(BillMailDateField);
            }
        }

        private String _filePath;
        [DataMember()]
        public String FilePath
        {
            get => _filePath;
            set
            {
                if (_filePath == value)
                    return;

                SendPropertyChanging();
                _filePath = value;
                SendPropertyChanged(FilePathField);
            }
        }

        /// <summary>
        /// This setter names the change with nameof(FileSignedPath), which gives "FileSignedPath".
        /// It does not use the FileSignField constant, whose text is "FileSignPath", so listeners
        /// see the property name.
        /// </summary>
        private String _fileSignPath;
        [DataMember()]
        public String FileSignedPath
        {
            get => _fileSignPath;
            set
            {
                if (_fileSignPath == value)
                    return;

                SendPropertyChanging();
                _fileSignPath = value;
                SendPropertyChanged(nameof(FileSignedPath));
            }
        }

        /// <summary>
        /// The status id starts at 0 until it is assigned. Assigning 0 to a fresh instance
        /// therefore raises no change.
        /// </summary>
        private Int32 _feeSignedBillStatusId;
        [DataMember()]
        public Int32 FeeSignedBillStatusId
        {
            get => _feeSignedBillStatusId;
            set
            {
                if (_feeSignedBillStatusId == value)
                    return;

                SendPropertyChanging();
                _feeSignedBillStatusId = value;
                SendPropertyChanged(FeeSignedBillStatusIdField);
            }
        }

        /// <summary>
        /// Holds error text for the bill. null and empty are different values, so switching between
        /// them raises a change.
        /// </summary>
        private String _errorMessage;
        [DataMember()]
        public String ErrorMessage
        {
            get => _errorMessage;
            set
            {
                if (_errorMessage == value)
                    return;

                SendPropertyChanging();
                _errorMessage = value;
                SendPropertyChanged(ErrorMessageField);
            }
        }

        /// <summary>
        /// Three-state flag: null, false and true are each distinct. Going from null to false
        /// raises a change even though neither value is true.
        /// </summary>
        private Boolean? _isDetachSign;
        [DataMember()]
        public Boolean? IsDetachSign
        {
            get => _isDetachSign;
            set
            {
                if (_isDetachSign == value)
                    return;

                SendPropertyChanging();
                _isDetachSign = value;
                SendPropertyChanged(IsDetachSignField);
            }
        }

    }

    /// <summary>
    /// View row joining a member form to an education program and its quota counts. The two display
    /// properties below have no DataMember attribute, so DataContractSerializer leaves them out of
    /// the contract. Clients get only the raw name, city and dates and rebuild the text on their
    /// own side.
    /// </summary>
    [DataContract()]
    public class V_EducationProgramSROMemberForm : StateEntity
    {
        /// <summary>
        /// The constant set includes names for the computed EducationProgramOrganizationFullName
        /// and EducationProgramDatePeriod properties as well as the stored ones.
        /// </summary>
        public const string IdField = "Id";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string SROIdField = "SROId";
        public const string EducationProgramIdField = "EducationProgramId";
        public const string ShortNameField = "ShortName";
        public const string INNField = "INN";
        public const string EducationProgramTypeIdField = "EducationProgramTypeId";
        public const string EducationProgramOrganizationIdField = "EducationProgramOrganizationId";
        public const string EducationProgramCodeField = "EducationProgramCode";
        public const string EducationProgramOrganizationShortNameField = "EducationProgramOrganizationShortName";
        public const string EducationProgramOrganizationCityField = "EducationProgramOrganizationCity";
        public const string EducationProgramOrganizationFullNameField = "EducationProgramOrganizationFullName";
        public const string EducationProgramDateBeginField = "EducationProgramDateBegin";
        public const string EducationProgramDateEndField = "EducationProgramDateEnd";
        public const string EducationProgramDatePeriodField = "EducationProgramDatePeriod";
        public const string QuoteField = "Quote";
        public const string QuoteUsedTotalField = "QuoteUsedTotal";
        public const string QuoteUsedByEducationProgramField = "QuoteUsedByEducationProgram";
        public const string TotalField = "Total";
        public const string LocalField = "Local";
        public const string FactField = "Fact";
        public const string IsTotalInformationField = "IsTotalInformation";
        public const string EducationGroupTypeIdField = "EducationGroupTypeId";
        public const string TotalZeroField = "TotalZero";

        [DataMember()]
        public Int32 Id { get; set; }

        [DataMember()]
        public Int32 SROMemberFormId { get; set; }
        
        /// <summary>
        /// Nullable because a form row can exist without a linked education program. In that case
        /// the program code, organization and dates are expected to be empty as well.
        /// </summary>
        [DataMember()]
        public Int32? EducationProgramId { get; set; }

        [DataMember()]
        public String ShortName { get; set; }

        [DataMember()]
        public String INN { get; set; }

        [DataMember()]
        public String EducationProgramCode { get; set; }

        [DataMember()]
        public String EducationProgramOrganizationShortName { get; set; }

        [DataMember()]
        public String EducationProgramOrganizationCity { get; set; }

        /// <summary>
        /// Computed on every read from EducationProgramOrganizationShortName and
        /// EducationProgramOrganizationCity. Nothing is cached.
        /// </summary>
        public String EducationProgramOrganizationFullName
        {
            get
            {
                // Only the short name is checked. With short name "X" and city "Y" the result is
                // "X, г. Y". With short name "X" and a null city, String.Format renders null as
                // empty, giving "X, г. " with a trailing no-break space.
                if (!String.IsNullOrEmpty(EducationProgramOrganizationShortName))
                    return String.Format("{0}, г.\u00A0{1}", EducationProgramOrganizationShortName, EducationProgramOrganizationCity);
                // An empty or null short name yields the placeholder " – " whatever the city
                // holds. String.Format with no arguments returns the format text as it is.
                return String.Format(" – ");
            }
        }

        [DataMember()]
        public DateTime? EducationProgramDateBegin { get; set; }

        [DataMember()]
        public DateTime? EducationProgramDateEnd { get; set; }

        /// <summary>
        /// Builds a date range only when both ends are known. If either date is null, the result is
        /// the same " – " placeholder as the name above.
        /// </summary>
        public String EducationProgramDatePeriod
        {
            get
            {
                // Example: begin 1 March 2021 and end 15 April 2021 give "01.03.2021 –
                // 15.04.2021". In a custom format the dots are literal characters, so the output
                // does not depend on the current culture's date separator, and the time part is
                // dropped.
                if (EducationProgramDateBegin != null && EducationProgramDateEnd != null)
                    return String.Format("{0:dd.MM.yyyy} – {1:dd.MM.yyyy}", EducationProgramDateBegin, EducationProgramDateEnd);
                return String.Format(" – ");
            }
        }

        /// <summary>
        /// Quote is the allowed count. The QuoteUsed properties and Total, Local and Fact are plain
        /// counts as delivered by the view. No property here checks them against each other.
        /// </summary>
        [DataMember()]
        public Int32 Quote { get; set; }

        [DataMember()]
        public Int32 QuoteUsedTotal { get; set; }

        [DataMember()]
        public Int32 QuoteUsedByEducationProgram { get; set; }

        [DataMember()]
        public Int32 Total { get; set; }

        [DataMember()]
        public Int32 Local { get; set; }

        [DataMember()]
        public Int32 Fact { get; set; }
    }

}

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Address lookup row marked [Serializable]. DisplayName supplies the Russian column captions
    /// for TypeDescriptor-based UI such as grids and property browsers. Browsable(false) hides Id
    /// and TypeCode from that UI while leaving them readable in code.
    /// </summary>
    [Serializable]
    public class V_AddressItem
    {
        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string IndexField = "Index";
        public const string TypeField = "Type";
        public const string TypeCodeField = "TypeCode";
        public const string RegionNameField = "RegionName";
        public const string DistrictNameField = "DistrictName";
        public const string CityNameField = "CityName";
        public const string SettlementNameField = "SettlementName";

        [DisplayName("Идентификатор")]
        [DataMember]
        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Наименование")]
        [DataMember]
        public String Name { get; set; }

        [DisplayName("Индекс")]
        [DataMember]
        public String Index { get; set; }

        [DisplayName("Тип")]
        [DataMember]
        public String Type { get; set; }

        [DataMember]
        [Browsable(false)]
        public String TypeCode { get; set; }

        /// <summary>
        /// The region, district, city and settlement names have captions but no DataMember
        /// attribute. They are plain settable properties, filled by whoever builds the row.
        /// </summary>
        [DisplayName("Регион")]
        public String RegionName
        {
            get;
            set;
        }
        
        [DisplayName("Район")]
        public String DistrictName
        {
            get;
            set;
        }

        [DisplayName("Город")]
        public String CityName
        {
            get;
            set;
        }

        [DisplayName("Населенный пункт")]
        public String SettlementName
        {
            get;
            set;
        }
    }
}

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    /// <summary>
    /// Light lookup row for requirement types. LevelId and ParentId are hidden from browsing, so a
    /// bound grid shows only Code and Description.
    /// </summary>
    [Serializable]
    public class LV_TypeRequirement
    {
        public const string IdField = "Id";
        public const string DescriptionField = "Description";
        public const string CodeField = "Code";
        public const string LevelIdField = "LevelId";
        public const string ParentIdField = "ParentId";

        [DisplayName("Идентификатор")]
        [Browsable(false)]
        public Int32 Id { get; set; }

        [DisplayName("Идентификатор уровня")]
        [Browsable(false)]
        public Int32 LevelId { get; set; }

        /// <summary>
        /// Nullable, so an entry can exist with no parent at all. This differs from a parent id of
        /// 0.
        /// </summary>
        [DisplayName("Идентификатор родителя")]
        [Browsable(false)]
        public Int32? ParentId { get; set; }

        [DisplayName("Код из справочника")]
        public String Code { get; set; }

        [DisplayName("Наименование")]
        public String Description { get; set; }
    }

    /// <summary>
    /// A struct, so each assignment or list read copies the whole row, and changing a copy leaves
    /// the original untouched. default(LV_MTBType) has Id 0, BaseId null, Name null and all three
    /// flags false.
    /// </summary>
    [Serializable]
    public struct LV_MTBType
    {
        public const string IdField = "Id";
        public const string MTBTypeIdField = "MTBTypeId";
        public const string NameField = "Name";
        public const string IsGeneralField = "IsGeneral";
        public const string IsOSField = "IsOS";
        public const string IsOSRField = "IsOSR";
        public const string BaseIdField = "BaseId";

        [Browsable(false)]
        public Int32 Id { get; set; }

        /// <summary>
        /// Hidden from browsing like Id. Being nullable, it distinguishes "no base" from base 0.
        /// </summary>
        [Browsable(false)]
        public Int32? BaseId { get; set; }

        [DisplayName("Наименование")]
        public String Name { get; set; }

        /// <summary>
        /// The three booleans show as check columns under their captions. Nothing in the type stops
        /// more than one of them being true at once.
        /// </summary>
        [DisplayName("Является общей на организацию")]
        public Boolean IsGeneral { get; set; }

        [DisplayName("ОС/ОП/ОИ")]
        public Boolean IsOS { get; set; }

        [DisplayName("ОСР/ОПР/ОИР")]
        public Boolean IsOSR { get; set; }
    }

    /// <summary>
    /// Struct row describing a member linked to an education program together with its contact
    /// details. Like the struct above, it is copied on assignment.
    /// </summary>
    [Serializable]
    public struct LV_EducationProgramSROMember
    {
        public const string IdField = "Id";
        /// <summary>
        /// The constant is named EducatiomProgramIdField as spelled, while its text,
        /// "EducationProgramId", matches the property. Callers must use the constant's own name.
        /// </summary>
        public const string EducatiomProgramIdField = "EducationProgramId";
        public const string ShortNameField = "ShortName";
        public const string INNField = "INN";
        public const string OfficialEmailField = "OfficialEmail";
        public const string ContactFIOField = "ContactFIO";
        public const string ContactEmailField = "ContactEmail";
        public const string ContactPhoneField = "ContactPhone";
        public const string ContactFaxField = "ContactFax";
        public const string IsContactFromCurrentEducationProgramLocalField = "IsContactFromCurrentEducationProgramLocal";

        [Browsable(false)]
        public Int32 Id { get; set; }

        [Browsable(false)]
        public Int32? EducationProgramId { get; set; }

        [DisplayName("Наименование")]
        public String ShortName { get; set; }

        [DisplayName("ИНН")]
        public String INN { get; set; }

        [DisplayName("Email на домене orgmail.example")]
        public String OfficialEmail { get; set; }

        [DisplayName("Ф.И.О. контактного лица")]
        public String ContactFIO { get; set; }

        [DisplayName("Email контактного лица")]
        public String ContactEmail { get; set; }

        [DisplayName("Телефон контактного лица")]
        public String ContactPhone { get; set; }

        [DisplayName("Факс контактного лица")]
        public String ContactFax { get; set; }

        /// <summary>
        /// A plain flag delivered with the row. Nothing in this struct derives it from the contact
        /// fields.
        /// </summary>
        [DisplayName("Контактные данные из оперативной заявки на выбранный учебный поток")]
        public Boolean IsContactFromCurrentEducationProgramLocal { get; set; }
    }

    /// <summary>
    /// Struct row for a contact person of an education organization. Phone and email values are
    /// kept raw, and CustomName joins them into one caption.
    /// </summary>
    [Serializable]
    public struct LV_EducationOrganizationContact
    {
        public const string IdField = "Id";
        public const string EducationOrganizationIdField = "EducationOrganizationId";
        public const string FIOField = "FIO";
        public const string PositionField = "Position";
        public const string Phone1Field = "Phone1";
        public const string Phone2Field = "Phone2";
        public const string EmailField = "Email";
        public const string NoteField = "Note";
        public const string CustomNameField = "CustomName";

        [Browsable(false)]
        public Int32 Id { get; set; }

        [Browsable(false)]
        public Int32? EducationOrganizationId { get; set; }

        [DisplayName("Ф.И.О.")]
        public string FIO { get; set; }

        [DisplayName("Должность")]
        public String Position { get; set; }

        [DisplayName("Телефон")]
        public String Phone1 { get; set; }

        [DisplayName("Телефон (доп.)")]
        public String Phone2 { get; set; }

        [DisplayName("Email")]
        public String Email { get; set; }

        [DisplayName("Примечание")]
        public String Note { get; set; }

        /// <summary>
        /// Hidden from browsing, so it does not appear as a grid column, but code can still read
        /// it, for example as display text in a list. It is rebuilt on each read from FIO, the two
        /// phones and Email.
        /// </summary>
        [Browsable(false)]
        public String CustomName
        {
            get
            {
                // tmp collects the phone part and tmp2 the email part, so the order stays FIO,
                // phones, email whichever fields are empty.
                string tmp = string.Empty, tmp2 = string.Empty;

                if (!string.IsNullOrEmpty(Phone1))
                {
                    // The "тел.: " label goes in front of whichever phone comes first, so it
                    // appears at most once.
                    tmp = $", тел.: {Phone1}";
                }

                if (!string.IsNullOrEmpty(Phone2))
                {
                    // If Phone1 was already written, Phone2 is appended after a comma without a
                    // second label. Example: Phone1 "111" and Phone2 "222" give ", тел.: 111,
                    // 222", while Phone2 alone gives ", тел.: 222".
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        tmp += $", {Phone2}";
                    }
                    else
                    {
                        tmp += $", тел.: {Phone2}";
                    }
                }

                if (!string.IsNullOrEmpty(Email))
                {
                    // Email is appended only when non-empty, after the phones.
                    tmp2 += $", email: {Email}";
                }

                // A null FIO renders as empty in the interpolation, so a contact with no name but
                // phone "111" gives ", тел.: 111" with a leading comma. Example with all parts:
                // FIO "A", Phone1 "1" and Email "e" give "A, тел.: 1, email: e".
                return $"{FIO}{tmp}{tmp2}";
            }
        }
    }

}
