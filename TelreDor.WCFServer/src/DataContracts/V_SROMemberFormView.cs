/*
 * Carries one SRO member-form record over WCF. Most values are serialized data members whose
 * setters compare with the backing field and, only on a real change, call SendPropertyChanging,
 * store the value and call SendPropertyChanged with the property's name. Three service lists are
 * serialized without any notification. The DEV, PRJ and GEO code properties turn each list into a
 * comma-separated string of codes, sorted with ServiceCodeComparer, leaving out an entry without
 * ServiceId whenever another entry of the same category has one. The code strings, IsValidRegion
 * and IsCheck carry no DataMember, so the serializer does not write them, and the code strings are
 * rebuilt from the lists on every read.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Derives from StateEntity, which supplies SendPropertyChanging and SendPropertyChanged; the
    /// notifying setters here rely on that pair.
    /// </summary>
    [DataContract]
    public class V_SROMemberFormView : StateEntity
    {
        #region Properties

        /// <summary>
        /// Name constants handed to SendPropertyChanged; each text matches its property, so
        /// renaming a property without its constant makes the reported name differ from the
        /// property's.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string NameField = "Name";
        public const string ShortNameField = "ShortName";
        public const string FullNameField = "FullName";
        public const string JurAddressField = "JurAddress";
        public const string FactAddressField = "FactAddress";
        public const string INNField = "INN";
        public const string KPPField = "KPP";
        public const string OGRNField = "OGRN";
        public const string BIKField = "BIK";
        public const string BankNameField = "BankName";
        public const string CashDeskField = "CashDesk";
        public const string BankAccountField = "BankAccount";
        public const string DirectorField = "Director";
        public const string DirectorPostField = "DirectorPost";
        public const string DirectorPhoneField = "DirectorPhone";
        public const string DirectorEmaiField = "DirectorEmai";
        public const string DirectorWebSiteField = "DirectorWebSite";
        public const string BussinessOrganizationIdField = "BussinessOrganizationId";
        public const string RepresentativeField = "Representative";
        public const string RepresentativePhoneField = "RepresentativePhone";
        public const string RepresentativeEmailField = "RepresentativeEmail";
        public const string DeliveryEmailField = "DeliveryEmail";
        public const string CreationDateField = "CreationDate";
        public const string DescriptionField = "Description";
        public const string AbbreviationField = "Abbreviation";
        public const string NumberField = "Number";
        public const string RegionIdField = "RegionId";
        public const string RegionNameField = "RegionName";
        public const string LawInfoIdField = "LawInfoId";
        public const string StatusNameField = "StatusName";
        public const string ArchieveFileNumberField = "ArchieveFileNumber";
        public const string LastCertificateNumberField = "LastCertificateNumber";
        public const string DZOField = "DZO";
        public const string DEVServiceCodeField = "DEVServiceCode";
        public const string DEVServiceListField = "DEVServiceList";
        public const string PRJServiceCodeField = "PRJServiceCode";
        public const string PRJServiceListField = "PRJServiceList";
        public const string GEOServiceCodeField = "GEOServiceCode";
        public const string GEOServiceListField = "GEOServiceList";
        public const string IsAllServiceField = "IsAllService";
        public const string DecisionTypeIdField = "DecisionTypeId";

        /// <summary>
        /// Backing fields for the notifying properties; the int? fields keep a missing number apart
        /// from 0, and the reference-typed fields hold null until they are assigned.
        /// </summary>
        private int _id;
        private int _changeuserid;
        private DateTime _changedate;
        private string _name;
        private string _shortname;
        private string _fullname;
        private string _juraddress;
        private string _factaddress;
        private string _inn;
        private string _kpp;
        private string _ogrn;
        private string _bik;
        private string _bankname;
        private string _cashdesk;
        private string _bankaccount;
        private string _director;
        private string _directorpost;
        private string _directorphone;
        private string _directoremai;
        private string _directorwebsite;
        private int _bussinessorganizationid;
        private string _representative;
        private string _representativephone;
        private string _representativeemail;
        private string _deliveryemail;
        private DateTime _creationdate;
        private string _description;
        private string _abbreviation;
        private int? _number;
        private int? _regionid;
        private string _regionName;
        private int? _lawinfoid;
        private string _statusName;
        private int _decisionTypeId;
        private string _archieveFileNumber;
        private string _lastCertificateNumber;
        private bool _dzo;
        /// <summary>
        /// The service lists are held by reference: whatever list is assigned is the one the code
        /// properties read, so items added to it later show up on the next read of DEVServiceCode,
        /// PRJServiceCode or GEOServiceCode.
        /// </summary>
        private List<T_EntryApplicationService> _devServiceList;
        private List<T_EntryApplicationService> _prjServiceList;
        private List<T_EntryApplicationService> _geoServiceList;

        /// <summary>
        /// Neither flag has DataMember, so neither is serialized, and as auto-properties they call
        /// no notification method; an instance built by the DataContractSerializer leaves both
        /// false.
        /// </summary>
        public bool IsValidRegion { get; set; }
        public bool IsCheck { get; set; }

        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                // The guard means an assignment of the current value, such as Id = 7 when Id
                // already holds 7, calls neither SendPropertyChanging nor SendPropertyChanged.
                if (_id != value)
                {
                    SendPropertyChanging();
                    _id = value;
                    // The literal "Id" has the same text as IdField, so the reported name matches
                    // what the constant would give; keep the two in step if either changes.
                    SendPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public int ChangeUserId
        {
            get { return _changeuserid; }
            set
            {
                if (_changeuserid != value)
                {
                    // SendPropertyChanging comes before the store, while the old value is still in
                    // the field; SendPropertyChanged follows with the new value in place.
                    SendPropertyChanging();
                    _changeuserid = value;
                    SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        [DataMember]
        public DateTime ChangeDate
        {
            get { return _changedate; }
            set
            {
                // DateTime inequality compares ticks only, so reassigning the same instant with a
                // different Kind is treated as no change.
                if (_changedate != value)
                {
                    SendPropertyChanging();
                    _changedate = value;
                    SendPropertyChanged(ChangeDateField);
                }
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // String inequality compares text, so an equal string built elsewhere does not
                // notify, but null versus the empty string does.
                if (_name != value)
                {
                    SendPropertyChanging();
                    _name = value;
                    SendPropertyChanged(NameField);
                }
            }
        }

        [DataMember]
        public string ShortName
        {
            get { return _shortname; }
            set
            {
                if (_shortname != value)
                {
                    SendPropertyChanging();
                    _shortname = value;
                    SendPropertyChanged(ShortNameField);
                }
            }
        }

        [DataMember]
        public string FullName
        {
            get { return _fullname; }
            set
            {
                if (_fullname != value)
                {
                    SendPropertyChanging();
                    _fullname = value;
                    SendPropertyChanged(FullNameField);
                }
            }
        }

        [DataMember]
        public string JurAddress
        {
            get { return _juraddress; }
            set
            {
                if (_juraddress != value)
                {
                    SendPropertyChanging();
                    _juraddress = value;
                    SendPropertyChanged(JurAddressField);
                }
            }
        }

        [DataMember]
        public string FactAddress
        {
            get { return _factaddress; }
            set
            {
                if (_factaddress != value)
                {
                    SendPropertyChanging();
                    _factaddress = value;
                    SendPropertyChanged(FactAddressField);
                }
            }
        }

        /// <summary>
        /// Unlike the auto-property of the same name on V_OperationCharge, INN here notifies, and
        /// its changes are reported under INNField.
        /// </summary>
        [DataMember]
        public string INN
        {
            get { return _inn; }
            set
            {
                if (_inn != value)
                {
                    SendPropertyChanging();
                    _inn = value;
                    SendPropertyChanged(INNField);
                }
            }
        }

        [DataMember]
        public string KPP
        {
            get { return _kpp; }
            set
            {
                if (_kpp != value)
                {
                    SendPropertyChanging();
                    _kpp = value;
                    SendPropertyChanged(KPPField);
                }
            }
        }

        [DataMember]
        public string OGRN
        {
            get { return _ogrn; }
            set
            {
                if (_ogrn != value)
                {
                    SendPropertyChanging();
                    _ogrn = value;
                    SendPropertyChanged(OGRNField);
                }
            }
        }

        [DataMember]
        public string BIK
        {
            get { return _bik; }
            set
            {
                if (_bik != value)
                {
                    SendPropertyChanging();
                    _bik = value;
                    SendPropertyChanged(BIKField);
                }
            }
        }

        [DataMember]
        public string BankName
        {
            get { return _bankname; }
            set
            {
                if (_bankname != value)
                {
                    SendPropertyChanging();
                    _bankname = value;
                    SendPropertyChanged(BankNameField);
                }
            }
        }

        [DataMember]
        public string CashDesk
        {
            get { return _cashdesk; }
            set
            {
                if (_cashdesk != value)
                {
                    SendPropertyChanging();
                    _cashdesk = value;
                    SendPropertyChanged(CashDeskField);
                }
            }
        }

        [DataMember]
        public int? LawInfoId
        {
            get { return _lawinfoid; }
            set
            {
                // Lifted comparison on int?: null over null does nothing, while 0 over null or
                // null over 0 notifies.
                if (_lawinfoid != value)
                {
                    SendPropertyChanging();
                    _lawinfoid = value;
                    SendPropertyChanged(LawInfoIdField);
                }
            }
        }

        [DataMember]
        public int? RegionId
        {
            get { return _regionid; }
            set
            {
                if (_regionid != value)
                {
                    SendPropertyChanging();
                    _regionid = value;
                    SendPropertyChanged(RegionIdField);
                }
            }
        }

        [DataMember]
        public string RegionName
        {
            get { return _regionName; }
            set
            {
                if (_regionName != value)
                {
                    SendPropertyChanging();
                    _regionName = value;
                    SendPropertyChanged(RegionNameField);
                }
            }
        }

        [DataMember]
        public int? Number
        {
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    SendPropertyChanging();
                    _number = value;
                    SendPropertyChanged(NumberField);
                }
            }
        }

        [DataMember]
        public string Abbreviation
        {
            get { return _abbreviation; }
            set
            {
                if (_abbreviation != value)
                {
                    SendPropertyChanging();
                    _abbreviation = value;
                    SendPropertyChanged(AbbreviationField);
                }
            }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    SendPropertyChanging();
                    _description = value;
                    SendPropertyChanged(DescriptionField);
                }
            }
        }

        [DataMember]
        public DateTime CreationDate
        {
            get { return _creationdate; }
            set
            {
                if (_creationdate != value)
                {
                    SendPropertyChanging();
                    _creationdate = value;
                    SendPropertyChanged(CreationDateField);
                }
            }
        }

        [DataMember]
        public string RepresentativeEmail
        {
            get { return _representativeemail; }
            set
            {
                if (_representativeemail != value)
                {
                    SendPropertyChanging();
                    _representativeemail = value;
                    SendPropertyChanged(RepresentativeEmailField);
                }
            }
        }

        [DataMember]
        public string DeliveryEmail
        {
            get { return _deliveryemail; }
            set
            {
                if (_deliveryemail != value)
                {
                    SendPropertyChanging();
                    _deliveryemail = value;
                    SendPropertyChanged(DeliveryEmailField);
                }
            }
        }

        [DataMember]
        public string RepresentativePhone
        {
            get { return _representativephone; }
            set
            {
                if (_representativephone != value)
                {
                    SendPropertyChanging();
                    _representativephone = value;
                    SendPropertyChanged(RepresentativePhoneField);
                }
            }
        }

        [DataMember]
        public string Representative
        {
            get { return _representative; }
            set
            {
                if (_representative != value)
                {
                    SendPropertyChanging();
                    _representative = value;
                    SendPropertyChanged(RepresentativeField);
                }
            }
        }

        [DataMember]
        public int BussinessOrganizationId
        {
            get { return _bussinessorganizationid; }
            set
            {
                if (_bussinessorganizationid != value)
                {
                    SendPropertyChanging();
                    _bussinessorganizationid = value;
                    SendPropertyChanged(BussinessOrganizationIdField);
                }
            }
        }

        [DataMember]
        public string DirectorWebSite
        {
            get { return _directorwebsite; }
            set
            {
                if (_directorwebsite != value)
                {
                    SendPropertyChanging();
                    _directorwebsite = value;
                    SendPropertyChanged(DirectorWebSiteField);
                }
            }
        }

        [DataMember]
        public string DirectorEmai
        {
            get { return _directoremai; }
            set
            {
                if (_directoremai != value)
                {
                    SendPropertyChanging();
                    _directoremai = value;
                    SendPropertyChanged(DirectorEmaiField);
                }
            }
        }

        [DataMember]
        public string DirectorPhone
        {
            get { return _directorphone; }
            set
            {
                if (_directorphone != value)
                {
                    SendPropertyChanging();
                    _directorphone = value;
                    SendPropertyChanged(DirectorPhoneField);
                }
            }
        }

        [DataMember]
        public string DirectorPost
        {
            get { return _directorpost; }
            set
            {
                if (_directorpost != value)
                {
                    SendPropertyChanging();
                    _directorpost = value;
                    SendPropertyChanged(DirectorPostField);
                }
            }
        }

        [DataMember]
        public string Director
        {
            get { return _director; }
            set
            {
                if (_director != value)
                {
                    SendPropertyChanging();
                    _director = value;
                    SendPropertyChanged(DirectorField);
                }
            }
        }

        [DataMember]
        public string BankAccount
        {
            get { return _bankaccount; }
            set
            {
                if (_bankaccount != value)
                {
                    SendPropertyChanging();
                    _bankaccount = value;
                    SendPropertyChanged(BankAccountField);
                }
            }
        }

        [DataMember]
        public string StatusName
        {
            get { return _statusName; }
            set
            {
                if (_statusName != value)
                {
                    SendPropertyChanging();
                    _statusName = value;
                    SendPropertyChanged(StatusNameField);
                }
            }
        }

        [DataMember]
        public int DecisionTypeId
        {
            get { return _decisionTypeId; }
            set
            {
                // DecisionTypeId is a plain int, so an unset value reads as 0 rather than null,
                // unlike RegionId, LawInfoId and Number.
                if (_decisionTypeId != value)
                {
                    SendPropertyChanging();
                    _decisionTypeId = value;
                    SendPropertyChanged(DecisionTypeIdField);
                }
            }
        }

        [DataMember]
        public string ArchieveFileNumber
        {
            get { return _archieveFileNumber; }
            set
            {
                if (_archieveFileNumber != value)
                {
                    SendPropertyChanging();
                    _archieveFileNumber = value;
                    SendPropertyChanged(ArchieveFileNumberField);
                }
            }
        }

        [DataMember]
        public string LastCertificateNumber
        {
            get { return _lastCertificateNumber; }
            set
            {
                if (_lastCertificateNumber != value)
                {
                    SendPropertyChanging();
                    _lastCertificateNumber = value;
                    SendPropertyChanged(LastCertificateNumberField);
                }
            }
        }

        /// <summary>
        /// SROCount is serialized, but as an auto-property without a name constant it calls no
        /// notification method when set.
        /// </summary>
        [DataMember]
        public int SROCount { get; set; }

        [DataMember]
        public bool DZO
        {
            get { return _dzo; }
            set
            {
                if (_dzo != value)
                {
                    SendPropertyChanging();
                    _dzo = value;
                    SendPropertyChanged(DZOField);
                }
            }
        }

        /// <summary>
        /// The setter stores the list as given, without comparing or notifying, so replacing the
        /// whole list goes unreported even though the next read of DEVServiceCode reflects it.
        /// </summary>
        [DataMember]
        public List<T_EntryApplicationService> DEVServiceList
        {
            get { return _devServiceList; }
            set
            {
                _devServiceList = value;
            }
        }

        /// <summary>
        /// Stored as given with no notification; PRJServiceCode reads this same list.
        /// </summary>
        [DataMember]
        public List<T_EntryApplicationService> PRJServiceList
        {
            get { return _prjServiceList; }
            set
            {
                _prjServiceList = value;
            }
        }

        /// <summary>
        /// Stored as given with no notification; GEOServiceCode reads this same list.
        /// </summary>
        [DataMember]
        public List<T_EntryApplicationService> GEOServiceList
        {
            get { return _geoServiceList; }
            set
            {
                _geoServiceList = value;
            }
        }

        /// <summary>
        /// Builds the DEV code string on each read; it has no setter and is not serialized.
        /// Example: entries A (Code "1", CategoryId 3, no ServiceId), B (Code "1.1", CategoryId 3,
        /// ServiceId 10) and C (Code "2", CategoryId 4, no ServiceId) yield the codes of B and C
        /// joined by ", ", in the order ServiceCodeComparer gives. A is dropped because B shares
        /// its category and has a ServiceId.
        /// </summary>
        public string DEVServiceCode
        {
            get
            {
                string res = string.Empty;
                // A null or empty list returns the empty string without sorting or calling the
                // comparer.
                if (DEVServiceList != null && DEVServiceList.Count > 0)
                {
                    // Sorting is by Code through ServiceCodeComparer, so the output order is the
                    // one that comparer defines.
                    foreach (var serv in DEVServiceList.OrderBy(o => o.Code, new ServiceCodeComparer()))
                    {
                        // The skip test scans the whole list, not only the entries already
                        // emitted, so an entry without ServiceId is dropped even when its sibling
                        // with a ServiceId sorts after it. Entries that have a ServiceId are never
                        // skipped. Each test is a full scan, so the cost grows with the square of
                        // the list length.
                        if (!serv.ServiceId.HasValue && DEVServiceList.Any(p => p.CategoryId == serv.CategoryId && p.ServiceId.HasValue))
                            continue;
                        // A separator is added only once something is already in res, so two codes
                        // give "a, b". A null or empty Code appends nothing, so if it comes first,
                        // no comma precedes the next code.
                        if (!string.IsNullOrEmpty(res)) res += ", ";
                        // Duplicates are not removed: two kept entries with the same Code both
                        // appear in the result.
                        res += serv.Code;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Applies the same rules as DEVServiceCode to PRJServiceList: a null or empty list gives
        /// "", entries are sorted by Code with ServiceCodeComparer, an entry lacking ServiceId is
        /// left out when another entry of its category has one, and codes are joined with ", ".
        /// </summary>
        public string PRJServiceCode
        {
            get
            {
                string res = string.Empty;
                if (PRJServiceList != null && PRJServiceList.Count > 0)
                {
                    foreach (var serv in PRJServiceList.OrderBy(o => o.Code, new ServiceCodeComparer()))
                    {
                        // E.g. an entry with CategoryId 5 and no ServiceId is kept when no other
                        // entry in category 5 has a ServiceId.
                        if (!serv.ServiceId.HasValue && PRJServiceList.Any(p => p.CategoryId == serv.CategoryId && p.ServiceId.HasValue))
                            continue;
                        if (!string.IsNullOrEmpty(res)) res += ", ";
                        res += serv.Code;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Applies the same rules as DEVServiceCode to GEOServiceList, read fresh on every access.
        /// </summary>
        public string GEOServiceCode
        {
            get
            {
                string res = string.Empty;
                if (GEOServiceList != null && GEOServiceList.Count > 0)
                {
                    foreach (var serv in GEOServiceList.OrderBy(o => o.Code, new ServiceCodeComparer()))
                    {
                        // If no entry has a ServiceId, nothing is skipped and every entry's code
                        // appears, e.g. two category-only entries "3" and "4" give "3, 4" when the
                        // comparer puts them in that order.
                        if (!serv.ServiceId.HasValue && GEOServiceList.Any(p => p.CategoryId == serv.CategoryId && p.ServiceId.HasValue))
                            continue;
                        if (!string.IsNullOrEmpty(res)) res += ", ";
                        res += serv.Code;
                    }
                }
                // Returns "" when the list is null or empty, or when every kept entry has a null
                // or empty Code.
                return res;
            }
        }

        #endregion
    }
}
