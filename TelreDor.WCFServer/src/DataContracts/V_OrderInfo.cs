using System;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Информация о распоряжении
    /// </summary>
    public class V_OrderInfo
    {
        public string AggreementNumber { get; set; }

        public string CertificateNumber { get; set; }

        public DateTime? AggreementDate { get; set; }

        public DateTime? CertificateDate { get; set; }

        public DateTime? CertificateCouncilDecisionDate { get; set; }

        /// <summary>
        /// Создать договор о членстве
        /// </summary>
        public bool IsCreatePartneringCertificate { get; set; }
        /// <summary>
        /// Создать свидетельств о допуске
        /// </summary>
        public bool IsCreateCertificate { get; set; }
        /// <summary>
        /// Создать внесения в реестр членов
        /// </summary>
        public bool IsCreateAggreement { get; set; }
        /// <summary>
        /// Идентификатор осуществленного вступления в СРО
        /// </summary>
        public int MemberFellowId { get; set; }

        /// <summary>
        /// Идентификатор заявки на вступление в СРО
        /// </summary>
        public int EntryApplicationId { get; set; }

    }
}
