/*
 * Draws a borderless form whose painted header, one-pixel border and rounded top corners replace
 * the system frame, and rebuilds its clip region on every resize so the corners are cut away.
 * CreateParams replaces the window style so there is no system caption or sizing frame, but it
 * keeps the system menu and the minimize box, plus the maximize box when Resizeable is set. The
 * status strip at the bottom doubles as a resize grip. MouseDown captures the mouse over the grip
 * image, MouseMove resizes the form to the cursor while capture holds and clamps it to a floor,
 * and MouseUp releases it. Double-clicking the top padding band toggles maximized state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Properties;

namespace TelreDor.UI.Core.Forms.WinForm
{
    /// <summary>
    /// Форма с возможностью изменения шаблона
    /// </summary>
    public class DesignForm : Form
    {
        /// <summary>
        /// Passed as the arc diameter both to GetRegion for clipping and to DrawBorder for
        /// painting, so the cut corners and the painted arcs match.
        /// </summary>
        protected const int angleRadius = 12;

        /// <summary>
        /// Static pens shared by every instance. The thin one traces the straight edges, and the
        /// two-pixel one traces the corner arcs.
        /// </summary>
        protected static readonly Pen borderPen = new Pen(Color.FromArgb(89, 118, 167), 1f);
        protected static readonly Pen cornerPen = new Pen(Color.FromArgb(89, 118, 167), 2f);
        /// <summary>
        /// Paints the title and icon. Title, FormIcon and both paint overrides check it for null,
        /// so a derived form may leave it unset.
        /// </summary>
        protected Header header;
        /// <summary>
        /// When false, OnResize leaves Region untouched, so the form keeps whatever shape it
        /// already had.
        /// </summary>
        private bool _isArcRegion = true;

        /// <summary>
        /// TRUE - if form has arc borders
        /// </summary>
        [DefaultValue(true)]
        public bool IsArcRegion
        {
            get { return _isArcRegion; }
            set { _isArcRegion = value; }
        }

        public bool WholeFormDraggable { get; set; }

        /// <summary>
        /// Write-only bridge from Text to the painted header, fed by OnTextChanged.
        /// </summary>
        private string Title
        {
            set
            {
                if (header != null)
                {
                    header.Title = value;
                }
            }
        }

        /// <summary>
        /// Reads as null, and ignores writes, while there is no header.
        /// </summary>
        public Image FormIcon
        {
            get { return header == null ? null : header.Icon; }
            set
            {
                if (header == null) return;
                header.Icon = value;
            }
        }

        public bool Resizeable { get; set; }

        public DesignForm()
        {
            InitializeComponent();

            // OnLoad reads this to show the grip strip, and CreateParams reads it to add the
            // maximize box.
            Resizeable = true;
            header = new Header(this);
            header.Icon = UI.Properties.Resources.new1;

            BackColor = ColorSchema.DefaultFormBackColor;
        }

        protected void DoDraggable(params Control[] controls)
        {
            foreach (Control control in controls)
            {
                DraggableExtender.DoDraggable(control);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            // Only the band above the top padding counts as a title bar. That band is 30 pixels
            // tall with the padding set at initialization, and it toggles the state only when a
            // maximize box exists.
            if (new Rectangle(0, 0, this.Width, this.Padding.Top).Contains(e.Location) && this.MaximizeBox)
            {
                this.WindowState = this.WindowState == System.Windows.Forms.FormWindowState.Maximized ?
                    System.Windows.Forms.FormWindowState.Normal : System.Windows.Forms.FormWindowState.Maximized;
            }
        }


        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Title = Text;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Hiding the strip also removes resizing, since all resize handling lives in the
            // strip's mouse events.
            statusStrip.Visible = this.Resizeable;

            DraggableExtender.DoDraggable(this);

            // Caps the size, including the maximized size, at the working area of the first entry
            // in Screen.AllScreens, whichever monitor the form is on.
            MaximumSize = new Size(Screen.AllScreens[0].WorkingArea.Width, Screen.AllScreens[0].WorkingArea.Height);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (header != null)
            {
                header.Draw(e.Graphics);
            }

            // Size.Empty puts the border flush against the outer pixels of the form.
            DrawBorder(e.Graphics, this.Width, this.Height, Size.Empty, angleRadius);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if ((header != null) && (this.Visible))
            {
                header.Draw(e.Graphics);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if(IsArcRegion)
            {
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    // A maximized form gets a plain rectangle, so no corner pixels are cut at the
                    // screen edge.
                    this.Region = new Region(new Rectangle(0, 0, this.Width, this.Height));
                }
                else
                {
                    // A new Region is built from the current size on every resize and replaces the
                    // previous one.
                    this.Region = GetRegion(this.Width, this.Height, Size.Empty, angleRadius);
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;

                // Inside a design-time site the base style is returned unchanged.
                if (Site == null || Site.DesignMode == false)
                {
                    // Assigns rather than ORs, so the base caption and frame styles are dropped.
                    // WS_CLIPCHILDREN keeps the parent's painting out of child control areas.
                    createParams.Style = unchecked((int)(WindowStyles.WS_CLIPCHILDREN | WindowStyles.WS_SYSMENU | WindowStyles.WS_MINIMIZEBOX));

                    if (Resizeable)
                    {
                        createParams.Style |= unchecked((int)WindowStyles.WS_MAXIMIZEBOX);
                    }

                    // CS_DBLCLKS lets the window receive double-click messages, which
                    // OnMouseDoubleClick depends on.
                    createParams.ClassStyle = unchecked((int)(ClassStyles.CS_DBLCLKS));
                }

                return createParams;
            }
        }

        /// <summary>
        /// Expects a point in status-strip coordinates, as given by the strip's mouse events. The
        /// hit area is a grip-image-sized rectangle at the strip's top-right, and it never hits
        /// while maximized.
        /// </summary>
        private bool MouseInGrip(Point p)
        {
            if (this.WindowState == FormWindowState.Maximized)
                return false;

            return new Rectangle(this.Width - Resources.grip.Width, 0,
                Resources.grip.Width, Resources.grip.Height).Contains(p);
        }

        /// <summary>
        /// Builds the outline clockwise: down the right edge, along the bottom, up the left edge,
        /// then the top-left arc, the top edge and the top-right arc, leaving the bottom corners
        /// square. For a 300x200 form with an empty border, the lines run from (300,0) to
        /// (300,200), (0,200) and (0,0), and arcs of diameter 12 round both top corners.
        /// </summary>
        protected Region GetRegion(int width, int height, Size border, int angleDiameter)
        {
            GraphicsPath gp = new GraphicsPath();

            // build outer loop (empty spaces) from the outer
            // rectangle, clockwise
            gp.AddLine(width - border.Width, border.Height,
                width - border.Width, height - border.Height);

            gp.AddLine(width - border.Width, height - border.Height,
                border.Width, height - border.Height);

            gp.AddLine(border.Width, height - border.Height, border.Width, border.Height);

            // this is at top-left corner only:
            gp.AddArc(border.Width, border.Height, angleDiameter, angleDiameter, 180, 90);

            gp.AddLine(border.Width, border.Height, width - border.Width, border.Height);
            // Shifted one pixel left to line up with the arc DrawBorder paints at width -
            // angleDiameter - 1.
            gp.AddArc(width - border.Width - angleDiameter - 1, border.Height, angleDiameter, angleDiameter, 270, 90);

            // return framed clip
            Region region = new Region(gp);
            gp.Dispose();
            return region;
        }

        /// <summary>
        /// Straight edges sit on the last pixel column and row (width - 1, height - 1) so they fall
        /// inside the region, and the top corners use the thicker arc pen.
        /// </summary>
        protected void DrawBorder(Graphics g, int width, int height, Size border, int angleDiameter)
        {
            // vertical right    
            g.DrawLine(borderPen, width - 1, 0,
                width - 1, height);

            // horizontal bottom
            g.DrawLine(borderPen, width, height - 1, 0,
                height - 1);

            // vertical left
            g.DrawLine(borderPen, 0, height, 0, 0);

            // this is at top-left corner only:
            g.DrawArc(cornerPen, 0, 0, angleDiameter, angleDiameter, 180, 90);
            g.DrawLine(borderPen, 0, 0, width, 0);
            g.DrawArc(cornerPen, width - angleDiameter - 1, 0, angleDiameter, angleDiameter, 270, 90);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        private IContainer components;
        protected StatusStrip statusStrip;
        protected ToolStripStatusLabel _lblStatus;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this._lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            this.statusStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip.BackgroundImage")));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._lblStatus});
            this.statusStrip.Location = new System.Drawing.Point(1, 289);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(320, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            this.statusStrip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.statusStrip_MouseUp);
            this.statusStrip.Paint += new System.Windows.Forms.PaintEventHandler(this.statusStrip_Paint);
            this.statusStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.statusStrip_MouseDown);
            this.statusStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.statusStrip_MouseMove);
            this.statusStrip.MouseLeave += new System.EventHandler(this.statusStrip_MouseLeave);
            this._lblStatus.Name = "_lblStatus";
            this._lblStatus.Size = new System.Drawing.Size(0, 17);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(216)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(322, 312);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DesignForm";
            this.Padding = new System.Windows.Forms.Padding(1, 30, 1, 1);
            this.Text = "HeaderForm";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Draws the grip at the strip's top-right only when not maximized, the same condition
        /// MouseInGrip uses.
        /// </summary>
        private void statusStrip_Paint(object sender, PaintEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                e.Graphics.DrawImage(Resources.grip, this.Width -
                    Resources.grip.Width - 1, 0);
            }
        }

        private void statusStrip_MouseMove(object sender, MouseEventArgs e)
        {
            // Capture is set only by MouseDown on the grip, so this branch runs only during a
            // resize drag.
            if (((Control)sender).Capture)
            {
                // The cursor position relative to the form becomes the new size, which puts the
                // bottom-right corner under the cursor.
                this.Size = new Size(this.PointToClient(MousePosition).X,
                    this.PointToClient(System.Windows.Forms.Control.MousePosition).Y);

                // The floor is 400x400 unless MinimumSize exceeds it in either dimension, in which
                // case MinimumSize is used as a whole. For example, a MinimumSize of 500x300 gives
                // a floor of 500x300.
                Size minSize = new Size(400, 400);
                if (this.MinimumSize.Height <= minSize.Height && this.MinimumSize.Width <= minSize.Width)
                {
                }
                else
                {
                    minSize = this.MinimumSize;
                }

                if (this.Size.Width < minSize.Width || this.Size.Height < minSize.Height)
                {
                    // Dropping more than 25 pixels below the floor in either dimension releases
                    // capture and ends the drag. With a 400 floor, a width of 370 ends it, while
                    // 380 is only clamped.
                    if (this.Size.Width < minSize.Width - 25 || this.Size.Height < minSize.Height - 25)
                    {
                        ((Control)sender).Capture = false;
                    }

                    // Raises each dimension to the floor independently.
                    this.Size = new Size((minSize.Width > this.Width) ? minSize.Width : this.Width, (minSize.Height > this.Height) ? minSize.Height : this.Height);
                }
            }

            if (WindowState != FormWindowState.Maximized && MouseInGrip(e.Location))
            {
                Cursor = Cursors.SizeNWSE;
            }
            else if (!((Control)sender).Capture)
            {
                Cursor = Cursors.Default;
            }
        }

        private void statusStrip_MouseUp(object sender, MouseEventArgs e)
        {
            ((Control)sender).Capture = false;
        }

        private void statusStrip_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && MouseInGrip(e.Location))
            {
                ((Control)sender).Capture = true;
            }
        }

        /// <summary>
        /// Restores the cursor that MouseMove switched to the resize arrow over the grip.
        /// </summary>
        private void statusStrip_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
    }
}
