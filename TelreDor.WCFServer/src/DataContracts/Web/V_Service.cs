/*
 * A serializable value type that describes a service by name, code and category, with an optional
 * Id and range.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public struct V_Service
    {
        [DataMember]
        public Nullable<int> Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public int CategoryId { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public Nullable<int> Range { get; set; }
    }
}
