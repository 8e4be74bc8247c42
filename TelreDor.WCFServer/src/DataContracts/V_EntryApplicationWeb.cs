using System.Runtime.Serialization;

using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DataContracts
{
    using System;

    /// <summary>
    /// Информация по заявлениям в кабинете члена.
    /// </summary>
    [DataContract]
    public class V_EntryApplicationWeb
    {
        /// <summary>
        /// Идентификатор.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Идентификатор СРО.
        /// </summary>
        [DataMember]
        public int SROId { get; set; }

        /// <summary>
        /// Cостояние 
        /// </summary>
        [DataMember]
        public EntryApplicationStatus? StatusId { get; set; }

        /// <summary>
        /// Cостояние 
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Тип заявления
        /// </summary>
        [DataMember]
        public EntryApplicationTypes? TypeId { get; set; }

        /// <summary>
        /// Вид заявления
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// ФИО заявителя
        /// </summary>
        [DataMember]
        public string ApplicantFIO { get; set; }

        /// <summary>
        /// Должность заявителя
        /// </summary>
        [DataMember]
        public string ApplicantPosition { get; set; }

        /// <summary>
        /// Как о закупке узнал от заявителя
        /// </summary>
        [DataMember]
        public string ApplicantReason { get; set; }

        /// <summary>
        /// Название компании
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// Рассмотрение на заседании правления дата
        /// </summary>
        [DataMember]
        public DateTime? ProcessDate { get; set; }

        /// <summary>
        /// Дата заявления
        /// </summary>
        [DataMember]
        public DateTime EntryApplicationDate { get; set; }

        /// <summary>
        /// Номер заявления
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// Идентификатор Члена СРО
        /// </summary>
        [DataMember]
        public int? SROMemberId { get; set; }
    }
}
