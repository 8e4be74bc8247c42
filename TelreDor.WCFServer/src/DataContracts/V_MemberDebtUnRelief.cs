/*
 * Data contract for one unrelieved-debt row: member form id, optional fellow id, SRO id and name,
 * organization and INN, a nullable debt amount and representative name, phone and email. Each
 * property simply reads or writes its own private backing field, with no checks or conversion. The
 * string constants give the property names for code that refers to columns by name.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_MemberDebtUnRelief : StateEntity
    {
        /// <summary>
        /// Each value must equal the matching property name, so renaming a property means changing
        /// its constant too.
        /// </summary>
        public const string IdField = "Id";
        public const string MemberFormIdField = "MemberFormId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string OrganizationField = "Organization";
        public const string INNField = "INN";
        public const string UnReliefDebtField = "UnReliefDebt";
        public const string RepresentativeField = "Representative";
        public const string RepresentativePhoneField = "RepresentativePhone";
        public const string RepresentativeEmailField = "RepresentativeEmail";

        /// <summary>
        /// Fields carry no DataMember attribute, so the data contract serializer moves the values
        /// through the properties instead.
        /// </summary>
        int _Id;
        int _memberFormId;
        /// <summary>
        /// Nullable, so a row can have no fellow id.
        /// </summary>
        int? _memberFellowId;
        int _sroId;
        string _sroName;
        string _organization;
        string _inn;
        /// <summary>
        /// Nullable, so an unknown debt stays distinct from a zero debt.
        /// </summary>
        decimal? _unReliefDebt;
        string _representative;
        string _representativePhone;
        string _representativeEmail;

        /// <summary>
        /// Every property below is a plain pass-through with no validation, so any value, including
        /// null strings, is stored as given.
        /// </summary>
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        public
        int MemberFormId
        {
            get { return _memberFormId; }
            set { _memberFormId = value; }
        }

        [DataMember]
        public
        int? MemberFellowId
        {
            get { return _memberFellowId; }
            set { _memberFellowId = value; }
        }

        [DataMember]
        public
        int SROId
        {
            get { return _sroId; }
            set { _sroId = value; }
        }

        [DataMember]
        public
        string SROName
        {
            get { return _sroName; }
            set { _sroName = value; }
        }

        [DataMember]
        public
        string Organization
        {
            get { return _organization; }
            set { _organization = value; }
        }

        [DataMember]
        public
        string INN
        {
            get { return _inn; }
            set { _inn = value; }
        }


        [DataMember]
        public
        decimal? UnReliefDebt
        {
            get { return _unReliefDebt; }
            set { _unReliefDebt = value; }
        }

        [DataMember]
        public
        string Representative
        {
            get { return _representative; }
            set { _representative = value; }
        }

        /// <summary>
        /// Email is declared before phone here, but the two members are independent and either may
        /// be null.
        /// </summary>
        [DataMember]
        public
        string RepresentativeEmail
        {
            get { return _representativeEmail; }
            set { _representativeEmail = value; }
        }

        [DataMember]
        public
        string RepresentativePhone
        {
            get { return _representativePhone; }
            set { _representativePhone = value; }
        }
    }    
}
