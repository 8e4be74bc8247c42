/*
 * Serializable value type carrying extended information about a member: the SRO type and name, the
 * short and full member names, INN, OGRN, address, fellow and certificate numbers, certificate and
 * decision dates, decision status, and lists of services and of empty categories.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web
{
    /// <summary>
    /// Расширеная информация о участниках
    /// </summary>
    [DataContract]
    public struct V_MemberInfoFull
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Тип СРО
        /// </summary>
        [DataMember]
        public int SROTypeId { get; set; }

        /// <summary>
        /// Название СРО
        /// </summary>
        [DataMember]
        public string SROName { get; set; }

        /// <summary>
        /// Краткое имя участника
        /// </summary>
        [DataMember]
        public string MemberName { get; set; }

        /// <summary>
        /// Полное имя участника
        /// </summary>
        [DataMember]
        public string MemberFullName { get; set; }

        [DataMember]
        public string INN { get; set; }

        [DataMember]
        public string OGRN { get; set; }

        [DataMember]
        public string Adress { get; set; }

        [DataMember]
        public string MemberFellowNumber { get; set; }

        [DataMember]
        public string CertificateNumber { get; set; }

        /// <summary>
        /// The certificate and decision dates are nullable, so a member without them serializes
        /// null instead of a default date.
        /// </summary>
        [DataMember]
        public DateTime? CertificateDate { get; set; }

        [DataMember]
        public DateTime? DecisionDate { get; set; }

        [DataMember]
        public string DecisionStatus { get; set; }

        /// <summary>
        /// Because this is a struct, copies of a value share the same List instances, so a change
        /// made through one copy shows in the others. A default value has both lists null.
        /// </summary>
        [DataMember]
        public List<V_Service> ServiceList { get; set; }

        [DataMember]
        public List<V_ServiceCategory> EmptyCategoryList { get; set; }
    }
}
