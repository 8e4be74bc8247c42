namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Типы взносов
    /// </summary>
    public enum FeeType
    {
        /// <summary>
        ///     Не определен
        /// </summary>
        Unknown = 0,
        /// <summary>
        ///     Встулительный взнос
        /// </summary>
        EnterFee = 1,
        /// <summary>
        ///     Компенсационный фонд
        /// </summary>
        CompensationFee = 2,
        /// <summary>
        ///     Членские взносы
        /// </summary>
        MemberFee = 3,
        /// <summary>
        ///     Страховой взнос
        /// </summary>
        InsuranceFee = 4,
        DebtRelief = 5,
        TotalOrder = 6
    }

    public enum OperationType
    {
        /// <summary>
        ///     Не определено (ничего не делать)
        ///     Например, при возмещении ущерба - сейчас
        ///     не высчитываем полный взнос с учетом
        ///     неоплаченных ранее взносов
        /// </summary>
        None = 0,
        /// <summary>
        ///     Начисление + Взнос в возмещение ущерба
        /// </summary>
        Carge = 1,
        /// <summary>
        ///     Оплата
        /// </summary>
        Payd = 2,
        /// <summary>
        ///     Возмещение ущерба как тип операции
        /// </summary>
        DebtRelief = 3
    }
}
