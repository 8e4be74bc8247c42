/*
 * Sets a MenuStrip's background to the form back color when it is initialized; Paint only casts
 * the sender.
 */
using System.Windows.Forms;

namespace TelreDor.UI.Core.ControlPaint
{
	public class MenuStripPainter : ControlPainter
	{
		public MenuStripPainter()
		{
			ControlType = typeof(MenuStrip);
		}

		public override void Init(Control sender)
		{
			// The cast throws if the painter is given a control that is not a MenuStrip.
			var box = (MenuStrip)sender;
			box.BackColor = FormBackColor;

		}
	    public override void Paint(object sender, PaintEventArgs e)
		{
			var box = (MenuStrip)sender;
		}
	}
}
