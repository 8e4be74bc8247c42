/*
 * Returns the Description attribute text declared on an
 * EEducationProgramSROMemberFormStudentInFact value's enum field, or an empty string when that
 * field carries no such attribute.
 */
using System.ComponentModel;
using System.Reflection;

namespace TelreDor.WCFServer.DAL.Enums
{
    public static class EEducationProgramSROMemberFormStudentInFactExtensions
    {
        public static string ToDescriptionString(this EEducationProgramSROMemberFormStudentInFact val)
        {
            var attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
