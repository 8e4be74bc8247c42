/*
 * Paints list boxes for the color schema. Init strips the native border and forces repaints on
 * user interaction, and Paint then draws a solid border and sets the back color from the focus and
 * enabled state.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TelreDor.UI.Core.ControlPaint
{
    public class ListBoxPainter : ControlPainter
    {
        public ListBoxPainter()
        {
            ControlType = typeof(ListBox);
        }


        public override void Init(Control sender)
        {
            ListBox box = (ListBox)sender;
            box.BorderStyle = BorderStyle.None;
            // Each of these events invalidates the box so Paint runs again, and the border and
            // back color follow focus changes from clicks, keys, leaving and scrolling.
            box.MouseDown += delegate
                                 {
                                     box.Invalidate();
                                 };
            box.KeyDown += delegate
                               {
                                   box.Invalidate();
                               };
            box.Leave += delegate
                             {
                                 box.Invalidate();
                             };
            box.MouseWheel += delegate
                                  {
                                      box.Invalidate();
                                  };
        }

        public override void Paint(object sender, PaintEventArgs e)
        {
            ListBox ListBoxSender = (ListBox)sender;
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, ListBoxSender.Width, ListBoxSender.Height), ListBoxSender.Focused ? FocusedBorderColor : BorderColor, ButtonBorderStyle.Solid);

            // Enabled boxes are white unless focused; disabled ones take the painter's BackColor
            // whatever their focus.
            if (ListBoxSender.Enabled)
            {
                ListBoxSender.BackColor = ListBoxSender.Focused ? FocusedBackColor : Color.White;
            }
            else
            {
                ListBoxSender.BackColor = BackColor;
            }
        }
    }
}
