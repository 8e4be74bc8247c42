/*
 * A required-field validation attribute whose error message is a fixed Russian template naming the
 * field that was left empty.
 */
using System.ComponentModel.DataAnnotations;

namespace TelreDor.UI.Core.Attributes.ValidationAttributes
{
    public class FieldRequiredAttribute : RequiredAttribute
    {
        public override string FormatErrorMessage(string name)
        {
            return string.Format("Требуется заполнение поля: {0}", name);
        }   
    }
}
