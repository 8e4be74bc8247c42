using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление \"Тип лицензий\"
    /// </summary>
    public enum LicenceType
    {
        License = 1,
        SMK = 2,
        SUP = 3
    }
}
