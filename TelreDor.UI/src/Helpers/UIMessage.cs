/*
 * The program's own message box: a DesignForm with the message, the system icon of the given
 * MessageBoxIcon and the buttons of the given MessageBoxButtons. ShowDialog returns the
 * DialogResult of the button pressed.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.UI.Core.Forms
{
    public class UIMessage : DesignForm
    {
        /// <summary>
        /// Builds the layout in code: an optional icon at the left, the message label beside it, a
        /// button strip docked at the bottom, then a client size computed from the label's
        /// preferred size.
        /// </summary>
        public UIMessage(string title, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = title;
            Resizeable = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            Icon systemIcon = GetSystemIcon(icon);
            // The text starts at 56 with an icon, which is the 12 margin plus the 32-pixel icon
            // plus a 12 gap, or at 12 without one.
            int textLeft = systemIcon == null ? 12 : 56;
            if (systemIcon != null)
            {
                Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Size = new Size(32, 32), Location = new Point(12, Padding.Top + 12) });
            }

            // MaximumSize width 420 with height 0 wraps long text at 420 pixels and lets the label
            // grow downward without limit.
            Label label = new Label { Text = message, AutoSize = true, MaximumSize = new Size(420, 0), BackColor = Color.Transparent, Location = new Point(textLeft, Padding.Top + 12) };
            Controls.Add(label);

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(6) };
            DialogResult[] results = GetResults(buttons);
            // The panel flows right to left, so adding buttons from last to first leaves them in
            // natural order: YesNoCancel shows Yes, No, Cancel from left to right.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                Button button = new Button { Text = GetButtonText(results[i]), DialogResult = results[i], UseVisualStyleBackColor = true };
                buttonPanel.Controls.Add(button);
                // Enter triggers the first button; Escape triggers Cancel, or the only button when
                // OK stands alone.
                if (i == 0) AcceptButton = button;
                if (results[i] == DialogResult.Cancel || results.Length == 1) CancelButton = button;
            }
            Controls.Add(buttonPanel);

            Size labelSize = label.PreferredSize;
            // Width fits both the text and 81 pixels per button, height fits the taller of text
            // and icon; three buttons need at least 255 plus the horizontal padding.
            ClientSize = new Size(
                System.Math.Max(textLeft + labelSize.Width + 12, results.Length * 81 + 12 + Padding.Horizontal),
                Padding.Top + 12 + System.Math.Max(labelSize.Height, 32) + 12 + buttonPanel.Height + Padding.Bottom);
        }

        /// <summary>
        /// Aliased MessageBoxIcon values such as Asterisk, Hand and Exclamation share these values
        /// and match too; None and anything else give no icon.
        /// </summary>
        private static Icon GetSystemIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                default:
                    return null;
            }
        }

        /// <summary>
        /// AbortRetryIgnore, RetryCancel and any other button set fall back to a single OK button.
        /// </summary>
        private static DialogResult[] GetResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel:
                    return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                default:
                    return new[] { DialogResult.OK };
            }
        }

        private static string GetButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Yes:
                    return "Да";
                case DialogResult.No:
                    return "Нет";
                case DialogResult.Cancel:
                    return "Отмена";
                default:
                    return "ОК";
            }
        }
    }
}
