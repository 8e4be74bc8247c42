/*
 * Validates that a string value has at least MinLenght characters and builds the error text from
 * the field name and that minimum.
 */
using System;
using db = System.Diagnostics.Debug;
using System.ComponentModel.DataAnnotations;

namespace TelreDor.UI.Core.Attributes.ValidationAttributes
{
    public class FieldMinLengthAttribute : ValidationAttribute
    {
        protected int minLenght;
        public int MinLenght { get { return minLenght; } set { minLenght = value; } }
        /// <summary>
        /// Null fails, and a string shorter than the minimum fails; with MinLenght 3, "ab" is
        /// invalid and "abc" is valid. Any non-string value throws instead of failing.
        /// </summary>
        public override bool IsValid(object value)
        {
            if (value == null) return false;
            if (value is String)
            {
                String s = value as String;
                if (s.Length < minLenght) return false;
                return true;
            }
            throw new Exception("Ошибка работы валидатора. Поле не является текстовым");
        }
        public override string FormatErrorMessage(string name)
        {
            return String.Format("Минимальная длина поля \"{0}\" должна быть {1} зн.", name, minLenght);
        }
    }

}
