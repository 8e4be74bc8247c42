namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип конвертации в формат быстрой 
    /// </summary>
    public enum MemberFormQuicklyEnum
    {
        /// <summary>
        ///     Добавление новой организации
        /// </summary>
        Created = 1,
        /// <summary>
        ///     Преобразовывание существующего кандидата в Кандидата быстрой заявки
        /// </summary>
        InnerInCandidate = 2,
        /// <summary>
        ///     При отсутвии наружней службы перенос данных с прошлых ЛД на текущие
        /// </summary>
        OutOfData = 3,
    }
}
