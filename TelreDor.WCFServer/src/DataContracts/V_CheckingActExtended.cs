/*
 * Data contract for an extended checking act. Scalar fields describe the member, its SRO and
 * organization, and two child lists hold gain and debt units; all of these travel through
 * DataMember. Its setters store the value directly, with no comparison or change notification.
 * AmountSum, PaydSum and DebtSum are recomputed from DebtUnits on each read and carry no
 * DataMember, so they are not part of the serialized contract. DebtSumByWord is a separate stored
 * string that nothing here derives from DebtSum.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.Data.Linq;
using System.Linq.Expressions;


namespace TelreDor.WCFServer.DataContracts
{
    [DataContract()]
    public class V_CheckingActExtended : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        private int _Id;
        private int _memberFormId;
        private Nullable<int> _memberFellowId;
        private int _sroId;
        private string _sroName;
        private string _inn;
        private string _organization;
        private Nullable<System.DateTime> _decisionDate;
        private string _debtSumByWord;

        private List<V_CheckingActExtendedGainUnit> _gainUnits;
        /// <summary>
        /// Null until assigned; the sum properties treat a null DebtUnits list as empty and return
        /// 0.
        /// </summary>
        private List<V_CheckingActExtendedDebtUnit> _debtUnits;
        #region Поля
        [DataMember()]
        public int Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
            }
        }

        [DataMember()]
        public int MemberFormId
        {
            get { return this._memberFormId; }
            set
            {
                this._memberFormId = value;
            }
        }

        [DataMember()]
        public Nullable<int> MemberFellowId
        {
            get { return this._memberFellowId; }
            set
            {
                this._memberFellowId = value;
            }
        }

        [DataMember()]
        public int SROId
        {
            get { return this._sroId; }
            set
            {
                this._sroId = value;
            }
        }

        [DataMember()]
        public string SROName
        {
            get { return this._sroName; }
            set
            {
                this._sroName = value;
            }
        }

        [DataMember()]
        public string INN
        {
            get { return this._inn; }
            set
            {
                this._inn = value;
            }
        }

        [DataMember()]
        public string Organization
        {
            get { return this._organization; }
            set
            {
                this._organization = value;
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> DecisionDate
        {
            get { return this._decisionDate; }
            set
            {
                this._decisionDate = value;
            }
        }
          
        /// <summary>
        /// Carried through serialization, but no computed sum here reads it.
        /// </summary>
        [DataMember()]
        public List<V_CheckingActExtendedGainUnit> GainUnits
        {
            get { return this._gainUnits; }
            set
            {
                this._gainUnits = value;
            }
        }

        [DataMember()]
        public List<V_CheckingActExtendedDebtUnit> DebtUnits
        {
            get { return this._debtUnits; }
            set
            {
                this._debtUnits = value;
            }
        }
        /// <summary>
        /// Сумма
        /// </summary>
        public decimal AmountSum
        {
            get
            {
                // Adds the absolute value of every non-null Amount, so negative and positive
                // amounts both raise the total: amounts -100, 50 and null give 150.
                decimal result = 0;

                if (_debtUnits != null)
                {
                    foreach (V_CheckingActExtendedDebtUnit computedDebtUnit in _debtUnits)
                    {
                        if (computedDebtUnit.Amount != null)
                            result += Math.Abs(computedDebtUnit.Amount.Value);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Оплачено
        /// </summary>
        public decimal PaydSum
        {
            get
            {
                // Same rule over Payd: payments 30 and -10 give 40, and a unit with a null Payd
                // adds nothing.
                decimal result = 0;

                if (_debtUnits != null)
                {

                    foreach (V_CheckingActExtendedDebtUnit computedDebtUnit in _debtUnits)
                    {
                        if (computedDebtUnit.Payd != null)
                            result += Math.Abs(computedDebtUnit.Payd.Value);
                    }
                }

                return result;
            }
        }

        public decimal DebtSum
        {
            // Both sums are recomputed on every read; with the figures above this is 150 - 40 =
            // 110. The result turns negative when the absolute payments exceed the absolute
            // amounts.
            get { return AmountSum - PaydSum; }
        }

        /// <summary>
        /// Сумма задолженности строкой
        /// </summary>
        [DataMember()]
        public string DebtSumByWord
        {
            get { return this._debtSumByWord; }
            set
            {
                this._debtSumByWord = value;
            }
        }
        #endregion

        #region Названия полей
        /// <summary>
        /// Наименование поля "Id"
        /// </summary>
        public const string IdField = "Id";

        public const string MemberFormIdField = "MemberFormId";

        public const string MemberFellowIdField = "MemberFellowId";

        public const string SROIdField = "SROId";

        public const string SRONameField = "SROName";

        public const string INNField = "INN";

        public const string OrganizationField = "Organization";

        public const string DecisionDateField = "DecisionDate";

        public const string GainUnitsField = "GainUnits";

        public const string DebtUnitsField = "DebtUnits";
        #endregion

    }
}
