/*
 * Bundles five lists of T_SROMemberLawJur* entities (info, leaders, workers, functions, partners)
 * into one data contract so they travel in a single reply; each stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_SROMemberLawJur
    {
        #region Свойства

        [DataMember]
        public List<T_SROMemberLawJurInfo> Info { get; set; }

        [DataMember]
        public List<T_SROMemberLawJurLeader> Leaders { get; set; }

        [DataMember]
        public List<T_SROMemberLawJurWorker> Workers { get; set; }

        [DataMember]
        public List<T_SROMemberLawJurFunction> Functions { get; set; }

        [DataMember]
        public List<T_SROMemberLawJurPartners> Partners { get; set; }

        #endregion
    }
}
