using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Base;


namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Факт специалистов по участникам СРО
    /// </summary>
    public class V_SROMemberWorkerFactCount
    {
        /// <summary>
        /// Идентификатор услуги
        /// </summary>
        [DataMember]
        public int? ServiceId { get; set; }

        /// <summary>
        /// Идентифкатор вида услуг
        /// </summary>
        [DataMember]
        public int ServiceCategoryId { get; set; }

        /// <summary>
        /// Признак входит ли специалист в состав СРО
        /// </summary>
        [DataMember]
        public bool IsGeneral { get; set; }

        /// <summary>
        /// Идентификатор категории специалиста
        /// </summary>
        [DataMember]
        public int? WorkerCategoryId { get; set; }

        /// <summary>
        /// Глобальный идентификатор мастера
        /// </summary>
        [DataMember]
        public Guid WorkerGid { get; set; }
    }
}
