/*
 * A text box that filters typed characters against the current culture's group separator, decimal
 * separator and negative sign. Any other character is rejected by setting Handled. Only keystrokes
 * are filtered: text that is pasted or assigned in code is not checked.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Поле ввода числа: принимает цифры, разделители и (если разрешено) знак минус.
    /// Десятичный разделитель принимается, только если DecimalLength больше нуля.
    /// </summary>
    public class NumericEditBox : TextBox
    {
        private int _decimalLength;
        private bool _allowNegative = true;

        [DefaultValue(0)]
        public int DecimalLength
        {
            get { return _decimalLength; }
            set { _decimalLength = value; }
        }

        [DefaultValue(true)]
        public bool AllowNegative
        {
            get { return _allowNegative; }
            set { _allowNegative = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters, such as Backspace and the Ctrl+C/Ctrl+V codes, pass along with
            // digits.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;

            NumberFormatInfo fi = CultureInfo.CurrentCulture.NumberFormat;
            string key = e.KeyChar.ToString();
            // The group separator is accepted anywhere and any number of times.
            if (key == fi.NumberGroupSeparator)
                return;
            // With "," as the separator and Text "12,5", a second "," is rejected. The check looks
            // at the whole Text, so it rejects even when the selection being replaced holds the
            // separator.
            if (key == fi.NumberDecimalSeparator && _decimalLength > 0 && !Text.Contains(fi.NumberDecimalSeparator))
                return;
            // Minus is accepted only with the caret at position 0 and no sign already there. For
            // example, Text "5" with the caret at 0 becomes "-5".
            if (key == fi.NegativeSign && _allowNegative && SelectionStart == 0 && !Text.StartsWith(fi.NegativeSign))
                return;
            e.Handled = true;
        }
    }
}
