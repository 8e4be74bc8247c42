namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип сущности, для которой генерится порядковый номер
    /// </summary>
    public enum EnumeratorType
    {
        SROMember = 1,
    }
}
