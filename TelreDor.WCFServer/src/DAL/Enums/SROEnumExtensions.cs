/*
 * Returns the Description attribute text of an SROEnum member, or an empty string when it has
 * none; an unnamed numeric value makes GetField return null and the call throws.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    public static class SROEnumExtensions
    {
        public static String ToDescriptionString(this SROEnum val)
        {
            var attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
