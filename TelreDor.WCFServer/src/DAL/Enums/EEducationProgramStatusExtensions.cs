/*
 * Extension for EEducationProgramStatus values that returns the text of the DescriptionAttribute
 * on the matching enum field, or an empty string when that field has none.
 */
using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    /// Статус образовательной программы
    /// </summary>
    public static class EEducationProgramStatusExtensions
    {
        /// <summary>
        /// Получить описание статуса
        /// </summary>
        /// <param name="val"></param>
        public static string ToDescriptionString(this EEducationProgramStatus val)
        {
            // Finds the enum field by the name that ToString produces, then reads only
            // DescriptionAttribute instances declared on that field, without inherited ones.
            var attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            // When several descriptions are present, only the first one is used.
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
