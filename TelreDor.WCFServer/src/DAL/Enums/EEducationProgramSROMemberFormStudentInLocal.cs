using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Фильтр по наличию в заявках для учебных программ
    /// </summary>
    public enum EEducationProgramSROMemberFormStudentInLocal
    {
        /// <summary>
        ///     Все
        /// </summary>
        [Description("Все")]
        All = 0,
        /// <summary>
        ///     Есть в реестре
        /// </summary>
        [Description("Есть в оперативных заявках")]
        InLocal = 1,
        /// <summary>
        ///     Нет в реестре
        /// </summary>
        [Description("Нет в оперативных заявках")]
        NotInLocal = 2,
    }
}
