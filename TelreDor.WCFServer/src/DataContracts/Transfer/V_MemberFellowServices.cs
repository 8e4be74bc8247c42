/*
 * Transfer contract that pairs the list of additional participants with the list of their
 * services. Both lists hold DAL entity types, so the two sets travel together in one message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts.Transfer
{
    [DataContract]
    public class V_MemberFellowServices
    {
        /// <summary>
        /// Доп. участники
        /// </summary>
        [DataMember]
        public List<DAL.T_MemberFellow> MemberFellowList { get; set; }


        /// <summary>
        /// Список услуг доп. участников
        /// </summary>
        [DataMember]
        public List<DAL.T_MemberFellowService> MemberFellowServiceList { get; set; }
    }
}
