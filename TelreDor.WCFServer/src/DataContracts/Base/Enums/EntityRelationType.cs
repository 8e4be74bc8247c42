namespace TelreDor.WCFServer.DataContracts.Base.Enums
{
    /// <summary>
    ///     Тип связи добавляемой сущности
    /// </summary>
    public enum EntityRelationType
    {
        /// <summary>
        ///     Нет связи
        /// </summary>
        None = 0,
        /// <summary>
        ///     266-267
        /// </summary>
        OneToOne = 1,
        /// <summary>
        ///     264-267  массив Name -> массив Surname
        /// </summary>
        OneToMany = 2,
        /// <summary>
        ///     266-268 Name-> Surname
        /// </summary>
        OneToOneInArray = 3
    }
}
