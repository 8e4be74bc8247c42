/*
 * Gives a tree view a solid custom border in place of its native one. Init removes the native
 * border and invalidates the control on mouse-down, key-down, leave and wheel events. Paint then
 * redraws the border with the focused or normal color.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TelreDor.UI.Core.ControlPaint
{
	public class TreeViewPainter : ControlPainter
	{
		public TreeViewPainter()
        {
            ControlType = typeof (TreeView);
		}

		public override void Init(Control sender)
		{
			TreeView tv = (TreeView)sender;
			tv.BorderStyle = BorderStyle.None;
			tv.MouseDown += (a, e) => tv.Invalidate();
			tv.KeyDown += (a, e) => tv.Invalidate();
			tv.Leave += (a, e) => tv.Invalidate();
			tv.MouseWheel += (a, e) => tv.Invalidate();
		}

		public override void Paint(object sender, PaintEventArgs e)
		{
			TreeView tv = (TreeView)sender;
			// The border traces the full control size from the top-left corner. Focus selects
			// FocusedBorderColor, and the repaint triggered by the Leave handler switches it back
			// to BorderColor.
			System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, tv.Width, tv.Height), tv.Focused ? FocusedBorderColor : BorderColor, ButtonBorderStyle.Solid);
		}
	}
}
