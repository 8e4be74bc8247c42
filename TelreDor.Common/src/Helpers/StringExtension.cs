using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace TelreDor.Common.Helpers
{
    public static class StringExtension
    {
        /// <summary>
        /// Проверяет, равна ли строка null, пуста ли она или состоит только из пробелов
        /// </summary>
        /// <param name="value"></param>
        /// <returns>true - строка null, пустая или из одних пробелов; false - иначе</returns>
        public static bool IsTrimmedNullOrEmpty(this string value)
        {
            if (value == null)
                return true;
            else
                return string.IsNullOrEmpty(value.Trim());
        }

        /// <summary>
        /// Содержит ли входная строка хоть одну букву латинского или русского алфавита
        /// </summary>
        /// <param name="value">входная строка</param>
        public static bool IsContainsChars(this string value)
        {
            if (value == null)
                return false;

            return value.ToLower() != value.ToUpper();
        }

        /// <summary>
        /// Заменяет недопустимые для файла символы в строке
        /// </summary>
        /// <param name="fileName">Имя файла в котором требуется убрать недопустимые символы</param>
        /// <returns>Имя файла без недопустимых для него символов</returns>
        public static string ReplaceFileNameIllegalCharacters(this string fileName)
        {
            string value = fileName;

            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c.ToString(), String.Empty);
            }

            return value;
        }

        /// <summary>
        /// Заменяет в строке символы обычных кавычек на кавычки-ёлочки
        /// </summary>
        /// <param name="input">Строка неё в которой требуется заменить кавычки</param>
        /// <returns>Строка с замененными кавычками</returns>
        /// <remarks>
        /// кавычка отрывающая заменяется на открывающую кавычку-ёлочку
        /// кавычка закрывающая заменяется на закрывающую кавычку-ёлочку
        /// </remarks>
        public static string ReplaceQuotes(this string input)
        {
            if (String.IsNullOrEmpty(input))
                return input;

            string quot1 = "«";
            string quot2 = "»";
            int index = 0;

            //заменяем кавычку после начала строки, пробела или « на открывающую «, остальные на закрывающую »
            while (input.Contains('"'))
            {
                index = input.IndexOf('"');
                input = input.Insert(index, index == 0 || Char.IsWhiteSpace(input[index - 1]) || input[index - 1] == '«' ? quot1 : quot2);
                input = input.Remove(index + 1, 1);
            }
            
            //заменяем последнюю на закрывающую кавычку-ёлочку »
            if (index > 0)
            {
                input = input.Insert(index, quot2);
                input = input.Remove(index + 1, 1);
            }

            return input;
        }
    }
}
