/*
 * Reads the Description attribute of an EEducationProgramStudentEducationStatus member and returns
 * its text, or an empty string when the member has none.
 */
using System.ComponentModel;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL.Enums
{
    public static class EEducationProgramStudentEducationStatusExtensions
    {
        public static string ToDescriptionString(this EEducationProgramStudentEducationStatus val)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }

    }
}
