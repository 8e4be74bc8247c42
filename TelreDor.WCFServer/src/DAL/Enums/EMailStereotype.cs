using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    public enum EMailStereotype
    {
        /// <summary>
        ///     Если обычное письмо, то ставим NoEMail
        /// </summary>
        [Description("Нет стереотипа")]
        None = 1,
        /// <summary>
        ///     Неоплаченные счета на оплату взносов (платежные поручения) в бухгалтерии
        /// </summary>
        [Description("Бухгалтерия. Рассылка счетов на оплату взносов")]
        FeeSignedBill = 2,
    }

}
