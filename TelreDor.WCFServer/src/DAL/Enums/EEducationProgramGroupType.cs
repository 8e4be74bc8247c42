using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Группировка в списке учебных программ
    /// </summary>
    public enum EEducationProgramGroupType
    {
        /// <summary>
        ///     По программе
        /// </summary>
        [Description("1.Учебный поток 2.Организация")]
        ByEducationProgramThenByOrganization = 1,
        /// <summary>
        ///     По организации
        /// </summary>
        [Description("1.Организация 2.Учебный поток")]
        ByOrganizationThenByEducationProgram = 2,
    }
}
