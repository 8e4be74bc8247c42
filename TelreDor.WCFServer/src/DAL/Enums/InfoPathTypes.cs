/*
 * Kinds of document templates for mass printing. Each value from 1 through 39 appears exactly
 * once, and Test is 777. Declaration order does not follow the numbers, so the numeric value
 * identifies a member, not its position. Display text comes from Description where one is given.
 */
using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление \"Типов файлов и шаблонов для массовой печати\".
    /// </summary>
    /// <remarks>...\InfoPath\..</remarks>
    public enum InfoPathTypes
    {
        /// <summary>
        /// Свидетельство о допуске
        /// </summary>
        [Description("Свидетельство члена СРО")]
        SROMemberCertificate = 1,

        /// <summary>
        /// Свидетельство о соответствии
        /// </summary>
        [Description("Сертификат соответствия")]
        SROMemberConformanceСertificate = 2,
        
        /// <summary>
        /// Приглашение на совет СРО
        /// </summary>
        [Description("Уведомление (приглашение на совет)")]
        SROMemberСouncilInvitation = 3,
        
        
        /// <summary>
        /// This text is shared with RosterExtract, so a Description does not identify a member
        /// uniquely.
        /// </summary>
        [Description("Выписка из реестра")]
        CompanyRegisterAppendix = 4,

        [Description("Уведомление (об оплате взносов)")]
        SROMemberFee = 5,

        [Description("Бюллетень голосования")]
        Bulletin = 6,

        [Description("Уведомление в РТН")]
        RTNInvoice = 7,

        [Description("Страховое уведомление")]
        InsuranceNotice = 8,

        [Description("Окончание даты")]
        WorkerTrainingNotice = 9,

        /// <summary>
        /// Numbering continues at 21; values 10–20 are declared further down.
        /// </summary>
        [Description("Уведомление об оплате")]
        PaymentNotice = 21,

        [Description("Надзор: Приказ")]
        InspectionOrder = 22,

        [Description("Надзор: Уведомление")]
        InspectionNotification = 23,

        [Description("Надзор: Индивидуальная программа")]
        InspectionIndividualProgram = 24,

        [Description("Надзор: Акт")]
        InspectionAct = 25,

        [Description("Надзор: Предписание")]
        InspectionDirection = 26,

        [Description("Надзор: Заключение")]
        InspectionConclusion = 27,

        [Description("Выписка из реестра")]
        RosterExtract = 28,

        [Description("Обоснование выдачи (замены) свидетельства о допуске")]
        Justification = 29,

        /// <summary>
        /// Members 30 to 39 carry no Description attribute, so a lookup of one finds nothing for
        /// them.
        /// </summary>
        InspectionWarning = 30,

        InspectionExcludeOrder = 31,

        InspectionSoDStopNotification = 32,

        DimensionGainRequest = 33,

        DebtsInfo = 34,

        PresidentDecision = 35,

        EducationProgramEducationOrganizationNotification = 36,

        EducationProgramSROMemberFormNotification = 37,

        GeneralMeetingImplementationDecision = 38,

        InvitationPriceCommittee = 39,

        /// <summary>
        /// Test uses 777, which lies outside the 1–39 range of the other members.
        /// </summary>
        [Description("Тестовый шаблон")]
        Test = 777,

        [Description("Опись")]
        Inventory = 10,

        [Description("Согласие")]
        Consent = 11,

        [Description("Приказ о проверке")]
        OrderVerification = 12,

        [Description("Приложение к уведомлению о проверке")]
        AnnexToTheNoticeOfVerification = 13,

        [Description("Индивидуальная программа плановой проверки")]
        IndividualProgramOfRoutineInspection = 14,

        [Description("Запрос на выдачу сертификата")]
        RequestCertificate = 15,

        [Description("Запрос выдачи дипломов и ПК")]
        RequestForTheIssuanceOfDiplomasAndThePK = 16,

        [Description("Запрос в ВУЗ")]
        RequestAUniversity = 17,

        /// <summary>
        /// ActVerification1 is 19 and ActVerification2 is 18. The numbers run opposite to the
        /// names.
        /// </summary>
        [Description("АКТ проверки 1")]
        ActVerification1 = 19,

        [Description("АКТ проверки 2")]
        ActVerification2 = 18,

        [Description("Акт проверки документов")]
        ActVerificationDocuments = 20

    }
}
