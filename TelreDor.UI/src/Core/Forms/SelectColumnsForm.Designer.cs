namespace TelreDor.UI.Core.Forms
{
	partial class SelectColumnsForm
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectColumnsForm));
			this.lbFrom = new TelreDor.UI.Core.Controls.Base.VKListBox();
			this.lbTo = new TelreDor.UI.Core.Controls.Base.VKListBox();
			this.btnAllTo = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnAllFrom = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnTo = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnFrom = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.lblFromCaption = new System.Windows.Forms.Label();
			this.lblToCaption = new System.Windows.Forms.Label();
			this.sc001 = new System.Windows.Forms.SplitContainer();
			this.plFromCaption = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnColumnDown = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnColumnUp = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.plToCaption = new System.Windows.Forms.Panel();
			this.plControl = new System.Windows.Forms.Panel();
			this.plButtons = new System.Windows.Forms.Panel();
			this.sc001.Panel1.SuspendLayout();
			this.sc001.Panel2.SuspendLayout();
			this.sc001.SuspendLayout();
			this.plFromCaption.SuspendLayout();
			this.panel1.SuspendLayout();
			this.plToCaption.SuspendLayout();
			this.plControl.SuspendLayout();
			this.plButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbFrom
			// 
			this.lbFrom.BackColor = System.Drawing.Color.White;
			this.lbFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbFrom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbFrom.FormattingEnabled = true;
			this.lbFrom.IntegralHeight = false;
			this.lbFrom.Location = new System.Drawing.Point(0, 26);
			this.lbFrom.Name = "lbFrom";
			this.lbFrom.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbFrom.Size = new System.Drawing.Size(367, 337);
			this.lbFrom.TabIndex = 0;
			// 
			// lbTo
			// 
			this.lbTo.BackColor = System.Drawing.Color.White;
			this.lbTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbTo.FormattingEnabled = true;
			this.lbTo.IntegralHeight = false;
			this.lbTo.Location = new System.Drawing.Point(60, 25);
			this.lbTo.Name = "lbTo";
			this.lbTo.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbTo.Size = new System.Drawing.Size(334, 338);
			this.lbTo.TabIndex = 1;
			// 
			// btnAllTo
			// 
			this.btnAllTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAllTo.BackgroundImage")));
			this.btnAllTo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAllTo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnAllTo.FlatAppearance.BorderSize = 0;
			this.btnAllTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAllTo.Location = new System.Drawing.Point(2, 84);
			this.btnAllTo.Name = "btnAllTo";
			this.btnAllTo.Size = new System.Drawing.Size(56, 23);
			this.btnAllTo.TabIndex = 2;
			this.btnAllTo.Text = ">>";
			this.btnAllTo.UseVisualStyleBackColor = true;
			this.btnAllTo.Click += new System.EventHandler(this.btnAllTo_Click);
			// 
			// btnAllFrom
			// 
			this.btnAllFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAllFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAllFrom.BackgroundImage")));
			this.btnAllFrom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAllFrom.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnAllFrom.FlatAppearance.BorderSize = 0;
			this.btnAllFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAllFrom.Location = new System.Drawing.Point(0, 256);
			this.btnAllFrom.Name = "btnAllFrom";
			this.btnAllFrom.Size = new System.Drawing.Size(56, 23);
			this.btnAllFrom.TabIndex = 3;
			this.btnAllFrom.Text = "<<";
			this.btnAllFrom.UseVisualStyleBackColor = true;
			this.btnAllFrom.Click += new System.EventHandler(this.btnAllFrom_Click);
			// 
			// btnTo
			// 
			this.btnTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btnTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTo.BackgroundImage")));
			this.btnTo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnTo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnTo.FlatAppearance.BorderSize = 0;
			this.btnTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTo.Location = new System.Drawing.Point(0, 148);
			this.btnTo.Name = "btnTo";
			this.btnTo.Size = new System.Drawing.Size(56, 23);
			this.btnTo.TabIndex = 4;
			this.btnTo.Text = ">";
			this.btnTo.UseVisualStyleBackColor = true;
			this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
			// 
			// btnFrom
			// 
			this.btnFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btnFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFrom.BackgroundImage")));
			this.btnFrom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFrom.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnFrom.FlatAppearance.BorderSize = 0;
			this.btnFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFrom.Location = new System.Drawing.Point(0, 185);
			this.btnFrom.Name = "btnFrom";
			this.btnFrom.Size = new System.Drawing.Size(56, 23);
			this.btnFrom.TabIndex = 5;
			this.btnFrom.Text = "<";
			this.btnFrom.UseVisualStyleBackColor = true;
			this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(402, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(108, 27);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Отмена";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
			this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnOk.FlatAppearance.BorderSize = 0;
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Location = new System.Drawing.Point(288, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(108, 27);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "ОК";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblFromCaption
			// 
			this.lblFromCaption.AutoSize = true;
			this.lblFromCaption.Location = new System.Drawing.Point(3, 8);
			this.lblFromCaption.Name = "lblFromCaption";
			this.lblFromCaption.Size = new System.Drawing.Size(131, 13);
			this.lblFromCaption.TabIndex = 8;
			this.lblFromCaption.Text = "Список полей на экране";
			// 
			// lblToCaption
			// 
			this.lblToCaption.AutoSize = true;
			this.lblToCaption.Location = new System.Drawing.Point(6, 8);
			this.lblToCaption.Name = "lblToCaption";
			this.lblToCaption.Size = new System.Drawing.Size(134, 13);
			this.lblToCaption.TabIndex = 9;
			this.lblToCaption.Text = "Список полей для отчёта";
			// 
			// sc001
			// 
			this.sc001.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sc001.Location = new System.Drawing.Point(1, 30);
			this.sc001.Name = "sc001";
			// 
			// sc001.Panel1
			// 
			this.sc001.Panel1.Controls.Add(this.lbFrom);
			this.sc001.Panel1.Controls.Add(this.plFromCaption);
			// 
			// sc001.Panel2
			// 
			this.sc001.Panel2.Controls.Add(this.lbTo);
			this.sc001.Panel2.Controls.Add(this.panel1);
			this.sc001.Panel2.Controls.Add(this.plToCaption);
			this.sc001.Panel2.Controls.Add(this.plControl);
			this.sc001.Size = new System.Drawing.Size(798, 363);
			this.sc001.SplitterDistance = 367;
			this.sc001.TabIndex = 10;
			// 
			// plFromCaption
			// 
			this.plFromCaption.Controls.Add(this.lblFromCaption);
			this.plFromCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.plFromCaption.Location = new System.Drawing.Point(0, 0);
			this.plFromCaption.Name = "plFromCaption";
			this.plFromCaption.Size = new System.Drawing.Size(367, 26);
			this.plFromCaption.TabIndex = 9;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnColumnDown);
			this.panel1.Controls.Add(this.btnColumnUp);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(394, 25);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(33, 338);
			this.panel1.TabIndex = 11;
			// 
			// btnColumnDown
			// 
			this.btnColumnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColumnDown.BackgroundImage")));
			this.btnColumnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnColumnDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnColumnDown.FlatAppearance.BorderSize = 0;
			this.btnColumnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnColumnDown.Image = global::TelreDor.UI.Properties.Resources.down18;
			this.btnColumnDown.Location = new System.Drawing.Point(4, 52);
			this.btnColumnDown.Name = "btnColumnDown";
			this.btnColumnDown.Size = new System.Drawing.Size(25, 43);
			this.btnColumnDown.TabIndex = 7;
			this.btnColumnDown.UseVisualStyleBackColor = true;
			this.btnColumnDown.Visible = false;
			this.btnColumnDown.Click += new System.EventHandler(this.btnColumnDown_Click);
			// 
			// btnColumnUp
			// 
			this.btnColumnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColumnUp.BackgroundImage")));
			this.btnColumnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnColumnUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnColumnUp.FlatAppearance.BorderSize = 0;
			this.btnColumnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnColumnUp.Image = global::TelreDor.UI.Properties.Resources.up18;
			this.btnColumnUp.Location = new System.Drawing.Point(4, 3);
			this.btnColumnUp.Name = "btnColumnUp";
			this.btnColumnUp.Size = new System.Drawing.Size(25, 43);
			this.btnColumnUp.TabIndex = 6;
			this.btnColumnUp.UseVisualStyleBackColor = true;
			this.btnColumnUp.Visible = false;
			this.btnColumnUp.Click += new System.EventHandler(this.btnColumnUp_Click);
			// 
			// plToCaption
			// 
			this.plToCaption.Controls.Add(this.lblToCaption);
			this.plToCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.plToCaption.Location = new System.Drawing.Point(60, 0);
			this.plToCaption.Name = "plToCaption";
			this.plToCaption.Size = new System.Drawing.Size(367, 25);
			this.plToCaption.TabIndex = 10;
			// 
			// plControl
			// 
			this.plControl.Controls.Add(this.btnAllTo);
			this.plControl.Controls.Add(this.btnAllFrom);
			this.plControl.Controls.Add(this.btnFrom);
			this.plControl.Controls.Add(this.btnTo);
			this.plControl.Dock = System.Windows.Forms.DockStyle.Left;
			this.plControl.Location = new System.Drawing.Point(0, 0);
			this.plControl.Name = "plControl";
			this.plControl.Size = new System.Drawing.Size(60, 363);
			this.plControl.TabIndex = 0;
			// 
			// plButtons
			// 
			this.plButtons.Controls.Add(this.btnOk);
			this.plButtons.Controls.Add(this.btnCancel);
			this.plButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.plButtons.Location = new System.Drawing.Point(1, 393);
			this.plButtons.Name = "plButtons";
			this.plButtons.Size = new System.Drawing.Size(798, 38);
			this.plButtons.TabIndex = 11;
			// 
			// SelectColumnsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 454);
			this.Controls.Add(this.sc001);
			this.Controls.Add(this.plButtons);
			this.MaximumSize = new System.Drawing.Size(1680, 997);
			this.MinimumSize = new System.Drawing.Size(500, 250);
			this.Name = "SelectColumnsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Выбор полей для печати";
			this.Controls.SetChildIndex(this.plButtons, 0);
			this.Controls.SetChildIndex(this.sc001, 0);
			this.sc001.Panel1.ResumeLayout(false);
			this.sc001.Panel2.ResumeLayout(false);
			this.sc001.ResumeLayout(false);
			this.plFromCaption.ResumeLayout(false);
			this.plFromCaption.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.plToCaption.ResumeLayout(false);
			this.plToCaption.PerformLayout();
			this.plControl.ResumeLayout(false);
			this.plButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private TelreDor.UI.Core.Controls.Base.VKListBox lbFrom;
		private TelreDor.UI.Core.Controls.Base.VKListBox lbTo;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnAllTo;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnAllFrom;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnTo;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnFrom;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
		private System.Windows.Forms.Label lblFromCaption;
		private System.Windows.Forms.Label lblToCaption;
		private System.Windows.Forms.SplitContainer sc001;
		private System.Windows.Forms.Panel plControl;
		private System.Windows.Forms.Panel plButtons;
		private System.Windows.Forms.Panel plFromCaption;
		private System.Windows.Forms.Panel plToCaption;
		private System.Windows.Forms.Panel panel1;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnColumnDown;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnColumnUp;
	}
}
