/*
 * Holds report keys as const strings, where the Russian text rather than the name is what gets
 * matched. SROMemberCertificate and SROPartneringMemberCertificate share names with FormKeys
 * members but carry different text, so the two classes' keys are not interchangeable. Because the
 * values are const, they are compiled into every caller.
 */
namespace TelreDor.Common.Consts
{
    public static class ReportKeys //увы это, проверяемые константы
    {
        public const string ForDemostation = "Для демонстрации";
        public const string SROCompensation = "Счёт на оплату компенсационного фонда";
        public const string SROTax = "Счёт на оплату членского взноса";
        public const string Aggreement = "Соглашение о вступлении в Некоммерческое партнерство";
        public const string SROMemberCertificate = "Свидетельство члена СРО";
        public const string SROPartneringMemberCertificate = "Свидетельство членства";
        
        public const string SROMemberIncomingDocumentPlugin = "Опись предоставляемых документов";

        public const string SROMemberServices = "Выписка из реестра членов некоммерческого партнёрства саморегулируемой организации";
        public const string SROMemberServicesAppendix   = "Приложение к выписке из реестра членов некоммерческого партнёрства саморегулируемой организации";
	}
}
