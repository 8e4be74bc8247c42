namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Коды ставок НДС
    /// </summary>
    public enum VATCodesEnum
    {
        /// <summary>
        ///     Ставка 0%
        /// </summary>
        VAT0 = 1,
        /// <summary>
        ///     Ставка 18%
        /// </summary>
        VAT18 = 2
    }
}
