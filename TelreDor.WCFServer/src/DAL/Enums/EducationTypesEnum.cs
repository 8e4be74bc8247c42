namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление \"Тип образования\"
    /// </summary>
    public enum EducationTypesEnum
    {
        Higher = 1,
        High = 2,
        Training = 3
    }
}
