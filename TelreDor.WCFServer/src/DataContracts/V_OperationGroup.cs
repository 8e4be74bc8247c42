/*
 * Carries one operation group's fields plus its operation and guarantee lists, with change
 * notification through the StateEntity base. Each notifying setter returns early when the value is
 * equal. Otherwise it calls SendPropertyChanging, stores the value, then calls SendPropertyChanged
 * with the property's name constant. CargeAmountTotal, PaydTotal and Total are recomputed from
 * OperationList on each read. Their setters ignore the value and only raise notifications, so
 * assigning anything to them tells listeners to read them again. Debt is stored with no
 * notification at all.
 */
namespace TelreDor.WCFServer.DataContracts
{
    using System.Runtime.Serialization;
    using Base;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [DataContract]
    public class V_OperationGroup : StateEntity
    {
        /// <summary>
        /// Names passed to SendPropertyChanged; each must match its property name for listeners to
        /// bind correctly.
        /// </summary>
        public const string IdField = "Id";

        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string SROIdField = "SROId";
        public const string DateField = "Date";
        public const string PurposeField = "Purpose";
        public const string FeeTypeIdField = "FeeTypeId";
        public const string OperationTypeIdField = "OperationTypeId";
        public const string AmountField = "Amount";
        public const string PeriodIdField = "PeriodId";
        public const string PaydAmoundField = "PaydAmound";
        public const string MaturityDateField = "MaturityDate";
        public const string OperationListField = "OperationList";
        public const string GuaranteeListField = "GuaranteeList";
        public const string CargeAmountTotalField = "CargeAmountTotal";
        public const string PaydTotalField = "PaydTotal";
        public const string TotalField = "Total";
        public const string DebtField = "Debt";
        public const string DescriptionField = "Description";

        /// <summary>
        /// Backing fields for the notifying properties.
        /// </summary>
        private int _id;
        private int _sromemberformid;
        private int _sroid;
        private System.DateTime _date;
        private string _purpose;
        private int _feetypeid;
        private int _operationtypeid;
        private decimal _amount;
        private int? _periodId;
        private decimal? _paydAmound;
        private decimal? _debt;
        private DateTime? _maturityDate;
        private string _description;

        /// <summary>
        /// True when GuaranteeLetterCount is above zero; the setter discards its value and raises
        /// nothing, and the property is not a DataMember.
        /// </summary>
        public bool ExistsGuaranteeLetter { get { return GuaranteeLetterCount > 0; } set {  } }

        /// <summary>
        /// Sums AmountView over the operations whose OperationTypeId equals OperationType.Carge,
        /// with ?? 0 turning a null sum into 0. Operations of Carge 100, Carge 50 and Payd 30 give
        /// 150. OperationList must be set, or the Where call throws.
        /// </summary>
        public decimal CargeAmountTotal
        {
            get
            {
                return OperationList.Where(p => p.OperationTypeId == (int?)DAL.Enums.OperationType.Carge).Sum(p => (decimal?)p.AmountView) ?? 0;
            }

            set
            {
                // Both notifications are sent even though nothing is stored, so listeners refresh
                // the computed total.
                this.SendPropertyChanging();
                this.SendPropertyChanged(CargeAmountTotalField);
            }
        }

        public decimal PaydTotal
        {
            get
            {
                // Same as CargeAmountTotal but for OperationType.Payd; the example operations give
                // 30.
                return OperationList.Where(p => p.OperationTypeId == (int?)DAL.Enums.OperationType.Payd).Sum(p => (decimal?)p.AmountView) ?? 0;
            }

            set
            {
                this.SendPropertyChanging();
                this.SendPropertyChanged(PaydTotalField);
            }
        }

        public decimal Total
        {
            get
            {
                // Sums Amount rather than AmountView, over every operation whatever its type;
                // Amounts of 100, 50 and 30 give 180.
                return OperationList.Sum(p => (decimal?)p.Amount) ?? 0;
            }

            set
            {
                this.SendPropertyChanging();
                this.SendPropertyChanged(TotalField);
            }
        }

        /// <summary>
        /// Plain auto-properties from here to GuaranteeLetterCount; changing them raises no
        /// notification.
        /// </summary>
        [DataMember]
        public string OperationPeriod { get; set; }

        [DataMember]
        public List<TelreDor.WCFServer.DAL.T_SROMemberFormOperationGuarantee> GuaranteeList { get; set; }

