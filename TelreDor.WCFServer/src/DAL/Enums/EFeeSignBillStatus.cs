using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статус начисления для работы с ЭЦП счетами
    /// </summary>
    public enum EFeeSignBillStatus
    {
        /// <summary>
        ///     Бухгалтерия. Готово к автоматическому формированию счета на оплату
        /// </summary>
        [Description("Готово к формированию счета")]
        ReadyToCreateBill = 1,
        /// <summary>
        ///     Бухгалтерия. Счет по начислению успешно сформирован, готово к созданию ЭЦП
        /// </summary>
        [Description("Счет сформирован, готово к созданию ЭЦП")]
        BillCreatedReadyForSign = 2,
        /// <summary>
        ///     Бухгалтерия. ЭЦП создано, готов к отправке
        /// </summary>
        [Description("ЭЦП создано, готов к отправке")]
        SignCreatedReadyForMail = 3,
        /// <summary>
        ///     Бухгалтерия. Успешно отправлено
        /// </summary>
        [Description("Успешно отправлено")]
        SuccessBillSignMail = 4,
        /// <summary>
        ///     Бухгалтерия. Ошибка при генерации счета
        /// </summary>
        [Description("Ошибка при генерации счета")]
        ErrorExcelGeneration = 5,
        /// <summary>
        ///     Бухгалтерия. Ошибка при формировании ЭЦП
        /// </summary>
        [Description("Ошибка при создании ЭЦП")]
        ErrorBillSign = 6,
        /// <summary>
        ///     Ошибка при рассылке по e-mail
        /// </summary>
        [Description("Ошибка при отправке по e-mail")]
        BillSignMailError = 7,
        /// <summary>
        ///     Бухгалтерия. Сумма начисления равна нулю
        /// </summary>
        [Description("Ошибка при формировании начисления. Сумма начисления равна нулю")]
        ErrorSumDislocation = 8
    }
}
