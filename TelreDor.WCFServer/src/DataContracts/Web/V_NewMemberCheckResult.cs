/*
 * Outcome of a new-member check: whether the member exists, and its id.
 */
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public class V_NewMemberCheckResult
    {
        [DataMember]
        public bool MemberAlreadyExists { get; set; }

        [DataMember]
        public int? SroMemberId { get; set; }
    }
}
