namespace TelreDor.Common.Core.Enums
{
    public enum FileUploadEntity
    {
        /// <summary>Лицензия компании</summary>
        T_SROMemberLicence = 1,
        /// <summary>Сотрудник компании</summary>
        T_SROMemberWorker,
        /// <summary>Образование сотрудника компании</summary>
        T_SROMemberWorkerEducation,
        /// <summary>Тренинг сотрудника компании</summary>
        T_SROMemberWorkerTraining,
        /// <summary>Страховки компании</summary>
        T_SROMemberInsurance,
        /// <summary>Opрганизационная документация</summary>
        T_SROMemberFormInformationDocument,
    }
}
