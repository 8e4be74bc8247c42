/*
 * A radio button whose look comes from the painter that ColorSchema returns for the RadioButton
 * type. The constructor lets that painter set up the control. Outside the designer, the painter
 * draws over the control again after every native non-client paint, erase or paint message. The
 * back color is updated whenever Enabled changes.
 */
using System;
namespace TelreDor.UI.Core.Controls.Base
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using TelreDor.Common.Core.Attributes;
    using TelreDor.UI.Core.ControlPaint;
    using TelreDor.UI.Helpers;

	[BindingControlSelectedValue("Checked"), BindingControl("vrb")]
    public class VKRadioButton : RadioButton
    {
		private const int WM_NCPAINT = 0x0085;
		private const int WM_ERASEBKGND = 0x0014;
		private const int WM_PAINT = 0x000F;
		public VKRadioButton()
        {
            var painter = ColorSchema.GetPainter(typeof(RadioButton));
            if (painter != null)
            {
                painter.Init(this);
            }
        }

		protected override void WndProc(ref Message message)
        {
            // The default handling runs first, so the custom drawing lands on top of what Windows
            // has painted.
            base.WndProc(ref message);
				if (DesignMode == false)
				{
					if ((message.Msg == WM_NCPAINT) || (message.Msg == WM_ERASEBKGND) || (message.Msg == WM_PAINT))
					{
						// The painter draws straight onto the control through CreateGraphics and
						// is given a clip rectangle covering the whole control.
						using (var graphics = CreateGraphics())
						{
							var painter = ColorSchema.GetPainter(typeof(RadioButton));
							if (painter != null)
							{
								painter.Paint(this, new PaintEventArgs(graphics, new Rectangle(0, 0, Width, Height)));
							}
						}
					}
				}
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ControlStyleHelper.SetBackColor(this, Enabled);
        }

    }
}
