/*
 * Painter for the TabControl type that only configures the control. Init gives a VKTabControl the
 * flat top-bar appearance with the schema's default border color, and Paint draws nothing.
 */
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.ControlPaint
{
	public class TabControlPainter:ControlPainter
	{

		public TabControlPainter()
        {
            ControlType = typeof (System.Windows.Forms.TabControl);
		}

        public override void Init(System.Windows.Forms.Control sender)
        {
			// The as-cast yields null for any other control, so Init must only be given a
			// VKTabControl.
			VKTabControl tc = sender as VKTabControl;
            tc.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTopBar;
            tc.FlatBorderColor = ColorSchema.DefaultBorderColor;
		}

        public override void Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            
        }
    }
}
