using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    ///Информация о судебных разбирательствах Членов Саморегулируемой Организации
    /// </summary>
    [DataContract]
    public class V_SROMemberCourtCase
    {
        /// <summary>
        /// Сведения о судебных разбирательствах
        /// </summary>
        [DataMember]
        public List<DAL.T_SROMemberLawCourtCase> CourtCase { get; set; }

        /// <summary>
        /// История изменений по сведению о судебных разбирательствах.
        /// </summary>
        [DataMember]
        public List<DAL.T_SROMemberLawCourtCaseHistory> CourtCaseHistory { get; set; }
    }
}
