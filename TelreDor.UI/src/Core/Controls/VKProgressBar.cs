/*
 * Fixed-size progress strip (202 by 12) that scrolls a mark image across a background image. A
 * WinForms Timer drives timer_Tick, which moves the mark by Step pixels, wraps it back to the
 * left, and forces a repaint. OnPaint clips out Border pixels on each side before drawing the mark
 * at its current position. NextStep lets a caller advance the mark by hand, but only while the
 * timer is stopped. LabelText shows text centred over the strip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    public class VKProgressBar : UserControl
    {
        /// <summary>
        /// Horizontal pixel offset of the mark image. It can be negative after wrapping, so the
        /// mark slides in from the left edge.
        /// </summary>
        private int position;
        private int step = 2;
        private int widthDelta = 20;
        private int border = 3;

        private IContainer components = null;
        private Timer timer;
        private Label lbl;

        [DefaultValue(100)]
        public int Interval
        {
            get { return timer.Interval; }
            // Passes straight through to the timer; the value is in milliseconds.
            set { timer.Interval = value; }
        }

        [DefaultValue(2)]
        public int Step
        {
            get { return step; }
            set { step = value; }
        }

        public string LabelText
        {
            get { return lbl.Text; }
            set
            {
                lbl.Text = value;
                // Centres the label horizontally using its current width. For example, a 40-pixel
                // label on the 202-pixel strip gets Left 81.
                lbl.Left = (this.Width - lbl.Width) / 2;
            }
        }

        public Image MarkImage { get; set; }

        [DefaultValue(20)]
        public int WidthDelta
        {
            get { return widthDelta; }
            set { widthDelta = value; }
        }

        [DefaultValue(3)]
        public int Border
        {
            get { return border; }
            set { border = value; }
        }

        public VKProgressBar()
        {
            InitializeComponent();
            MarkImage = TelreDor.UI.Properties.Resources.mark;            
        }

        public void Start()
        {
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        public void NextStep()
        {
            // Manual stepping is skipped while the timer runs, so ticks are not doubled.
            if (timer.Enabled)
                return;

            timer_Tick(timer, EventArgs.Empty);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            position += Step;
            // With Width 202 and WidthDelta 20, the mark wraps once position passes 182. Starting
            // from 0 with Step 2, that happens on tick 92, when position reaches 184.
            if (position > this.Width - WidthDelta)
            {
                // For a mark 50 pixels wide, the reset gives -30, so 30 pixels of the mark start
                // off the left side.
                position = -MarkImage.Width + WidthDelta;
            }

            // Refresh repaints at once, so each tick appears without waiting for the message
            // queue.
            this.Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // No mark is drawn in the designer.
            if (this.DesignMode)
                return;

            // With Border 3 and width 202, drawing is limited to x 3 through 198, keeping the mark
            // off the frame edges.
            e.Graphics.SetClip(new Rectangle(Border, 0, this.Width - Border * 2, this.Height));
            e.Graphics.DrawImage(MarkImage, position, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer = new Timer(this.components);
            this.lbl = new Label();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.BackColor = Color.Transparent;
            this.lbl.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbl.Location = new Point(0, -1);
            this.lbl.Name = "lbl";
            this.lbl.Size = new Size(0, 12);
            this.lbl.TabIndex = 0;
            // 
            // VKProgressBar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = TelreDor.UI.Properties.Resources.progressbar1;
            this.Controls.Add(this.lbl);
            this.DoubleBuffered = true;
            this.MaximumSize = new Size(202, 12);
            this.MinimumSize = new Size(202, 12);
            this.Name = "VKProgressBar";
            this.Size = new Size(202, 12);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
