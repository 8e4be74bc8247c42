using System;

namespace TelreDor.Common.Consts
{
    /// <summary>Типы документов</summary>
    [Serializable]
    public enum DocumentStereotypes
    {
        Invalid = -1,
        None = 0,
        Users = 3,
        IncomingDocuments = 4,//Принимаемые документы
        SROMemberWorkerDocuments = 5,
        SROMemberInsurance = 6,
        SROTax = 7,
        SROCompensation = 8,
        Certificate = 9,

        Agreement = 10,
        CertificatePartner = 11,
        EntryApplication = 12,
        IncomingCommitmentDocuments = 13, //Документы из которыех формируется итоговая таблица
        ParameterAgreement = 14,

        EntryApplicationRecomendation = 15,
        MemberFormInformationDocument = 16,

        /// Документ,сформированный на основе договора обезпечения страхования
        /// с поручителем
        OperationGuarantee = 17,

        ElectronicDocuments = 18,
        MassMailingDocuments = 19,
		PresidiumMeetingDocuments = 20,
        InspectionDocuments = 21,
        PresidiumMeetingMemberAnnotation = 22,
        ArbitrationCase = 23,
        CompensationFundExpense = 24,
        SROMemberFormActivity = 25,

        /// Документы сформированные по шаблонам из ЭП.
        AttachedWordTemplateDocuments = 26,
        SROMemberFormLicense = 27,
        SROMemberWorkerEducationDocument = 28,
        SROMemberWorkerTrainingDocument = 29,
        EntryApplicationIncomingDocuments = 30,//Документы из которых формируется таблица Принимаемых документов
        EntryApplicationIncomingCommitmentDocuments = 31,//Таблица Документов, необходимых для формирования Обязательств
        EntryApplicationVerificationDocsHistory = 32,//История формирования актов проверки
        SROMemberFormOrderDocuments = 33,       //Предписания

        LawActDocument = 34,    //Нормативно-правовой акт
        OrderExecutionDocument = 35,    //Документ об исполнении предписания

        ObjectProjectDocument = 36,             //Документ объекта. Используется для заполнения проекта и проектной информации
        InspectionPrescription = 37,            //Предписание проверки
        InspectionOrder = 38,                   //Приказ на проверку
        InspectionIndividualProgam = 39,        //Индивидуальная программа проверки
        InspectionAct = 40,                     //Акт проверки
        InspectionConclusion = 41,              //Подробное заключение
        InspectionWarning = 42,                 //Предупред. о применении мер
        InspectionSoDStopNotification = 43,     //Уведомление о приостановлении дейст. СРО
        InspectionExcludeOrder = 44,            //Приказ об исключении
        InspectionPrescriptionClosureDocument = 45, //Документ об исполнении предписания по проверке

	};
}
