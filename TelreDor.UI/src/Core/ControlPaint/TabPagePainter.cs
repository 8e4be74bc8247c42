/*
 * Registers TabPage as its control type and leaves both initialization and painting as no-ops.
 */
using System.Windows.Forms;

namespace TelreDor.UI.Core.ControlPaint
{
	public class TabPagePainter : ControlPainter
	{
		public TabPagePainter()
		{
			this.ControlType = typeof(TabPage);
		}

		public override void Init(Control sender)
		{
		}

		public override void Paint(object sender, PaintEventArgs e)
		{
		}
	}
}
