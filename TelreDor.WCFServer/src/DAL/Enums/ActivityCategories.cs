namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Категории основной деятельности
    /// </summary>
    public enum ActivityCategories
    {
        Primary = 1,
        Secondary = 2
    }
    
}
