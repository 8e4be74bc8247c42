/*
 * A validation attribute that accepts a string only if its length is at most MaxLenght. A null
 * value fails, and a value of any other type throws.
 */
using System.ComponentModel.DataAnnotations;

namespace TelreDor.UI.Core.Attributes.ValidationAttributes
{
    /// <summary>
    /// Валидация по максимальной длине строки
    /// </summary>
    public class FieldMaxLengthAttribute : ValidationAttribute
    {
        #region Attribute values
        /// <summary>
        /// Максимальная длина строки
        /// </summary>
        protected int maxLenght;
        #endregion

        #region Constructors
        /// <summary>
        /// Установить максимальную длину строки
        /// </summary>
        public int MaxLenght 
        {
            get
            {
                return maxLenght;     
            }
            set
            {
                // The limit is counted in characters, and it defaults to 0 when it is never set.
                maxLenght = value;
                
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Реализация валидации
        /// </summary>
        /// <param name="value">Валидируемый параметр</param>
        /// <returns></returns>
        public override bool IsValid(object value)
        {
            // Null is reported as invalid, so this check also makes the field required.
            if (value == null)
                return false;

            if (value is string)
            {
                string str = value as string;
                // For example, with MaxLenght 10, an 11-character string fails and a 10-character
                // string passes.
                if (str.Length > MaxLenght)
                    return false;
                return true;
            }

            // Applying the attribute to a non-text property makes every validation of it throw
            // instead of returning false.
            throw new System.Exception("Ошибка работы валидатора. Поле не является текстовым");
        }

        /// <summary>
        /// Форматированное сообщение ошибки
        /// </summary>
        /// <param name="name">Код сообщения</param>
        /// <returns></returns>
        public override string FormatErrorMessage(string name)
        {

            // The message includes the field's display name and the current limit.
            return string.Format("Максимальная длина поля \"{0}\" должна быть {1} зн.", name, maxLenght);
        
        }
        #endregion   
    }
}
