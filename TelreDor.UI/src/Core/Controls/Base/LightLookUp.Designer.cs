namespace TelreDor.UI.Core.Controls.Base
{
    partial class LightLookUp
    {
        private System.ComponentModel.IContainer components;
        private VKTextBox vtbLookUpText;
        private BaseButton btnExecute;
        private BaseButton btnClear;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightLookUpOld));
            this.vtbLookUpText = new VKTextBox();
            this.btnExecute = new BaseButton();
            this.btnClear = new BaseButton();
            this.SuspendLayout();
            // 
            // vtbLookUpText
            // 
            this.vtbLookUpText.AcceptsTab = true;
            this.vtbLookUpText.BackColor = System.Drawing.Color.White;
            this.vtbLookUpText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLookUpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbLookUpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vtbLookUpText.Location = new System.Drawing.Point(0, 0);
            this.vtbLookUpText.Name = "vtbLookUpText";
            this.vtbLookUpText.Size = new System.Drawing.Size(141, 20);
            this.vtbLookUpText.TabIndex = 0;
            this.vtbLookUpText.TextChanged += new System.EventHandler(this.vtbLookUpText_TextChanged);
            this.vtbLookUpText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vtbLookUpText_KeyDown);
            this.vtbLookUpText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vtbLookUpText_KeyPress);
            // 
            // btnExecute
            // 
            this.btnExecute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExecute.BackgroundImage")));
            this.btnExecute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExecute.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExecute.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnExecute.FlatAppearance.BorderSize = 0;
            this.btnExecute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExecute.Location = new System.Drawing.Point(141, 0);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(37, 20);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.TabStop = false;
            this.btnExecute.Text = "...";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Location = new System.Drawing.Point(178, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(37, 20);
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "X";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // LightLookUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vtbLookUpText);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.btnClear);
            this.MaximumSize = new System.Drawing.Size(200000, 20);
            this.MinimumSize = new System.Drawing.Size(20, 20);
            this.Name = "LightLookUp";
            this.Size = new System.Drawing.Size(215, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
