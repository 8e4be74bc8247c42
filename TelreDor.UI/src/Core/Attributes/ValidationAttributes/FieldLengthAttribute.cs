/*
 * Validates that a value is a string whose length lies between MinLenght (default 0) and MaxLenght
 * (default 100), both inclusive. Null fails validation, and any non-string value throws an
 * exception instead of failing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TelreDor.UI.Core.Attributes.ValidationAttributes
{
    public class FieldLengthAttribute : ValidationAttribute
    {
        protected int maxLenght = 100;

        protected int minLenght;
        public int MaxLenght
        {
            get { return maxLenght; }
            set { maxLenght = value; }
        }

        public int MinLenght
        {
            get { return minLenght; }
            set { minLenght = value; }
        }

        public override bool IsValid(object value)
        {
            if (value == null)
            {
                return false;
            }
            if (value is string)
            {
                var strVal = value as string;

                if (strVal.Length < minLenght || strVal.Length > MaxLenght)
                {
                    return false;
                }
                return true;
            }
            throw new Exception("Ошибка работы валидатора. Поле не является текстовым");
        }

        /// <summary>
        /// The message shows the field name and the current bounds, for example "от 0 до 100" with
        /// the defaults.
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            return string.Format("Длина поля \"{0}\" должна быть от {1} до {2} зн.", name, minLenght, maxLenght);
        }
    }
}
