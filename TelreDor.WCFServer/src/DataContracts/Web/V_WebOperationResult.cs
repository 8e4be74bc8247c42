/*
 * Two plain data contracts with auto-properties and no logic: an operation outcome holding a
 * success flag, a message and whether the error came from an exception, and a user record with
 * name, password hash, INN and email.
 */
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public class V_WebOperationResult
    {
        [DataMember]
        public bool Success { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public bool ErrorIsException { get; set; }
    }

    [DataContract]
    public class V_EPUserResult
    { 
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string PasswordHash { get; set; }
        [DataMember]
        public string INN{ get; set; }
        [DataMember]
        public string Email { get; set; }
    }
}
