/*
 * Data contract for a checking-act row sent over WCF. Stored fields travel as DataMembers, while
 * the bookkeeper abbreviation, final sum, debtor name and per-side unit totals are computed on
 * read and are not serialized. FinalSum combines SaldoBefore with SROUnitDebitSum and
 * SROUnitCreditSum, and both of those walk Units. DebtFor in turn depends on the sign of FinalSum.
 * Nothing is cached, so each read recomputes from the current field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Linq.Mapping;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_CheckingAct : StateEntity
    {
        /// <summary>
        /// These constants hold the property names as strings so that callers can refer to columns
        /// by name.
        /// </summary>
        public const string IdField = "Id";
        public const string MemberFormIdField = "MemberFormId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string SROBookKeeperField = "SROBookKeeper";
        public const string OrganizationField = "Organization";
        public const string SaldoBeforeField = "SaldoBefore";
        public const string SaldoAfterField = "SaldoAfter";
        public const string FinalSumByWordField = "FinalSumByWord";
        public const string FirstDateField = "FirstDate";
        public const string FirstDateMonthField = "FirstDateMonth";
        public const string LastDateField = "LastDate";
        public const string LastDateMonthField = "LastDateMonth";
        public const string UnitsField = "Units";

        int _Id;
        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        int _memberFormId;
        [DataMember]
        public int MemberFormId
        {
            get { return this._memberFormId; }
            set { this._memberFormId = value; }
        }

        /// <summary>
        /// Nullable, unlike MemberFormId, so an act may carry no fellow id.
        /// </summary>
        int? _memberFellowId;
        [DataMember]
        public int? MemberFellowId
        {
            get { return this._memberFellowId; }
            set { this._memberFellowId = value; }
        }

        int _sroId;
        [DataMember]
        public int SROId
        {
            get { return this._sroId; }
            set { this._sroId = value; }
        }

        string _sroName;
        [DataMember]
        public string SROName
        {
            get { return this._sroName; }
            set { this._sroName = value; }
        }

        string _sroBookKeeper;
        [DataMember]
        public string SROBookKeeper
        {
            get { return this._sroBookKeeper; }
            set { this._sroBookKeeper = value; }
        }

        /// <summary>
        /// Shortens the bookkeeper name to a surname plus initials, taking the first letter after
        /// the first space and the first letter after the last space. For example, "Surname First
        /// Middle" becomes "Surname F. M." and "Surname First" becomes "Surname F.". It is not a
        /// DataMember, so it is computed wherever the object is read.
        /// </summary>
        public string SROBookKeeperII
        {
            get
            {
                // A null or empty value, or one that contains a dot, is treated as already
                // abbreviated and returned unchanged.
                if (string.IsNullOrEmpty(this._sroBookKeeper) || this._sroBookKeeper.Contains("."))
                {
                    return this._sroBookKeeper;
                }

                string sroBookKeeper = this._sroBookKeeper.Trim();
                string surname = string.Empty;
                string num1 = string.Empty;
                string num2 = string.Empty;

                int index1 = sroBookKeeper.IndexOf(" ");
                int index2 = sroBookKeeper.LastIndexOf(" ");

                // After Trim, a found space is never at position 0. With no space at all the
                // surname stays empty, so a single word makes the property return an empty string.
                if (index1 > 0)
                {
                    surname = sroBookKeeper.Substring(0, index1);

                    if (index1 < sroBookKeeper.Length - 1)
                    {
                        num1 = sroBookKeeper.Substring(index1 + 1, 1) + ".";
                    }

                    // A second initial is taken only when the last space differs from the first,
                    // so a two-word name yields one initial and any middle words of a longer name
                    // are skipped.
                    if ((index2 > index1) && (index2 < sroBookKeeper.Length - 1))
                    {
                        num2 = sroBookKeeper.Substring(index2 + 1, 1) + ".";
                    }
                }

                string returnResult = surname;
                if (!string.IsNullOrEmpty(returnResult)
                    && !string.IsNullOrEmpty(num1))
                {
                    returnResult = returnResult + " " + num1;
                    if (!string.IsNullOrEmpty(num2))
                    {
                        returnResult = returnResult + " " + num2;
                    }
                }

                return returnResult;
            }
        }

        string _organization;
        [DataMember]
        public string Organization
        {
            get { return this._organization; }
            set { this._organization = value; }
        }

        decimal? _saldoBefore;
        [DataMember]
        public decimal? SaldoBefore
        {
            get { return this._saldoBefore; }
            set { this._saldoBefore = value; }
        }

        decimal? _saldoAfter;
        [DataMember]
        public decimal? SaldoAfter
        {
            get { return this._saldoAfter; }
            set { this._saldoAfter = value; }
        }

        string _finalSumByWord;
        [DataMember]
        public string FinalSumByWord
        {
            get { return this._finalSumByWord; }
            set { this._finalSumByWord = value; }
        }

        /// <summary>
        /// FirstDate and LastDate are non-nullable, so an unset value reads as default(DateTime)
        /// rather than null.
        /// </summary>
        DateTime _firstDate;
        [DataMember]
        public DateTime FirstDate
        {
            get { return this._firstDate; }
            set { this._firstDate = value; }
        }

        string _firstDateMonth;
        [DataMember]
        public string FirstDateMonth
        {
            get { return this._firstDateMonth; }
            set { this._firstDateMonth = value; }
        }

        DateTime _lastDate;
        [DataMember]
        public DateTime LastDate
        {
            get { return this._lastDate; }
            set { this._lastDate = value; }
        }

        string _lastDateMonth;
        [DataMember]
        public string LastDateMonth
        {
            get { return this._lastDateMonth; }
            set { this._lastDateMonth = value; }
        }

        /// <summary>
        /// May be null; both unit sums treat null as having no units.
        /// </summary>
        List<V_CheckingActUnit> _units;
        [DataMember]
        public List<V_CheckingActUnit> Units
        {
            get { return this._units; }
            set { this._units = value; }
        }

        /// <summary>
        /// Opening balance (0 if SaldoBefore is null) plus the debit total minus the credit total.
        /// For example, SaldoBefore 100, debits 50 and credits 30 give 120. SaldoAfter is not used
        /// here.
        /// </summary>
        public decimal FinalSum
        {
            get
            {
                decimal result = 0;

                if (this._saldoBefore.HasValue)
                {
                    result = result + this._saldoBefore.Value;
                }

                result = result + this.SROUnitDebitSum - this.SROUnitCreditSum;

                return result;
            }
        }

        public string DebtFor
        {
            get
            {
                // Only a strictly positive sum names the SRO; a zero or negative sum names the
                // Organization.
                if (this.FinalSum > 0)
                    return this._sroName;
                else
                    return this._organization;
            }
        }

        /// <summary>
        /// Sums the absolute Amounts of units with OperationTypeId 1, so a stored -40 adds 40. Null
        /// Amounts add 0, and units of any other type are ignored.
        /// </summary>
        public decimal SROUnitDebitSum
        {
            get
            {
                decimal result = 0;

                if (this.Units != null)
                {
                    foreach (var unit in this.Units)
                    {
                        if (unit.OperationTypeId == 1)
                        {
                            result = result + (unit.Amount != null ? Math.Abs(unit.Amount.Value) : 0);
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Same walk as SROUnitDebitSum, but for OperationTypeId 2. Because both sums use absolute
        /// values, the sign stored on an Amount never affects FinalSum.
        /// </summary>
        public decimal SROUnitCreditSum
        {
            get
            {
                decimal result = 0;

                if (this.Units != null)
                {
                    foreach (var unit in this.Units)
                    {
                        if (unit.OperationTypeId == 2)
                        {
                            result = result + (unit.Amount != null ? Math.Abs(unit.Amount.Value) : 0);
                        }
                    }
                }

                return result;
            }
        }
    }
}
