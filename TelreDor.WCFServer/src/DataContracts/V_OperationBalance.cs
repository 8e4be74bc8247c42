using System.Runtime.Serialization;

using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{

    [DataContract()]
    public class V_OperationBalance : StateEntity
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Саморегулируемая организация
        /// </summary>
        [DataMember]
        public int SROId { get; set; }
        /// <summary>
        /// Вид оплаты
        /// </summary>
        [DataMember]
        public int FeeTypeId { get; set; }
        /// <summary>
        /// на начало года
        /// </summary>
        [DataMember]
        public decimal AmountBegin { get; set; }
        /// <summary>
        /// Начислено
        /// </summary>
        [DataMember]
        public decimal AmountCarge { get; set; }
        /// <summary>
        /// Оплачено
        /// </summary>
        [DataMember]
        public decimal AmountPayd { get; set; }
        /// <summary>
        /// На конец года
        /// </summary>
        public decimal AmountEnd { get { return (AmountBegin - (AmountCarge - AmountPayd)); } }
    }
}
