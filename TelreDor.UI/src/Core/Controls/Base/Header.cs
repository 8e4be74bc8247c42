/*
 * Draws a custom title bar into a DesignForm's top padding and runs its minimize, maximize and
 * close buttons. The constructor hooks the form's events. Load copies MinimizeBox and MaximizeBox
 * into the Show flags and runs the resize handler, which places the buttons on the right edge and
 * rebuilds a cached bitmap. Draw only copies that bitmap to the screen, while hover changes
 * repaint single buttons straight onto the form.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Properties;

namespace TelreDor.UI.Core.Controls.Base
{
	public class Header
	{
        protected static readonly Pen borderPen = new Pen(Color.FromArgb(89, 118, 167));
        protected static readonly Brush blackBrush = new SolidBrush(Color.Black);
		private DesignForm form;

        private const int buttonsOffset = 5;
		/// <summary>
		/// Bitmap size: the width follows the form, but the height is the top padding read once in
		/// the constructor, so later padding changes are not picked up.
		/// </summary>
		private int width;
		private int height;

        public Image Icon { get; set; }
        public string Title { get; set; }
		
		private int HalfWidth
		{
			// Half the width rounded up, so 301 gives 151 and 300 gives 150; the middle strip is
			// drawn this wide and the right-hand piece starts right after it.
			get	{ return (width % 2 == 0) ? width / 2 : width / 2 + 1; }
		}

		HeaderButton btnMinimize;
		HeaderButton btnMaximize;
		HeaderButton btnClose;

        public bool ShowMinimize { get; set; }
        public bool ShowMaximize { get; set; }
		
		public Header(DesignForm form)
		{
			this.form = form;

			width = form.Width;
            height = form.Padding.Top;
            Title = form.Text;
			form.MouseMove += new MouseEventHandler(form_MouseMove);
			form.Resize += new EventHandler(form_Resize);
			form.MouseClick += new MouseEventHandler(form_MouseClick);
			// Resize and SizeChanged share one handler, so a single size change can lay out and
			// repaint the header twice.
			form.SizeChanged += new EventHandler(form_Resize);
			form.MouseLeave += new EventHandler(form_MouseLeave);
			form.Load += new EventHandler(form_Load);

			btnMinimize = new HeaderButton(Resources.minimize, Resources.minimizehover);            
			btnMaximize = new HeaderButton(Resources.maximize, Resources.maximizehover);
			btnClose = new HeaderButton(Resources.close, Resources.closehover);

			// These handlers paint the button onto the form over the cached bitmap, which keeps
			// the button's old look until ReloadImage runs again.
			btnMinimize.WantRedraw += new EventHandler((a, e) => { using (Graphics gr = form.CreateGraphics()) btnMinimize.Draw(gr); });
			btnMaximize.WantRedraw += new EventHandler((a, e) => { using (Graphics gr = form.CreateGraphics()) btnMaximize.Draw(gr); });
			btnClose.WantRedraw += new EventHandler((a, e) => { using (Graphics gr = form.CreateGraphics()) btnClose.Draw(gr); });
		}

		Image _img;
		private Image Img
		{
			get
			{
				if (_img == null)
					ReloadImage();
				return _img;
			}
		}


		private void ReloadImage()
		{
			if (_img != null)
				_img.Dispose();
			_img = new Bitmap(width, height);
			Graphics g = Graphics.FromImage(_img);
			
			g.Clear(form.BackColor);			

            g.DrawLine(borderPen, Resources.topleft.Width + HalfWidth + 2, 0, width - 1, 0);            
            g.DrawLine(borderPen, width - 1, 0, width - 1, height);

            g.DrawImage(Resources.topmiddle, Resources.topleft.Width, 1, HalfWidth, Resources.topmiddle.Height);            
            g.DrawImage(Resources.topright, Resources.topleft.Width + HalfWidth, 1, Resources.topright.Width, Resources.topright.Height);
           
            g.DrawImage(Resources.topleft, 0, 1);

            g.DrawImage(Icon, 7, 7);
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
                g.DrawString(form.Text, font, blackBrush, Resources.topleft.Width, 4);

			DrawButtons(g);
			g.Dispose();
		}

        public void Draw(Graphics gr)
        {
            gr.DrawImage(Img, 0, 0);
        }

		private void DrawButtons(Graphics g)
		{
			if (ShowMinimize)
				btnMinimize.Draw(g);
			if (ShowMaximize)
				btnMaximize.Draw(g);
			btnClose.Draw(g);
		}

		private void form_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.None)
			{
				if (ShowMinimize)
					btnMinimize.CheckHover(e.Location);
				if (ShowMaximize)
                    btnMaximize.CheckHover(e.Location);
                btnClose.CheckHover(e.Location);				
			}		
		}

        private void form_Resize(object sender, EventArgs e)
        {
            width = form.Width;
            // Buttons are packed right to left with a 5-pixel margin: with width 400 and a
            // 20-pixel close image, close starts at 400-20-5-1 = 374, and maximize and minimize
            // move further left by the widths of the buttons to their right.
            if (ShowMinimize)
                btnMinimize.Rect = new Rectangle(width - Resources.minimize.Width - (ShowMaximize ? Resources.maximize.Width : 0) - Resources.close.Width - buttonsOffset, 1, Resources.minimize.Width, Resources.minimize.Height);
            if (ShowMaximize)
                btnMaximize.Rect = new Rectangle(width - Resources.maximize.Width - Resources.close.Width - buttonsOffset - 1, 1, Resources.maximize.Width, Resources.maximize.Height);
            btnClose.Rect = new Rectangle(width - Resources.close.Width - buttonsOffset - 1, 1, Resources.close.Width, Resources.close.Height);
            // While the form is hidden only the rectangles change; the bitmap is rebuilt and
            // painted only when the form is visible.
            if (form.Visible)
            {
                ReloadImage();
                using (Graphics gr = form.CreateGraphics())
                    Draw(gr);
            }
        }
		
        private void form_Load(object sender, EventArgs e)
		{
			ShowMaximize = form.MaximizeBox;
			ShowMinimize = form.MinimizeBox;
			// The Show flags are set here, after construction, so this layout call is what first
			// places the buttons for them; its null arguments are unused.
			form_Resize(null, null);
		}

		private void form_MouseClick(object sender, MouseEventArgs e)
		{
			if (ShowMinimize)
			{
				Rectangle Minimize = btnMinimize.Rect;				
				if (Minimize.Contains(e.Location))
					form.WindowState = FormWindowState.Minimized;
			}
			if (ShowMaximize)
			{
				Rectangle Maximize = btnMaximize.Rect;
				if (Maximize.Contains(e.Location))
					form.WindowState = (form.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
			}
			if (btnClose.Rect.Contains(e.Location))				
				form.Close();
		}

		private void form_MouseLeave(object sender, EventArgs e)
		{
			// Clears hover on all three buttons, hidden ones included; DrawButtons then repaints
			// only the shown ones.
			btnMinimize.CheckHover(Point.Empty);
			btnMaximize.CheckHover(Point.Empty);
			btnClose.CheckHover(Point.Empty);
			using (Graphics gr = form.CreateGraphics())
				DrawButtons(gr);
		}
	}	
}
