namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип системного объекта (T_SYS_Objects.ObjectType)
    /// </summary>
    public enum SystemObjectTypes
    {
        /// <summary>
        ///     Форма
        /// </summary>
        Form = 1
    }
}
