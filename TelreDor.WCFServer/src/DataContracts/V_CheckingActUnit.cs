/*
 * View contract for a checking act unit row. It carries payment, member form, SRO, operation type,
 * amount, date and payment number, each a DataMember over a private field, with string constants
 * naming the fields. PaymentShortNumber is computed rather than serialized. It removes the leading
 * characters of the payment number up to the first digit 1–9.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    ///  Представление :  "V_CheckingActUnit"
    /// </summary>
    [DataContract]
    public class V_CheckingActUnit : StateEntity
    {       
        #region Field Names
		
        /// <summary>
        /// Name constants matching the serialized properties; PaymentShortNumber has none because
        /// it is not a data member.
        /// </summary>
        public const string IdField = "Id";        
        public const string PaymentIdField = "PaymentId";
        public const string MemberFormIdField = "MemberFormId";
        public const string SROIdField = "SROId";
        public const string OperationTypeIdField = "OperationTypeId";
        public const string AmountField = "Amount";
        public const string DateField = "Date";
        public const string PaymentNumberField = "PaymentNumber";
		#endregion
		
		#region Fields
		
		private int _Id;
		/// <summary>
		/// Nullable, so a unit without a linked payment is represented by null.
		/// </summary>
		private int? _paymentId;
		private int _memberFormId;
		private int _sroId;
		private int _operationTypeId;
		/// <summary>
		/// Amount and Date are nullable and may be absent in a row.
		/// </summary>
		private decimal? _amount;
		private DateTime? _date;
		private string _paymentNumber;
		#endregion
		
		#region properties
		
        [DataMember]
        public int Id
        {
			get { return _Id; }
            set { _Id = value; }
        }
        
        [DataMember]
        public int? PaymentId
        {
			get { return _paymentId; }
            set { _paymentId = value; }
        }
        
        [DataMember]
        public int MemberFormId
        {
			get { return _memberFormId; }
            set { _memberFormId = value; }
        }
        
        [DataMember]
        public int SROId
        {
			get { return _sroId; }
            set { _sroId = value; }
        }
        
        [DataMember]
        public int OperationTypeId
        {
			get { return _operationTypeId; }
            set { _operationTypeId = value; }
        }
        
        [DataMember]
        public decimal? Amount
        {
			get { return _amount; }
            set { _amount = value; }
        }
        
        [DataMember]
        public DateTime? Date
        {
			get { return _date; }
            set { _date = value; }
        }
        
        [DataMember]
        public string PaymentNumber
        {
			get { return _paymentNumber; }
            set { _paymentNumber = value; }
        }  

	    /// <summary>
	    /// Scans from the start for the first character in the range 1–9 and returns the rest of
	    /// the string from that point. Leading zeros are dropped along with letters and separators,
	    /// because '0' is not in the set. For example, "No-00123" stops at index 5 on '1' and
	    /// yields "123".
	    /// </summary>
	    public string PaymentShortNumber
	    {
            get
            {
                // Null or empty numbers are returned as they are, so the scan below never runs on
                // them.
                if (string.IsNullOrEmpty(_paymentNumber))
                    return _paymentNumber;
                char[] digits = { '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                int i = 0;
                foreach (char c in _paymentNumber)
                {
                    if (digits.Contains(c))
                        break;
                    i++;
                }
                // i reaches the length only when the loop finished without a break, meaning no
                // digit 1–9 exists; "A-000" is therefore returned whole.
                if (i == _paymentNumber.Length)
                    return _paymentNumber;
                var returnValue = _paymentNumber.Substring(i);
                return returnValue;
            }
	    }
		#endregion

    }
}
