/*
 * Training outcome codes 1–3. Each Description holds the Russian display text: not trained,
 * trained, did not finish.
 */
using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статус обучения
    /// </summary>
    public enum EEducationProgramStudentEducationStatus
    {
        [Description("Не проходил обучение")]
        Canceled = 1,
        [Description("Прошел обучение")]
        Succeed = 2,
        [Description("Не завершил обучение")]
        Failed = 3,
    }
}
