using System.Data.Linq;
using System.Data.SqlClient;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public partial class T_MassMailingRecipient
    {
        /// <summary>
        /// Получен ли документ почтой
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public bool IsReadyForMailDelivery { get; set; }

        /// <summary>
        /// Получен ли документ факсом
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public bool IsReadyForFaxDelivery { get; set; }

        /// <summary>
        /// Краткое (дополнительное) наименование
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string ShortNameExt { get; set; }

        /// <summary>
        /// Адрес (дополнительный)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressExt { get; set; }

        /// <summary>
        /// Email (дополнительный)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailExt { get; set; }

        /// <summary>
        /// ФИО директора (дополнительное)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirectorFIOExt { get; set; }

        /// <summary>
        /// ИНН (дополнительный)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string INNExt { get; set; }


        /// <summary>
        /// Состояние члена СРО
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberStateExt { get; set; }

        /// <summary>
        /// Информация о рассылке для получателя
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MassMailingCaseInfo RecipientMailingInfo { get; set; }
    }
}
