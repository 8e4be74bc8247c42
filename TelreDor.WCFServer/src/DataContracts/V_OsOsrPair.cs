/*
 * Holds two flags, IsOS and IsOSR, with string constants naming them; the class is marked for
 * binary serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    [Serializable]
    public class V_OsOsrPair
    {
        public const string IsOSField = "IsOS";
        public const string IsOSRField = "IsOSR";

        [DataMember]
        public bool IsOS { get; set; }

        [DataMember]
        public bool IsOSR { get; set; }
    }
}
