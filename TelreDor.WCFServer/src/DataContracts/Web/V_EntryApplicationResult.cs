/*
 * Reply to an entry application: a message, the application and member data, a list of services,
 * and a result code from EntryApplicationErrorCodes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public class V_EntryApplicationResult
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public V_EntryApplicationWeb Application { get; set; }

        [DataMember]
        public V_SROMemberFormWeb MemberInfo { get; set; }

        [DataMember]
        public List<V_Service> Services { get; set; }

        [DataMember]
        public EntryApplicationErrorCodes ResultCode { get; set; }
    }
}
