/*
 * A ListBox that lets the color-schema painter registered for ListBox initialize it and then draw
 * over it after each paint-related window message.
 */
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Helpers;

namespace TelreDor.UI.Core.Controls.Base
{
	[BindingControl("vlb")]
    [BindingControlSelectedValue("SelectedValue")]
	public class VKListBox : ListBox
	{
		/// <summary>
		/// Win32 message ids compared against Message.Msg in WndProc.
		/// </summary>
		private const int WM_PAINT = 0x0F;
		private const int WM_ERASEBKGND = 0x14;
		private const int WM_NCPAINT = 0x85;
		private const int WM_HSCROLL = 0x114;
		private const int WM_VSCROLL = 0x115;

		public VKListBox()
		{
			var painter = ColorSchema.GetPainter(typeof(ListBox));
			if (painter != null)
			{
				painter.Init(this);
			}
		}

		protected override void WndProc(ref Message message)
		{
			base.WndProc(ref message);

			// Default handling runs first, so the painter draws on top of the standard rendering
			// across the whole control, using graphics created and disposed for this message
			// alone.
			if (message.Msg == WM_NCPAINT || message.Msg == WM_ERASEBKGND || message.Msg == WM_PAINT)
			{
				var g = this.CreateGraphics();
				var painter = ColorSchema.GetPainter(typeof(ListBox));
				if (painter != null)
                    painter.Paint(this, new PaintEventArgs(g, new System.Drawing.Rectangle(0, 0, this.Width, this.Height)));
				g.Dispose();
                return;
             }
            // Scrolling invalidates the control, so the next WM_PAINT goes back through the
            // painter.
            if (message.Msg == WM_VSCROLL || message.Msg == WM_HSCROLL)
                this.Invalidate();
		}

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Updates the back color whenever the enabled state changes.
            ControlStyleHelper.SetBackColor(this, this.Enabled);
        }
    }
}
