/*
 * A data contract for one record that carries an SRO member's identity and officers, gain figures,
 * last and linked SOD, and a policy's company, amounts, number, remarks, dates and type. Each
 * public property is a [DataMember] over a private field. Every setter runs the same steps:
 * compare with the stored value, and only on a difference call SendPropertyChanging, write the
 * field, then call SendPropertyChanged with the property's name. The string constants repeat those
 * names. Most setters pass the constant, and the rest pass an equal literal.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// DataContractSerializer writes and reads only the [DataMember] properties, not the private
    /// fields. On deserialization it assigns through these setters, so incoming values pass the
    /// same comparison and notification steps as any other assignment.
    /// </summary>
    [DataContract]
    public class V_SROMemberInsurance : StateEntity
    {
        #region Fields

        /// <summary>
        /// Each constant's text equals its property's name. Renaming a property without updating
        /// its constant leaves setters that pass the constant reporting the old name.
        /// </summary>
        public const string IdField = "Id";
        public const string InsuranceCompanyIdField = "InsuranceCompanyId";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string ShortNameField = "ShortName";
        public const string FullNameField = "FullName";
        public const string INNField = "INN";
        public const string DirectorField = "Director";
        public const string RepresentativeField = "Representative";
        public const string ApprovedServiceCategoryCountField = "ApprovedServiceCategoryCount";
        public const string GainLastYearField = "GainLastYear";
        public const string GainInclusiveCountField = "GainInclusiveCount";
        public const string GainDimensionSimpleField = "GainDimensionSimple";
        public const string GainDimensionGeneralField = "GainDimensionGeneral";
        public const string GainDimensionAdvancedField = "GainDimensionAdvanced";
        public const string GainDimensionAllField = "GainDimensionAll";
        public const string GainDateFromField = "GainDateFrom";
        public const string GainDateToField = "GainDateTo";
        public const string LastSODIdField = "LastSODId";
        public const string LastSODNameField = "LastSODName";
        public const string LastSODIssueDateField = "LastSODIssueDate";
        public const string LinkedSODIdField = "LinkedSODId";
        public const string LinkedSODNameField = "LinkedSODName";
        public const string LinkedSODIssueDateField = "LinkedSODIssueDate";
        public const string InsuranceCompanyNameField = "InsuranceCompanyName";
        public const string RequiredInsuranceAmountField = "RequiredInsuranceAmount";
        public const string InsuranceAmountField = "InsuranceAmount";
        public const string InsuranceBonusField = "InsuranceBonus";
        public const string InsuranceNumberField = "InsuranceNumber";
        public const string InsuranceRemarkField = "InsuranceRemark";
        public const string ReviseInsuranceRemarkField = "ReviseInsuranceRemark";
        public const string DZOField = "DZO";
        public const string StartDateField = "StartDate";
        public const string EndDateField = "EndDate";
        /// <summary>
        /// InsuranceId is the one property with no constant here. Its setter passes the literal
        /// "InsuranceId".
        /// </summary>
        public const string InsuranceTypeField = "InsuranceType";

        /// <summary>
        /// Fields start at their type defaults (0, false or null). On a fresh instance, assigning
        /// Id = 0, DZO = false or SROName = null is seen as no change and raises nothing.
        /// </summary>
        private int _id;
        private int _insurancecompanyid;
        private int _sroId;
        private String _sroName;
        private String _shortname;
        private String _fullname;
        private String _inn;
        private String _director;
        private String _representative;
        private int _approvedservicecategorycount;
        private int? _gainlastyear;
        private int _gainInclusiveCount;
        private decimal? _gainDimensionSimple;
        private decimal? _gainDimensionAdvanced;
        private decimal? _gainDimensionGeneral;
        private decimal? _gainDimensionAll;
        private DateTime? _gainDateFrom;
        private DateTime? _gainDateTo;
        private Int32? _lastSODId;
        private String _lastSODName;
        private DateTime? _lastSODIssueDate;
        private Int32? _linkedSODId;
        private String _linkedSODName;
        private DateTime? _linkedSODIssueDate;
        private String _insurancecompanyname;
        private decimal _requiredinsuranceamount;
        private decimal _insuranceamount;
        private decimal _insurancebonus;
        private String _insurancenumber;
        private String _insuranceremark;
        private String _reviseinsuranceremark;
        private Int32? _insuranceId;
        private bool _dzo;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private String _insuranceType;
        #endregion

        #region Scalar Properties

        /// <summary>
        /// Lifted != on int? treats null as different from any number. Assigning 5 over null, or
        /// null over 5, raises both calls, while null over null or 5 over 5 raises neither.
        /// </summary>
        [DataMember]
        public Int32? InsuranceId
        {
            get { return _insuranceId; }
            set
            {
                // The comparison comes first, so re-assigning the current value has no side
                // effects at all.
                if (this._insuranceId != value)
                {
                    // SendPropertyChanging runs while the old value is still stored.
                    // SendPropertyChanged runs after the write, so anything either call reads from
                    // this object sees the old and then the new value.
                    SendPropertyChanging();
                    this._insuranceId = value;
                    SendPropertyChanged("InsuranceId");
                }
            }
        }

        /// <summary>
        /// Id is a plain int, so it cannot express a missing key. An unset instance reports 0.
        /// </summary>
        [DataMember]
        public Int32 Id
        {
            get { return _id; }
            set
            {
                if (this._id != value)
                {
                    SendPropertyChanging();
                    this._id = value;
                    SendPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public int InsuranceCompanyId
        {
            get { return _insurancecompanyid; }
            set
            {
                if (this._insurancecompanyid != value)
                {
                    SendPropertyChanging();
                    this._insurancecompanyid = value;
                    // The literal here must stay equal to InsuranceCompanyIdField. The same holds
                    // for the other setters above GainInclusiveCount that pass a string literal.
                    SendPropertyChanged("InsuranceCompanyId");
                }
            }
        }

        [DataMember]
        public int SROId
        {
            get { return _sroId; }
            set
            {
                if (_sroId != value)
                {
                    SendPropertyChanging();
                    _sroId = value;
                    SendPropertyChanged("SROId");
                }
            }
        }

        /// <summary>
        /// String != compares contents ordinally, so an equal string held in a different instance
        /// is no change. "abc" over "ABC" is a change, and so is "" over null, which raises both
        /// calls.
        /// </summary>
        [DataMember]
        public string SROName
        {
            get { return _sroName; }
            set
            {
                if (_sroName != value)
                {
                    SendPropertyChanging();
                    _sroName = value;
                    SendPropertyChanged("SROName");
                }
            }
        }

        [DataMember]
        public string ShortName
        {
            get
            {
                return _shortname;
            }
            set
            {
                if (_shortname != value)
                {
                    SendPropertyChanging();
                    _shortname = value;
                    SendPropertyChanged("ShortName");
                }
            }
        }

        [DataMember]
        public string FullName
        {
            get
            {
                return _fullname;
            }
            set
            {
                if (_fullname != value)
                {
                    SendPropertyChanging();
                    _fullname = value;
                    SendPropertyChanged("FullName");
                }
            }
        }

        /// <summary>
        /// INN is stored exactly as given, with no trimming or format check. " 123" and "123" are
        /// different values here.
        /// </summary>
        [DataMember]
        public string INN
        {
            get
            {
                return _inn;
            }
            set
            {
                if (_inn != value)
                {
                    SendPropertyChanging();
                    _inn = value;
                    SendPropertyChanged("INN");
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
                    SendPropertyChanged("Director");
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
                    SendPropertyChanged("Representative");
                }
            }
        }

        /// <summary>
        /// The count is stored with no range check, so a negative value is accepted like any other.
        /// </summary>
        [DataMember]
        public int ApprovedServiceCategoryCount
        {
            get { return _approvedservicecategorycount; }
            set
            {
                if (_approvedservicecategorycount != value)
                {
                    SendPropertyChanging();
                    _approvedservicecategorycount = value;
                    SendPropertyChanged("ApprovedServiceCategoryCount");
                }
            }
        }

        /// <summary>
        /// GainLastYear is nullable, unlike GainInclusiveCount below. Here a missing value (null)
        /// stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? GainLastYear
        {
            get { return _gainlastyear; }
            set
            {
                if (_gainlastyear != value)
                {
                    SendPropertyChanging();
                    _gainlastyear = value;
                    SendPropertyChanged("GainLastYear");
                }
            }
        }

        [DataMember]
        public int GainInclusiveCount
        {
            get { return _gainInclusiveCount; }
            set
            {
                if (_gainInclusiveCount != value)
                {
                    SendPropertyChanging();
                    _gainInclusiveCount = value;
                    // From here on, most setters pass the Field constant rather than a literal.
                    // The string passed is the same either way.
                    SendPropertyChanged(GainInclusiveCountField);
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so 1.50m assigned over 1.5m counts as unchanged. The
        /// field is not rewritten and keeps 1.5, and no notification fires.
        /// </summary>
        [DataMember]
        public decimal? GainDimensionSimple
        {
            get { return _gainDimensionSimple; }
            set
            {
                if (_gainDimensionSimple != value)
                {
                    SendPropertyChanging();
                    _gainDimensionSimple = value;
                    SendPropertyChanged(GainDimensionSimpleField);
                }
            }
        }

        [DataMember]
        public decimal? GainDimensionGeneral
        {
            get { return _gainDimensionGeneral; }
            set
            {
                if (_gainDimensionGeneral != value)
                {
                    SendPropertyChanging();
                    _gainDimensionGeneral = value;
                    SendPropertyChanged(GainDimensionGeneralField);
                }
            }
        }

        [DataMember]
        public decimal? GainDimensionAdvanced
        {
            get { return _gainDimensionAdvanced; }
            set
            {
                if (_gainDimensionAdvanced != value)
                {
                    SendPropertyChanging();
                    _gainDimensionAdvanced = value;
                    SendPropertyChanged(GainDimensionAdvancedField);
                }
            }
        }

        /// <summary>
        /// This value is stored independently. Nothing in this class computes it from
        /// GainDimensionSimple, GainDimensionGeneral or GainDimensionAdvanced, so each must be set
        /// on its own.
        /// </summary>
        [DataMember]
        public decimal? GainDimensionAll
        {
            get { return _gainDimensionAll; }
            set
            {
                if (_gainDimensionAll != value)
                {
                    SendPropertyChanging();
                    _gainDimensionAll = value;
                    SendPropertyChanged(GainDimensionAllField);
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. A UTC and a local value with the same
        /// ticks count as equal, so the setter skips the second one.
        /// </summary>
        [DataMember]
        public DateTime? GainDateFrom
        {
            get { return _gainDateFrom; }
            set
            {
                if (_gainDateFrom != value)
                {
                    SendPropertyChanging();
                    _gainDateFrom = value;
                    SendPropertyChanged(GainDateFromField);
                }
            }
        }

        /// <summary>
        /// No check ties GainDateTo to GainDateFrom. A range whose end precedes its start is stored
        /// as given.
        /// </summary>
        [DataMember]
        public DateTime? GainDateTo
        {
            get { return _gainDateTo; }
            set
            {
                if (_gainDateTo != value)
                {
                    SendPropertyChanging();
                    _gainDateTo = value;
                    SendPropertyChanged(GainDateToField);
                }
            }
        }

        /// <summary>
        /// LinkedSODId, LinkedSODName and LinkedSODIssueDate are separate fields. Changing the id
        /// does not clear or refresh the name or date, so callers set all three to keep them
        /// consistent.
        /// </summary>
        [DataMember]
        public Int32? LinkedSODId
        {
            get
            { return this._linkedSODId; }
            set
            {
                if (this._linkedSODId != value)
                {
                    SendPropertyChanging();
                    this._linkedSODId = value;
                    SendPropertyChanged(LinkedSODIdField);
                }
            }
        }

        [DataMember]
        public string LinkedSODName
        {
            get
            {
                return this._linkedSODName;
            }
            set
            {
                if (this._linkedSODName != value)
                {
                    SendPropertyChanging();
                    this._linkedSODName = value;
                    SendPropertyChanged(LinkedSODNameField);
                }
            }
        }

        [DataMember]
        public DateTime? LinkedSODIssueDate
        {
            get { return _linkedSODIssueDate; }
            set
            {
                if (_linkedSODIssueDate != value)
                {
                    SendPropertyChanging();
                    _linkedSODIssueDate = value;
                    SendPropertyChanged(LinkedSODIssueDateField);
                }
            }
        }

        /// <summary>
        /// The LastSOD trio follows the same rule as the linked trio above. Each value is set and
        /// notified on its own, and nothing here relates the last SOD to the linked one.
        /// </summary>
        [DataMember]
        public Int32? LastSODId
        {
            get
            { return this._lastSODId; }
            set
            {
                if (this._lastSODId != value)
                {
                    SendPropertyChanging();
                    this._lastSODId = value;
                    SendPropertyChanged(LastSODIdField);
                }
            }
        }

        [DataMember]
        public string LastSODName
        {
            get
            {
                return this._lastSODName;
            }
            set
            {
                if (this._lastSODName != value)
                {
                    SendPropertyChanging();
                    this._lastSODName = value;
                    SendPropertyChanged(LastSODNameField);
                }
            }
        }

        [DataMember]
        public DateTime? LastSODIssueDate
        {
            get { return _lastSODIssueDate; }
            set
            {
                if (_lastSODIssueDate != value)
                {
                    SendPropertyChanging();
                    _lastSODIssueDate = value;
                    SendPropertyChanged(LastSODIssueDateField);
                }
            }
        }


        [DataMember]
        public string InsuranceCompanyName
        {
            get { return this._insurancecompanyname; }
            set
            {
                if (this._insurancecompanyname != value)
                {
                    SendPropertyChanging();
                    this._insurancecompanyname = value;
                    SendPropertyChanged(InsuranceCompanyNameField);
                }
            }
        }

        /// <summary>
        /// RequiredInsuranceAmount and InsuranceAmount are independent non-nullable decimals that
        /// default to 0. No comparison between them happens in this class.
        /// </summary>
        [DataMember]
        public decimal RequiredInsuranceAmount
        {
            get { return this._requiredinsuranceamount; }
            set
            {
                if (this._requiredinsuranceamount != value)
                {
                    SendPropertyChanging();
                    this._requiredinsuranceamount = value;
                    SendPropertyChanged(RequiredInsuranceAmountField);
                }
            }
        }

        [DataMember]
        public decimal InsuranceAmount
        {
            get { return _insuranceamount; }
            set
            {
                if (_insuranceamount != value)
                {
                    SendPropertyChanging();
                    _insuranceamount = value;
                    SendPropertyChanged(InsuranceAmountField);
                }
            }
        }

        /// <summary>
        /// InsuranceBonus follows the same decimal rule as the gain figures: 100.0m over 100m is no
        /// change.
        /// </summary>
        [DataMember]
        public decimal InsuranceBonus
        {
            get { return this._insurancebonus; }
            set
            {
                if (this._insurancebonus != value)
                {
                    SendPropertyChanging();
                    this._insurancebonus = value;
                    SendPropertyChanged(InsuranceBonusField);
                }
            }
        }
        [DataMember]
        public string InsuranceNumber
        {
            get
            { return this._insurancenumber; }
            set
            {
                if (this._insurancenumber != value)
                {
                    SendPropertyChanging();
                    this._insurancenumber = value;
                    SendPropertyChanged(InsuranceNumberField);
                }
            }
        }

        /// <summary>
        /// This setter passes a literal equal to ReviseInsuranceRemarkField.
        /// </summary>
        [DataMember]
        public string ReviseInsuranceRemark
        {
            get
            { return this._reviseinsuranceremark; }
            set
            {
                if (this._reviseinsuranceremark != value)
                {
                    SendPropertyChanging();
                    this._reviseinsuranceremark = value;
                    SendPropertyChanged("ReviseInsuranceRemark");
                }
            }
        }

        [DataMember]
        public string InsuranceRemark
        {
            get
            { return this._insuranceremark; }
            set
            {
                if (this._insuranceremark != value)
                {
                    SendPropertyChanging();
                    this._insuranceremark = value;
                    SendPropertyChanged(InsuranceRemarkField);
                }
            }
        }

        /// <summary>
        /// Setting DZO to true twice in a row raises the notifications only on the first
        /// assignment.
        /// </summary>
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
        /// StartDate and EndDate are nullable and unchecked against each other. Either may be null,
        /// and an EndDate before StartDate is accepted.
        /// </summary>
        [DataMember]
        public DateTime? StartDate
        {
            get { return this._startDate; }
            set
            {
                if (this._startDate != value)
                {
                    SendPropertyChanging();
                    this._startDate = value;
                    SendPropertyChanged(StartDateField);
                }
            }
        }

        [DataMember]
        public DateTime? EndDate
        {
            get { return this._endDate; }
            set
            {
                if (this._endDate != value)
                {
                    SendPropertyChanging();
                    this._endDate = value;
                    SendPropertyChanged(EndDateField);
                }
            }
        }

        /// <summary>
        /// InsuranceType is free text. No set of allowed values is enforced here, so any string,
        /// including null or empty, is stored.
        /// </summary>
        [DataMember]
        public string InsuranceType
        {
            get { return this._insuranceType; }
            set
            {
                if (this._insuranceType != value)
                {
                    SendPropertyChanging();
                    this._insuranceType = value;
                    SendPropertyChanged(InsuranceTypeField);
                }
            }
        }

        #endregion
    }
}
