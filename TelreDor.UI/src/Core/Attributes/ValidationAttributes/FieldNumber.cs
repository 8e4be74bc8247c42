/*
 * A validation attribute that accepts a value only when it is null or already a boxed int; on
 * failure its error message names the field.
 */
using System.ComponentModel.DataAnnotations;

namespace TelreDor.UI.Core.Attributes.ValidationAttributes
{
    using global::System;
    public class FieldNumber : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            // An empty value counts as valid. A string of digits, a long or a decimal is rejected
            // below.
            if (value == null)
                return true;
            if (value is int)
                return true;

            return false;
        }

        public override String FormatErrorMessage(String name)
        {
            return String.Format(
                "Значение поля \"{0}\" должно быть целым числом или не заполнено", name);
        }

    }
}
