/*
 * Paints a DateTimePicker. Init fixes the control's height at 21 pixels, makes a brush from its
 * fore colour and invalidates the control on every value change so that it is repainted. Paint
 * draws a solid frame in the focused or normal border colour, then sets the background to the
 * focused colour or white while enabled, and to DisabledBackColor when disabled.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Config;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Core.ControlPaint
{
    public class DateTimePickerPainter : ControlPainter
    {
        private Brush foreBrush;

        public Image Simple { get; set; }

        public Image Disabled { get; set; }

        private Brush disabledBrush = new SolidBrush(Color.FromArgb(128, 128, 128));

        public DateTimePickerPainter()
        {
            ControlType = typeof (DateTimePicker);
        }

        public override void Init(Control sender)
        {
            var control = (DateTimePicker) sender;

            control.Height = 21;

            foreBrush = new SolidBrush(control.ForeColor);

            control.ValueChanged += (a, e) =>
                {
                    control.Invalidate();
                };
        }

        public override void Paint(object sender, PaintEventArgs e)
        {
            var control = (DateTimePicker) sender;

            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, control.Width, control.Height),
                                    control.Focused ? FocusedBorderColor : BorderColor, ButtonBorderStyle.Solid);
            

            if (control.Enabled)
            {
                control.BackColor = control.Focused ? FocusedBackColor : Color.White;
            }
            else
            {
                // With the ATOM setting the painter's own DisabledBackColor is overwritten with
                // the schema's ATOM default before use; Syneria and any other value keep whatever
                // it already holds.
                var npCase = ConfUtl.NPCase;
                switch (npCase)
                {
                    case NPCaseEnum.ATOM:
                        DisabledBackColor = ColorSchema.DefaultDisabledBackColorAtom;
                        break;
                    case NPCaseEnum.Syneria:
                        break;
                }
                control.BackColor = DisabledBackColor;
            }
        }
    }
}
