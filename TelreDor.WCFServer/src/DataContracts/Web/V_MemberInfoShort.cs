/*
 * Carries a member's summary across the service boundary: identifiers, SRO type and name, member
 * names, INN, OGRN, address, membership and certificate numbers, and decision details. Being a
 * struct, it is copied on assignment, so setting a property on a copy leaves the original as it
 * was.
 */
using System;
using System.Runtime.Serialization;
namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public struct V_MemberInfoShort
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int SROTypeId { get; set; }

        [DataMember]
        public string SROName { get; set; }       
        
        [DataMember]
        public string MemberName { get; set; }

        [DataMember]
        public string MemberFullName { get; set; }

        [DataMember]
        public string INN { get; set; }

        [DataMember]
        public string OGRN { get; set; }
        
        [DataMember]
        public string Adress { get; set; }

        [DataMember]
        public string MemberFellowNumber { get; set; }
       
        [DataMember]
        public string CertificateNumber { get; set; }

        [DataMember]
        public DateTime? CertificateDate { get; set; }

        [DataMember]
        public DateTime? DecisionDate { get; set; }

        [DataMember]
        public string DecisionStatus { get; set; }
    }
}
