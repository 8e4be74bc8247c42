/*
 * Draws a radio button's check mark from six images, chosen by whether the button is enabled,
 * checked and under the mouse. Init first makes the button flat and places the mark at the top
 * left, which is where Paint draws the images.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TelreDor.UI.Core.ControlPaint
{
	public class RadioButtonPainter : ControlPainter
	{
		public Image Simple { get; set; }
		public Image Disabled { get; set; }
		public Image Hover { get; set; }
		public Image Checked { get; set; }
		public Image CheckedHover { get; set; }
		public Image CheckedDisabled { get; set; }

		public RadioButtonPainter()
		{
			ControlType = typeof(RadioButton);
		}

		public override void Init(System.Windows.Forms.Control sender)
		{
			RadioButton rb = (RadioButton)sender;
			rb.FlatStyle = FlatStyle.Flat;
			rb.CheckAlign = ContentAlignment.TopLeft;
		}

        public override void Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
			RadioButton rb = (RadioButton)sender;
			// Clears a 14 by 14 square at the origin with the form's back color so the previous
			// image does not show through, then draws the chosen image at that same origin.
			using (SolidBrush brush = new SolidBrush(rb.FindForm().BackColor)) e.Graphics.FillRectangle(brush, new Rectangle(0, 0, 14, 14));
			if (rb.Enabled)
			{
				// The client rectangle is converted to screen coordinates before being tested
				// against the cursor's screen position.
				Rectangle r = rb.RectangleToScreen(rb.ClientRectangle);
				if (r.Contains(System.Windows.Forms.Cursor.Position))
				{
					if (rb.Checked)
					{
						e.Graphics.DrawImage(CheckedHover,0,0);
					}
					else
					{
						e.Graphics.DrawImage(Hover,0,0);
					}
				}
				else
				{
					if (rb.Checked)
					{
						e.Graphics.DrawImage(Checked,0,0);
					}
					else
					{
						e.Graphics.DrawImage(Simple,0,0);
					}
				}
			}
			else
			{
				// A disabled button ignores the hover state and picks its image only by whether it
				// is checked.
				if (rb.Checked)
				{
					e.Graphics.DrawImage(CheckedDisabled,0,0);
				}
				else
				{
					e.Graphics.DrawImage(Disabled,0,0);
				}
			}
		}
	}
}
