using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Фильтр по реальному прохождению обучения для учебных программ
    /// </summary>
    public enum EEducationProgramSROMemberFormStudentInFact
    {
        /// <summary>
        ///     Все
        /// </summary>
        [Description("Все")]
        All = 0,
        /// <summary>
        ///     В реестре
        /// </summary>
        [Description("Прошел обучение по факту")]
        InFact = 1,
        /// <summary>
        ///     Не в реестре
        /// </summary>
        [Description("Не прошел обучение по факту")]
        NotInFact = 2,
    }
}
