namespace TelreDor.WCFServer.DAL.Enums
{
    public enum MailingTypes
    {
        /// <summary>
        ///     Типа не задано - нет факса и нет почты
        /// </summary>
        None = 0,
        /// <summary>
        ///     Есть только электронная почта у адресата
        /// </summary>
        EMail = 1,
        /// <summary>
        ///     Есть только номер факса у адресата
        /// </summary>
        Fax = 2,
        /// <summary>
        ///     Есть и электронная почта и номер факса у адресата
        /// </summary>
        Both = 3
    }
}
