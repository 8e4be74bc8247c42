using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тэги для проверок
    /// </summary>
    public enum EInspectionTags
    {
        [Description("По умолчанию")]
        Default = 0
    }
}
