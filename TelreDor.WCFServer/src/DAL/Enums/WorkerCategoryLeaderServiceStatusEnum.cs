namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статусы руководителя по лицензиям СУ и ОС
    /// </summary>
    public enum WorkerCategoryLeaderServiceStatusEnum
    {
        /// <summary>
        ///     Не определен
        /// </summary>
        None = 0,

        /// <summary>
        ///     Есть только заявленная ОСР
        /// </summary>
        OSROnly = 1,

        /// <summary>
        ///     Есть только заявленная и утвержденная лицензия ОС
        /// </summary>
        OSOnly = 2,

        /// <summary>
        ///     Есть заявленная ОСР и лицензия ОС
        /// </summary>
        OSRAndOS = 3
    }
}
