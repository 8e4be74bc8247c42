/*
 * Carries one row of the member debt relief view over WCF. Its members are the member form and
 * optional fellow it concerns, the SRO with its id and name, the organization and its INN, the
 * relief date and amount, a description and the representative's contact details. Each property
 * reads and writes a private field of its own and adds no checks.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    ///  Представление :  "V_MemberDebtRelief"
    /// </summary>
    [DataContract]
    public class V_MemberDebtRelief : StateEntity
    {       
        #region Field Names
		
        /// <summary>
        /// Each constant holds the exact name of one property below, and the string must change
        /// with the property it names.
        /// </summary>
        public const string IdField = "Id";        
        public const string MemberFormIdField = "MemberFormId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string OrganizationField = "Organization";
        public const string INNField = "INN";
        public const string DateField = "Date";
        public const string ReliefDebtField = "ReliefDebt";
        public const string DescriptionField = "Description";
        public const string RepresentativeField = "Representative";
        public const string RepresentativePhoneField = "RepresentativePhone";
        public const string RepresentativeEmailField = "RepresentativeEmail";
		#endregion
		
		#region Fields
		
		/// <summary>
		/// Only the properties carry DataMember, so the serializer reads values through them rather
		/// than from these fields directly.
		/// </summary>
		private int _Id;
		private int _memberFormId;
		/// <summary>
		/// The fellow id, date and relief amount are the only nullable members, so for them null
		/// means no value, whereas the int ids fall back to zero.
		/// </summary>
		private int? _memberFellowId;
		private int _sroId;
		private string _sroName;
		private string _organization;
		private string _inn;
		private DateTime? _date;
		private decimal? _reliefDebt;
		private string _description;
		private string _representative;
		private string _representativePhone;
		private string _representativeEmail;
		#endregion
		
		#region properties
		
        [DataMember]
        public int Id
        {
			get { return _Id; }
            set { _Id = value; }
        }
        
        [DataMember]
        public int MemberFormId
        {
			get { return _memberFormId; }
            set { _memberFormId = value; }
        }
        
        [DataMember]
        public int? MemberFellowId
        {
			get { return _memberFellowId; }
            set { _memberFellowId = value; }
        }
        
        [DataMember]
        public int SROId
        {
			get { return _sroId; }
            set { _sroId = value; }
        }
        
        [DataMember]
        public string SROName
        {
			get { return _sroName; }
            set { _sroName = value; }
        }
        
        [DataMember]
        public string Organization
        {
			get { return _organization; }
            set { _organization = value; }
        }
        
        [DataMember]
        public string INN
        {
			get { return _inn; }
            set { _inn = value; }
        }
        
        [DataMember]
        public DateTime? Date
        {
			get { return _date; }
            set { _date = value; }
        }
        
        /// <summary>
        /// Decimal keeps the relief amount free of binary rounding.
        /// </summary>
        [DataMember]
        public decimal? ReliefDebt
        {
			get { return _reliefDebt; }
            set { _reliefDebt = value; }
        }
        
        [DataMember]
        public string Description
        {
			get { return _description; }
            set { _description = value; }
        }
        
        [DataMember]
        public string Representative
        {
			get { return _representative; }
            set { _representative = value; }
        }
        
        /// <summary>
        /// With no Order set on DataMember, the serializer writes members alphabetically, so
        /// placing Email before Phone here does not change the wire format.
        /// </summary>
        [DataMember]
        public string RepresentativeEmail
        {
			get { return _representativeEmail; }
            set { _representativeEmail = value; }
        }
        
        [DataMember]
        public string RepresentativePhone
        {
			get { return _representativePhone; }
            set { _representativePhone = value; }
        }    
		
		
		#endregion

    }
}
