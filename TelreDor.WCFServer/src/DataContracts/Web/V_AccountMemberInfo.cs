/*
 * Two web data contracts: a count of applications, and an account view pairing one member form
 * with its list of licenses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public class V_ApplicationNumber
    {
        [DataMember]
        public int NumberOfApplications { get; set; }
    }

    [DataContract]
    public class V_AccountMemberInfo
    {
        [DataMember]
        public V_SROMemberFormWeb MemberForm { get; set; }

        [DataMember]
        public List<V_License> Licenses { get; set; }
    }
}
