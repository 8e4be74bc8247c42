/*
 * Draws a CheckBox's check glyph from six caller-supplied images. Init switches the box to flat
 * style with the glyph at the top-left. Paint runs on each paint event: it first blanks a 14-by-14
 * square with the form's back color, then draws one image at the same spot, chosen by enabled
 * state, cursor hover and checked state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.UI.Core.ControlPaint
{
    public class CheckBoxPainter : ControlPainter
    {
        public Image Simple
        {
            get;
            set;
        }

        public Image Disabled
        {
            get;
            set;
        }

        public Image Hover
        {
            get;
            set;
        }

        public Image Checked
        {
            get;
            set;
        }

        public Image CheckedHover
        {
            get;
            set;
        }

        public Image CheckedDisabled
        {
            get;
            set;
        }

        public CheckBoxPainter()
        {
            // Records which control class this painter handles; the casts in Init and Paint assume
            // the sender is a CheckBox.
            ControlType = typeof(CheckBox);
        }

        public override void Init(Control sender)
        {
            var checkBox = (CheckBox)sender;

            checkBox.FlatStyle = FlatStyle.Flat;

            checkBox.CheckAlign = ContentAlignment.TopLeft;
        }

        public override void Paint(object sender, PaintEventArgs e)
        {
            var checkBox = (CheckBox)sender;

            // Clearing the square first means an image with transparent areas is not drawn over
            // whatever was painted there before.
            using (var backBrush = new SolidBrush(checkBox.FindForm().BackColor))
            {
                e.Graphics.FillRectangle(backBrush, new Rectangle(0, checkBox.Padding.Top, 14, 14));
            }

            if (checkBox.Enabled)
            {   
                var displayRectangle = checkBox.ClientRectangle;

                // ClientRectangle is in control coordinates while Cursor.Position is in screen
                // coordinates; for a 100x20 client area whose origin sits at screen (300,200), the
                // rectangle becomes (300,200,100,20), and a cursor at (310,205) counts as
                // hovering.
                displayRectangle.Offset(checkBox.PointToScreen(Point.Empty));

                if (displayRectangle.Contains(Cursor.Position))
                {
                    if (checkBox.Checked)
                    {
                        e.Graphics.DrawImage(CheckedHover, 0, checkBox.Padding.Top);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Hover, 0, checkBox.Padding.Top);
                    }
                }
                else
                {
                    if (checkBox.Checked)
                    {
                        e.Graphics.DrawImage(Checked, 0, checkBox.Padding.Top);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Simple, 0, checkBox.Padding.Top);
                    }
                }
            }
            else
            {
                // Disabled boxes ignore hover and pick their image only by checked state.
                if (checkBox.Checked)
                {
                    e.Graphics.DrawImage(CheckedDisabled, 0, checkBox.Padding.Top);
                }
                else
                {
                    e.Graphics.DrawImage(Disabled, 0, checkBox.Padding.Top);
                }   
            }
        }
    }
}
