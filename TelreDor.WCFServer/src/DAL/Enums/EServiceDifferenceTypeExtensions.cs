using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    /// EServiceDifferenceType extensions
    /// </summary>
    public static class EServiceDifferenceTypeExtensions
    {
        /// <summary>
        /// Получает описание значения
        /// </summary>
        /// <param name="val">Значение для получения описания</param>
        /// <returns>Описание или String.Empty, если атрибут в значении отсутсвует</returns>
        public static string ToDescriptionString(this EServiceDifferenceType val)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
