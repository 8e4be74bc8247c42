namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Формат документа, формируемого на основании приказа о проведении проверки
    /// </summary>
    public enum EOrderExecutionType 
    {
        /// <summary>
        ///     Заключение
        /// </summary>
        Conclusion = 1,
        /// <summary>
        ///     Пакет документов
        /// </summary>
        DocPack = 2,
        /// <summary>
        ///     Предостережение о недопустимости нарушений
        /// </summary>
        Warning = 3
    }
}
