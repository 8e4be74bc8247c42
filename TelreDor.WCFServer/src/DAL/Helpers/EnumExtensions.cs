/*
 * Adds GetString to any enum value, returning the text of the value's DescriptionAttribute when
 * its field carries one, and the plain ToString name otherwise.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Helpers
{
    public static class EnumExtensions
    {
        public static string GetString(this Enum e)
        {
            string result = e.ToString();
            FieldInfo fi = e.GetType().GetField(result);
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length > 0)
            {
                // Only the first attribute found is used.
                result = attributes[0].Description;
            }
            return result;
        }
    }

}
