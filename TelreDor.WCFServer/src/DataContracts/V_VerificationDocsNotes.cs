/*
 * Carries a verification note with its comment and closed state; all three are serialized as data
 * members.
 */
namespace TelreDor.WCFServer.DataContracts
{
    using System;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class V_VerificationDocsNotes
    {
        [DataMember]
        public string Note { get; set; }
        [DataMember]
        public string Comment { get; set; }
        /// <summary>
        /// Closed state is sent as text rather than as a bool.
        /// </summary>
        [DataMember]
        public string IsClosedStr { get; set; }
    }
}
