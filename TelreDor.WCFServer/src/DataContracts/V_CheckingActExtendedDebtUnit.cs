/*
 * Serializable row of identifiers, a month label, and amount, paid and debt figures. Each property
 * is a plain backing-field accessor paired with a constant holding the property's name for lookup
 * by string. Its setters raise no change notifications, unlike V_MemberEntryServiceCount.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// "V_CheckingActExtendedDebtUnit"
    ///"QueryDisplayName": "V_CheckingActExtendedDebtUnit"
    /// </summary>
    [DataContract]
    public class V_CheckingActExtendedDebtUnit : Base.StateEntity
    {
        /// <summary>
        /// The constant equals the property name, so renaming the property without changing this
        /// string makes anything locating the property by it miss.
        /// </summary>
        public const string IdField = "Id";
        private int _Id;
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        #region MemberFormId
        public const string MemberFormIdField = "MemberFormId";
        private int _memberFormId;
        [DataMember]
        public int MemberFormId
        {
            get { return _memberFormId; }
            set { _memberFormId = value; }
        }
        #endregion


        #region MemberFellowId
        public const string MemberFellowIdField = "MemberFellowId";
        /// <summary>
        /// Nullable, unlike MemberFormId and SROId, so a row can lack a fellow id, while the other
        /// two ids fall back to 0 when unset.
        /// </summary>
        private Nullable<int> _memberFellowId;
        [DataMember]
        public Nullable<int> MemberFellowId
        {
            get { return _memberFellowId; }
            set { _memberFellowId = value; }
        }
        #endregion
        #region SROId
        public const string SROIdField = "SROId";
        private int _sroId;
        [DataMember]
        public int SROId
        {
            get { return _sroId; }
            set { _sroId = value; }
        }
        #endregion


        #region Month
        public const string MonthField = "Month";
        /// <summary>
        /// Month is held as text rather than a date, so sorting or comparing rows by it follows
        /// string order.
        /// </summary>
        private string _month;
        [DataMember]
        public string Month
        {
            get { return _month; }
            set { _month = value; }
        }
        #endregion


        #region Amount
        public const string AmountField = "Amount";
        private Nullable<decimal> _amount;
        [DataMember]
        public Nullable<decimal> Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        #endregion


        #region Payd
        public const string PaydField = "Payd";
        private Nullable<decimal> _payd;
        [DataMember]
        public Nullable<decimal> Payd
        {
            get { return _payd; }
            set { _payd = value; }
        }
        #endregion


        #region Debt
        public const string DebtField = "Debt";
        /// <summary>
        /// Debt is stored as delivered and is not computed from Amount and Payd here, so nothing in
        /// this class keeps the three consistent.
        /// </summary>
        private Nullable<decimal> _debt;
        [DataMember]
        public Nullable<decimal> Debt
        {
            get { return _debt; }
            set { _debt = value; }
        }
        #endregion


        #region Description
        public const string DescriptionField = "Description";
        private string _description;
        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion
    }
}
