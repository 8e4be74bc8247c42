/*
 * Carries one member form together with its child-record changes. The changes are split per kind
 * into added, updated and deleted lists of licences, incoming documents, workers and insurances.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class S_SROMember
    {
        /// <summary>
        /// The form entity itself; the lists below hold its related rows, grouped by the kind of
        /// change.
        /// </summary>
        [DataMember]
        public T_SROMemberForm SROMemberForm { get; set; }

        [DataMember]
        public List<T_SROMemberLicence> AddedLicences { get; set; }

        [DataMember]
        public List<T_SROMemberLicence> UpdatedLicences { get; set; }

        [DataMember]
        public List<T_SROMemberLicence> DeletedLicences { get; set; }

        /// <summary>
        /// Incoming documents have only added and updated lists, so this contract cannot express
        /// their removal.
        /// </summary>
        [DataMember]
        public List<T_SROMemberIncomingDocument> AddedIncomingDocuments { get; set; }

        [DataMember]
        public List<T_SROMemberIncomingDocument> UpdatedIncomingDocuments { get; set; }

        [DataMember]
        public List<T_SROMemberWorker> AddedWorkers { get; set; }

        [DataMember]
        public List<T_SROMemberWorker> UpdatedWorkers { get; set; }

        [DataMember]
        public List<T_SROMemberWorker> DeletedWorkers { get; set; }

        [DataMember]
        public List<T_SROMemberInsurance> AddedInsurances { get; set; }

        [DataMember]
        public List<T_SROMemberInsurance> UpdatedInsurances { get; set; }

        [DataMember]
        public List<T_SROMemberInsurance> DeletedInsurances { get; set; }
    }
}
