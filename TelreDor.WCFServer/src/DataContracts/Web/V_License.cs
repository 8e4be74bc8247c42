/*
 * Data contract carrying a licence's type, number, date, name and issuer, with all five properties
 * marked DataMember.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DataContracts.Web
{
    [DataContract]
    public class V_License
    {
        [DataMember]
        public LicenceType Type{get;set;}

        [DataMember]
        public string Number{get;set;}

        /// <summary>
        /// Date is a non-nullable DateTime, so a licence without a date is sent as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Date{get;set;}

        [DataMember]
        public string Name{get;set;}

        [DataMember]
        public string GivenBy{get;set;}
    }
}
