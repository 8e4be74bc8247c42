/*
 * A text box that holds a seven-character weekday mask: position n shows digit n+1 when that day
 * is on and '.' when it is off. Keys 1–7 on the main row or the numeric keypad toggle days,
 * Backspace clears days, Space clears the whole mask, and every other key except the navigation
 * keys is kept out of the text. Text reports an empty string when no days or all seven days are
 * set, and assigning an empty value restores the empty mask.
 */
using db = System.Diagnostics.Debug;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls
{
    public class WeekDaysBox : VKTextBox
    {
        public const string STR_EMPTY = ".......";
        public const string STR_FULL = "1234567";
        
        public WeekDaysBox()
        {
            base.Text = STR_EMPTY;
        }
        public override string Text
        {
            get
            {
                // Both the empty mask and the full mask read as empty, so selecting all days is
                // reported the same way as selecting none.
                if (base.Text == STR_EMPTY || base.Text == STR_FULL)
                    return string.Empty;
                else
                    return base.Text;
            }
            set
            {
                // A non-empty value is stored as given; OnKeyDown indexes positions 0–6, so it
                // depends on the text being seven characters long.
                if (string.IsNullOrEmpty(value))
                    base.Text = STR_EMPTY;
                else
                    base.Text = value;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            char[] s = base.Text.ToCharArray();

            int i;
            if ((e.KeyCode >= Keys.D1) && (e.KeyCode <= Keys.D7))
            {
                // For example, D3 gives i = 2: a '.' there becomes '3', and a '3' goes back to
                // '.'.
                i = e.KeyCode - Keys.D1;

                if (s[i] == '.')
                    s[i] = char.Parse((i + 1).ToString());
                else
                    s[i] = '.';

                base.Text = new string(s);

            }
            // Same toggle for the keypad keys, indexed from NumPad1.
            if ((e.KeyCode >= Keys.NumPad1) && (e.KeyCode <= Keys.NumPad7))
            {
                i = e.KeyCode - Keys.NumPad1;

                if (s[i] == '.')
                    s[i] = char.Parse((i + 1).ToString());
                else
                    s[i] = '.';

                base.Text = new string(s);

            }

            if (e.KeyCode == Keys.Back)
            {
                // Clears every selected position; when nothing is selected, clears the character
                // before the caret, and does nothing at the start of the text.
                for (i = this.SelectionStart; i < this.SelectionStart + this.SelectionLength; i++)
                    s[i] = '.';
                if (this.SelectionLength == 0 && this.SelectionStart != 0)
                    s[this.SelectionStart - 1] = '.';
                
                base.Text = new string(s);
            }

            // Suppressing the key press stops typed characters from being inserted, so only the
            // mask edits above change the text, while arrows, Enter, Escape, Home and End keep
            // their normal behavior.
            if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape && e.KeyCode != Keys.Home && e.KeyCode != Keys.End)
                e.SuppressKeyPress = true;

            // Space was suppressed above and now resets all days to off.
            if (e.KeyCode == Keys.Space)
                base.Text = STR_EMPTY;

            base.OnKeyDown(e);
        }
    }
}
