/*
 * Shows a borderless, topmost, centred window with a single message label over a background image;
 * the label text is set through the constructor or SetMessage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Properties;

namespace TelreDor.UI.Core.Forms
{
    public class ProgressForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblText;
        private bool _isPainting;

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
            this.lblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblText.Location = new System.Drawing.Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(219, 44);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Инициализация...";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::TelreDor.UI.Properties.Resources.progressbarback;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(219, 44);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Red;
            this.ResumeLayout(false);

        }

        public ProgressForm()
        {
            InitializeComponent();
        }

        public ProgressForm(string message)
            : this()
        {
            SetMessage(message);
        }

        public void SetMessage(string message)
        {
            lblText.Text = message;
            _isPainting = false;
        }

        /// <summary>
        /// After each SetMessage, the first background paint refreshes the label once. _isPainting
        /// then blocks further refreshes until the next message, so later background paints do not
        /// redraw the label again.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (_isPainting)
            {
                return;
            }
            _isPainting = true;
            lblText.Refresh();
        }

        /// <summary>
        /// TopMost is set again every time the form becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                TopMost = true;
            }
        }
    }
}
