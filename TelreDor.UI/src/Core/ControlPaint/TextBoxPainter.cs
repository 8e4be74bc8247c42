/*
 * Gives text boxes a flat single-line border in Init; each Paint then draws a solid border in the
 * focused or normal color and sets the back color from the box's state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.UI.Core.ControlPaint
{
  public class TextBoxPainter : ControlPainter
  {
    public TextBoxPainter()
    {
      ControlType = typeof(TextBoxBase);
    }

    public override void Init(Control sender)
    {
      TextBoxBase control = (TextBoxBase)sender;
      control.BorderStyle = BorderStyle.FixedSingle;
    }

    public override void Paint(object sender, PaintEventArgs e)
    {
       TextBoxBase control = (TextBoxBase)sender;
        System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, control.Focused ? FocusedBorderColor : BorderColor, ButtonBorderStyle.Solid);

      if (control.Enabled)
      {
          // A read-only box gets the same back color as a disabled one, even while it has focus.
          if (control.ReadOnly)
          {
              control.BackColor = DisabledBackColor;
          }
          else
          {
              control.BackColor = control.Focused ? FocusedBackColor : BackColor;
          }
      }
      else
      {
        control.BackColor = DisabledBackColor;
      }
    }
  }
}
