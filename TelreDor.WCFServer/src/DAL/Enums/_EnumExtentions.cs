/*
 * Two extension classes let a MemberWorkerCategoryType or
 * EEducationProgramSROMemberFormStudentInLocal value return the text of the DescriptionAttribute
 * on its enum member, or an empty string when the member has none.
 */
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;
using System.Reflection;
using System.ComponentModel;


namespace TelreDor.WCFServer.DAL.Enums
{
	/// <summary>
	/// Перечисление "MemberWorkerCategoryType" 
	/// </summary>
    public static class MemberWorkerCategoryTypeExtensions
    {
        public static string ToDescriptionString(this MemberWorkerCategoryType val)
        {
            // Reflection looks up the enum field whose name equals val.ToString(). The value must
            // be a single named member: for any other value that text matches no field, and
            // GetField returns null before GetCustomAttributes is reached.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
	/// <summary>
	/// Перечисление "EducationProgramSROMemberFormStudentInLocal" 
	/// </summary>
    public static class EEducationProgramSROMemberFormStudentInLocalExtensions
    {
        public static string ToDescriptionString(this EEducationProgramSROMemberFormStudentInLocal val)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