        [DataMember]
        public List<TelreDor.WCFServer.DAL.T_SROMemberFormOperation> OperationList { get; set; }

        /// <summary>
        /// Drives ExistsGuaranteeLetter.
        /// </summary>
        [DataMember]
        public int GuaranteeLetterCount { get; set; }

        [DataMember]
        public int Id
        {
            get
            {
                return this._id;
            }

            set
            {
                // The equality check keeps a repeated assignment from firing notifications; the
                // changing, assign, changed order lets listeners see the old value first.
                bool unchanged = this._id == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._id = value;
                this.SendPropertyChanged(IdField);
            }
        }

        [DataMember]
        public int SROMemberFormId
        {
            get
            {
                return this._sromemberformid;
            }

            set
            {
                // Same notify-on-change pattern as Id, using SROMemberFormIdField.
                bool unchanged = this._sromemberformid == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._sromemberformid = value;
                this.SendPropertyChanged(SROMemberFormIdField);
            }
        }

        [DataMember]
        public int SROId
        {
            get
            {
                return this._sroid;
            }

            set
            {
                // Same pattern, using SROIdField.
                bool unchanged = this._sroid == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._sroid = value;
                this.SendPropertyChanged(SROIdField);
            }
        }

        [DataMember]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }

            set
            {
                // DateTime equality compares ticks only, so two values that differ only in Kind
                // count as unchanged.
                bool unchanged = this._date == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._date = value;
                this.SendPropertyChanged(DateField);
            }
        }

        [DataMember]
        public string Purpose
        {
            get
            {
                return this._purpose;
            }

            set
            {
                // String == compares contents ordinally, and null equals null, so reassigning the
                // same text is a no-op.
                bool unchanged = this._purpose == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._purpose = value;
                this.SendPropertyChanged(PurposeField);
            }
        }

        [DataMember]
        public int FeeTypeId
        {
            get
            {
                return this._feetypeid;
            }

            set
            {
                // Same pattern, using FeeTypeIdField.
                bool unchanged = this._feetypeid == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._feetypeid = value;
                this.SendPropertyChanged(FeeTypeIdField);
            }
        }

        [DataMember]
        public int OperationTypeId
        {
            get
            {
                return this._operationtypeid;
            }

            // This is the group's own type, separate from each operation's OperationTypeId that
            // the totals filter on.
            set
            {
                bool unchanged = this._operationtypeid == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._operationtypeid = value;
                this.SendPropertyChanged(OperationTypeIdField);
            }
        }

        [DataMember]
        public decimal Amount
        {
            get
            {
                return this._amount;
            }

            set
            {
                // Decimal equality is by value, so changing 1.0m to 1.00m raises no notification.
                bool unchanged = this._amount == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._amount = value;
                this.SendPropertyChanged(AmountField);
            }
        }

        [DataMember]
        public int? PeriodId
        {
            get
            {
                return this._periodId;
            }

            set
            {
                // Lifted int? equality treats null == null as equal and null against 0 as a
                // change.
                bool unchanged = this._periodId == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._periodId = value;
                this.SendPropertyChanged(PeriodIdField);
            }
        }

        [DataMember]
        public decimal? PaydAmound
        {
            get
            {
                return this._paydAmound;
            }

            set
            {
                // Same nullable rule as PeriodId, for decimal.
                bool unchanged = this._paydAmound == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._paydAmound = value;
                this.SendPropertyChanged(PaydAmoundField);
            }
        }

        [DataMember]
        public decimal? Debt
        {
            get
            {
                return this._debt;
            }

            set
            {
                // No equality check and no notifications, unlike the other scalar setters.
                this._debt = value;
            }
        }

        [DataMember]
        public DateTime? MaturityDate
        {
            get
            {
                return this._maturityDate;
            }

            set
            {
                // Nullable DateTime equality: null to null is a no-op, and otherwise ticks decide.
                bool unchanged = this._maturityDate == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._maturityDate = value;
                this.SendPropertyChanged(MaturityDateField);
            }
        }

        [DataMember]
        public string Description
        {
            get
            {
                return this._description;
            }

            set
            {
                // Same ordinal string check as Purpose, using DescriptionField.
                bool unchanged = this._description == value;
                if (unchanged)
                {
                    return;
                }

                this.SendPropertyChanging();
                this._description = value;
                this.SendPropertyChanged(DescriptionField);
            }
        }
    }
}
