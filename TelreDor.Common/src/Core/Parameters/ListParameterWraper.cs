/*
 * Wraps a list as one data member, and KnownType lets the serializer accept Parameter objects
 * where only object is declared.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TelreDor.Common.Core.Parameters
{
    [KnownType(typeof(Parameter))]
    [DataContract]
    public class ListParameterWraper<T>
    {
        [DataMember]
        public List<T> List { get; set; }
        public ListParameterWraper(List<T> list)
        {
            List = list;
        }
    }
}
