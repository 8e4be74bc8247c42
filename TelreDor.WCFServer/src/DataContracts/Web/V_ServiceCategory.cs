/*
 * Serializable service-category record with id, name, code and an optional Range; as a struct, it
 * is copied on assignment.
 */
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public struct V_ServiceCategory
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public int? Range { get; set; }
    }
}
