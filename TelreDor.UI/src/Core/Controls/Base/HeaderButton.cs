/*
 * Draws an image in a settable rectangle, using a second image while the cursor is over it.
 * CheckHover updates the hover flag from a cursor point and raises WantRedraw only when the flag
 * changes.
 */
using System;
using System.Drawing;

namespace TelreDor.UI.Core.Controls.Base
{
	public class HeaderButton
	{
		private Image img;
		private Image hoverImg;
		private bool hover;

		public Rectangle Rect { get; set; }
		public event EventHandler WantRedraw;

		public HeaderButton(Image img, Image hoverImg)
		{
			this.img = img;
			this.hoverImg = hoverImg;
		}

		public void Draw(Graphics graphics)
		{
			if (hover)
			{
				graphics.DrawImage(hoverImg, this.Rect);
			}
			else
			{ 
				graphics.DrawImage(this.img, this.Rect);
			}
		}

		/// <summary>
		/// Fires with a null sender and null args; moves that stay inside or stay outside the
		/// rectangle fire nothing.
		/// </summary>
		public void CheckHover(Point csrPoint)
		{
			var newHover = Rect.Contains(csrPoint);
			if (newHover && !hover)
			{
				hover = true;
				if (WantRedraw != null) WantRedraw(null, null);
			}
			else if (!newHover && hover)
			{
				hover = false;
				if (WantRedraw != null) WantRedraw(null, null);
			}
		}
	}
}
