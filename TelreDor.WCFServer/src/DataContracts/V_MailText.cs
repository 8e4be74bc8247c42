/*
 * Data contract for one mail text: a subject, a body, and a flag saying whether the body is HTML.
 */
using System.Data.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract()]
    public class V_MailText
    {
        [DataMember] 
        public string Subject { get; set; }

        [DataMember] 
        public string Body { get; set; }

        [DataMember] 
        public bool IsHtmlBody { get; set; }
    }
}
