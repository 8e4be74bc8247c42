/*
 * Extends the list-modification contract for document binding headers with the caller's
 * UserContext, serialized as one more data member.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.Common;

namespace TelreDor.WCFServer.DataContracts
{
    [Serializable]
    [DataContract]
    public class S_DocumentBindingModificationCustom: S_ListModifications<S_DocumentBindingHeaderCustom>
    {
        [DataMember]
        public UserContext UserContext { get; set; }
    }
}
