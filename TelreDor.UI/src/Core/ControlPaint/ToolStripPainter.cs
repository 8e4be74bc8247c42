/*
 * Painter for ToolStrip controls. Init gives the strip the configured background image over a
 * transparent back colour. Paint draws a fixed light line two pixels above the bottom edge, plus a
 * one-pixel border once BorderColor has been set. Both methods cast sender to ToolStrip and throw
 * for any other control.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

namespace TelreDor.UI.Core.ControlPaint
{
    public class ToolStripPainter : ControlPainter
    {
        private Pen fixPen = new Pen(Color.FromArgb(204, 220, 238), 1);

        public ToolStripPainter()
        {
            ControlType = typeof (ToolStrip);            
        }

        public Image BackgroundImage { get; set; }

        public override void Init(Control sender)
        {
            var strip = (ToolStrip) sender;

            strip.BackgroundImage = BackgroundImage;
            strip.BackColor = Color.Transparent;
        }

        private Pen borderPen;

        public override Color BorderColor
        {
            get
            {
                if (borderPen != null)
                    return borderPen.Color;
                else
                    return Color.Transparent;
            }
            set
            {
                if (borderPen != null)
                    borderPen.Dispose();
                borderPen = new Pen(value, 1);
            }
        }

        public override void Paint(object sender, PaintEventArgs e)
        {
            var ctrl = (ToolStrip) sender;

            // For a strip 25 pixels high, the line runs at y = 23. The border rectangle spans 0,0
            // to Width-1,24, so its right and bottom edges stay inside the control.
            e.Graphics.DrawLine(fixPen, 0, ctrl.Height - 2, ctrl.Width, ctrl.Height - 2);
            if (borderPen != null)
                e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1));
        }
    }
}
