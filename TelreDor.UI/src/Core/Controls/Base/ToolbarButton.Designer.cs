namespace TelreDor.UI.Core.Controls.Base
{
    partial class ToolbarButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                this.btn.MouseLeave -= new System.EventHandler(this.btn_MouseLeave);
                this.btn.Click -= new System.EventHandler(this.btn_Click);
                this.btn.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
                this.btn.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
                this.btn.MouseEnter -= new System.EventHandler(this.btn_MouseEnter);
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.btn = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(components);
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.BackgroundImage = global::TelreDor.UI.Properties.Resources.buttonback;
            this.btn.FlatAppearance.BorderSize = 0;
            this.btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Margin = new System.Windows.Forms.Padding(0);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(42, 42);
            this.btn.TabIndex = 4;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn.Click += new System.EventHandler(this.btn_Click);
            this.btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.btn.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 200;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(192)))));
            this.toolTip.UseFading = false;
            // 
            // ToolbarButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ToolbarButton";
            this.Size = new System.Drawing.Size(42, 42);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Button btn;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
