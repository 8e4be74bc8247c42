/*
 * Draws a ComboBox itself with flat styling: a filled text area, the current text, an image on the
 * right and a one-pixel border, with separate colors for enabled and disabled states. Init has to
 * run on the control before Paint, because it sets the text brush and repaints on every selection
 * change. Simple and Disabled must hold images before Paint is called.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TelreDor.UI.Config;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Core.ControlPaint
{
	public class ComboBoxPainter : ControlPainter
	{
		public static readonly int ButtonWidth = 21;

		private Brush foreBrush;

		private Brush disabledBrush = new SolidBrush(Color.FromArgb(128, 128, 128));

		public Image Simple { get; set; }

		public Image Disabled { get; set; }

		public ComboBoxPainter()
		{
			this.ControlType = typeof(ComboBox);
		}

		public override void Init(Control sender)
		{
			object sender1 = sender;
			((ComboBox)sender1).FlatStyle = FlatStyle.Flat;
			((ComboBox)sender1).Height = 21;
			// The text color is taken once here, so a later change to ForeColor does not change
			// the painted text.
			this.foreBrush = new SolidBrush(((ComboBox)sender1).ForeColor);
			((ComboBox)sender1).SelectedIndexChanged += (object a, EventArgs e) => ((ComboBox)sender1).Invalidate();
		}

		public override void Paint(object sender, PaintEventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			Rectangle rectangle = new Rectangle(0, 0, comboBox.Width, comboBox.Height);
			if (comboBox.Enabled)
			{
				using (SolidBrush backBrush = new SolidBrush((comboBox.Focused ? this.FocusedBackColor : this.BackColor)))
				{
					// The fill leaves a one-pixel border and the 21-pixel image strip; for
					// example, a 100x21 box is filled from (1,1) at size 78x19.
					e.Graphics.FillRectangle(backBrush, new Rectangle(1, 1, comboBox.Width - 22, comboBox.Height - 2));
				}
				e.Graphics.DrawString(comboBox.Text, comboBox.Font, this.foreBrush, 2f, 3f);
				// The image is drawn at its own size, flush with the right edge.
				e.Graphics.DrawImage(this.Simple, comboBox.Width - 21, 0);
				System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, (comboBox.Focused ? this.FocusedBorderColor : this.BorderColor), ButtonBorderStyle.Solid);
			}
			else
			{
				// The disabled background color is chosen from configuration on every paint.
				if (ConfUtl.NPCase == NPCaseEnum.ATOM)
				{
					this.DisabledBackColor = ColorSchema.DefaultDisabledBackColorAtom;
				}
				else
				{
					this.DisabledBackColor = ColorSchema.DefaultDisabledBackColor;
				}
				using (SolidBrush backBrush = new SolidBrush(this.DisabledBackColor))
				{
					e.Graphics.FillRectangle(backBrush, new Rectangle(1, 1, comboBox.Width - 22, comboBox.Height - 2));
				}
				// Disabled text is always drawn in fixed mid-gray, whatever ForeColor is.
				e.Graphics.DrawString(comboBox.Text, comboBox.Font, this.disabledBrush, 2f, 3f);
				e.Graphics.DrawImage(this.Disabled, comboBox.Width - 21, 0);
				System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, (comboBox.Focused ? this.FocusedBorderColor : this.BorderColor), ButtonBorderStyle.Solid);
			}
		}
	}
}
