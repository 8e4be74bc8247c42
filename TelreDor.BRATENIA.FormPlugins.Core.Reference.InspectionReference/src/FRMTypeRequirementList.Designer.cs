namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
	partial class FRMTypeRequirementList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMTypeRequirementList));
			this.baseButton2 = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.scNavigation = new System.Windows.Forms.SplitContainer();
			this.btnLeft = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.btnRight = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.btnDown = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.btnUp = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.scMasterDetail = new System.Windows.Forms.SplitContainer();
			this.scRepBlock = new System.Windows.Forms.SplitContainer();
			this.rbDetail = new TelreDor.UI.Core.Controls.Wizards.ReportBlock();
			this.rgbDetail = new TelreDor.UI.Core.Controls.Wizards.ReportGridBlock();
			this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTypeRequirementDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btAddTableOrder = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.scNavigation.Panel1.SuspendLayout();
			this.scNavigation.Panel2.SuspendLayout();
			this.scNavigation.SuspendLayout();
			this.scMasterDetail.Panel2.SuspendLayout();
			this.scMasterDetail.SuspendLayout();
			this.scRepBlock.Panel1.SuspendLayout();
			this.scRepBlock.Panel2.SuspendLayout();
			this.scRepBlock.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataToolbar
			// 
			this.dataToolbar.CopyEnabled = false;
			this.dataToolbar.CopyVisible = false;
			this.dataToolbar.DocumentBindingAutoVisibility = false;
			this.dataToolbar.DocumentBindingEnabled = false;
			this.dataToolbar.DocumentBindingVisible = false;
			this.dataToolbar.EditVisible = false;
			this.dataToolbar.Size = new System.Drawing.Size(210, 42);
			// 
			// commonToolbar
			// 
			this.commonToolbar.Location = new System.Drawing.Point(5, 4);
			// 
			// dgvItems
			// 
			this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colTypeRequirementDescription,
            this.ColEmpty});
			this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
			this.dgvItems.Location = new System.Drawing.Point(63, 86);
			this.dgvItems.Size = new System.Drawing.Size(905, 273);
			this.dgvItems.GridViewSelectedIndexChanged += new System.EventHandler(this.dgvItems_GridViewSelectedIndexChanged);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.btAddTableOrder);
			this.pnlTop.Controls.Add(this.baseButton2);
			this.pnlTop.Size = new System.Drawing.Size(970, 51);
			this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
			this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
			this.pnlTop.Controls.SetChildIndex(this.baseButton2, 0);
			this.pnlTop.Controls.SetChildIndex(this.btAddTableOrder, 0);
			// 
			// baseButton2
			// 
			this.baseButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.baseButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseButton2.BackgroundImage")));
			this.baseButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.baseButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.baseButton2.FlatAppearance.BorderSize = 0;
			this.baseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.baseButton2.Location = new System.Drawing.Point(780, 15);
			this.baseButton2.Name = "baseButton2";
			this.baseButton2.Size = new System.Drawing.Size(156, 23);
			this.baseButton2.TabIndex = 9;
			this.baseButton2.Text = "Виды нарушений";
			this.baseButton2.UseVisualStyleBackColor = true;
			this.baseButton2.Click += new System.EventHandler(this.baseButton2_Click);
			// 
			// scNavigation
			// 
			this.scNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scNavigation.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.scNavigation.IsSplitterFixed = true;
			this.scNavigation.Location = new System.Drawing.Point(1, 81);
			this.scNavigation.Name = "scNavigation";
			// 
			// scNavigation.Panel1
			// 
			this.scNavigation.Panel1.Controls.Add(this.btnLeft);
			this.scNavigation.Panel1.Controls.Add(this.btnRight);
			this.scNavigation.Panel1.Controls.Add(this.btnDown);
			this.scNavigation.Panel1.Controls.Add(this.btnUp);
			// 
			// scNavigation.Panel2
			// 
			this.scNavigation.Panel2.Controls.Add(this.scMasterDetail);
			this.scNavigation.Size = new System.Drawing.Size(970, 439);
			this.scNavigation.SplitterDistance = 52;
			this.scNavigation.TabIndex = 6;
			// 
			// btnLeft
			// 
			this.btnLeft.AutoSize = true;
			this.btnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnLeft.BackColor = System.Drawing.Color.Transparent;
			this.btnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnLeft.Image = global::TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.Properties.Resources.arrow_left_blue_24;
			this.btnLeft.Location = new System.Drawing.Point(5, 154);
			this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
			this.btnLeft.Name = "btnLeft";
			this.btnLeft.Size = new System.Drawing.Size(42, 42);
			this.btnLeft.TabIndex = 3;
			this.btnLeft.ToolTip = "Уменьшить уровень вложенности записи";
			this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
			// 
			// btnRight
			// 
			this.btnRight.AutoSize = true;
			this.btnRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRight.BackColor = System.Drawing.Color.Transparent;
			this.btnRight.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnRight.Image = global::TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.Properties.Resources.arrow_right_blue_24;
			this.btnRight.Location = new System.Drawing.Point(5, 112);
			this.btnRight.Margin = new System.Windows.Forms.Padding(0);
			this.btnRight.Name = "btnRight";
			this.btnRight.Size = new System.Drawing.Size(42, 42);
			this.btnRight.TabIndex = 2;
			this.btnRight.ToolTip = "Увеличить уровень вложенности записи";
			this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
			// 
			// btnDown
			// 
			this.btnDown.AutoSize = true;
			this.btnDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnDown.Image = global::TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.Properties.Resources.arrow_down_blue_24;
			this.btnDown.Location = new System.Drawing.Point(5, 48);
			this.btnDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(42, 42);
			this.btnDown.TabIndex = 1;
			this.btnDown.ToolTip = "Переместить запись на строчку ниже";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnUp
			// 
			this.btnUp.AutoSize = true;
			this.btnUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
			this.btnUp.Location = new System.Drawing.Point(5, 6);
			this.btnUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(42, 42);
			this.btnUp.TabIndex = 0;
			this.btnUp.ToolTip = "Переместить запись на строчку выше";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// scMasterDetail
			// 
			this.scMasterDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scMasterDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.scMasterDetail.Location = new System.Drawing.Point(0, 0);
			this.scMasterDetail.Name = "scMasterDetail";
			this.scMasterDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scMasterDetail.Panel2
			// 
			this.scMasterDetail.Panel2.Controls.Add(this.scRepBlock);
			this.scMasterDetail.Size = new System.Drawing.Size(914, 439);
			this.scMasterDetail.SplitterDistance = 281;
			this.scMasterDetail.TabIndex = 1;
			// 
			// scRepBlock
			// 
			this.scRepBlock.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scRepBlock.Location = new System.Drawing.Point(0, 0);
			this.scRepBlock.Name = "scRepBlock";
			// 
			// scRepBlock.Panel1
			// 
			this.scRepBlock.Panel1.Controls.Add(this.rbDetail);
			// 
			// scRepBlock.Panel2
			// 
			this.scRepBlock.Panel2.Controls.Add(this.rgbDetail);
			this.scRepBlock.Panel2Collapsed = true;
			this.scRepBlock.Size = new System.Drawing.Size(914, 154);
			this.scRepBlock.SplitterDistance = 304;
			this.scRepBlock.TabIndex = 1;
			// 
			// rbDetail
			// 
			this.rbDetail.BackColor = System.Drawing.Color.Transparent;
			this.rbDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rbDetail.CodePanelVisible = false;
			this.rbDetail.CustomButtonVisible = false;
			this.rbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rbDetail.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rbDetail.Location = new System.Drawing.Point(0, 0);
			this.rbDetail.Margin = new System.Windows.Forms.Padding(4);
			this.rbDetail.Name = "rbDetail";
			this.rbDetail.Rtf = "{\\rtf1\\ansi\\ansicpg1251\\deff0\\deflang1049{\\fonttbl{\\f0\\fnil\\fcharset204{\\*\\fname" +
    " Times New Roman;}Times New Roman CYR;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs24\\par\r\n}\r\n";
			this.rbDetail.Size = new System.Drawing.Size(914, 154);
			this.rbDetail.TabIndex = 0;
			this.rbDetail.SelectedValueChanged += new System.EventHandler(this.rbDetail_SelectedValueChanged);
			// 
			// rgbDetail
			// 
			this.rgbDetail.BackColor = System.Drawing.Color.Transparent;
			this.rgbDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rgbDetail.CodePanelVisible = false;
			this.rgbDetail.CustomButtonVisible = false;
			this.rgbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rgbDetail.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rgbDetail.Location = new System.Drawing.Point(0, 0);
			this.rgbDetail.Margin = new System.Windows.Forms.Padding(4);
			this.rgbDetail.Name = "rgbDetail";
			this.rgbDetail.Size = new System.Drawing.Size(96, 100);
			this.rgbDetail.TabIndex = 0;
			// 
			// colCode
			// 
			this.colCode.DataPropertyName = "Code";
			this.colCode.HeaderText = "Код";
			this.colCode.Name = "colCode";
			// 
			// colTypeRequirementDescription
			// 
			this.colTypeRequirementDescription.DataPropertyName = "Description";
			this.colTypeRequirementDescription.HeaderText = "Классификатор видов предписаний";
			this.colTypeRequirementDescription.Name = "colTypeRequirementDescription";
			this.colTypeRequirementDescription.Width = 500;
			// 
			// ColEmpty
			// 
			this.ColEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ColEmpty.HeaderText = "";
			this.ColEmpty.Name = "ColEmpty";
			// 
			// btAddTableOrder
			// 
			this.btAddTableOrder.AutoSize = true;
			this.btAddTableOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btAddTableOrder.BackColor = System.Drawing.Color.Transparent;
			this.btAddTableOrder.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btAddTableOrder.Image = global::TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.Properties.Resources.table_add_24;
			this.btAddTableOrder.Location = new System.Drawing.Point(305, 4);
			this.btAddTableOrder.Margin = new System.Windows.Forms.Padding(0);
			this.btAddTableOrder.Name = "btAddTableOrder";
			this.btAddTableOrder.Size = new System.Drawing.Size(42, 42);
			this.btAddTableOrder.TabIndex = 19;
			this.btAddTableOrder.ToolTip = "Добавить таблицу";
			this.btAddTableOrder.Click += new System.EventHandler(this.btAddTableOrder_Click);
			// 
			// FRMTypeRequirementList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(972, 543);
			this.Controls.Add(this.scNavigation);
			this.MaximumSize = new System.Drawing.Size(1680, 997);
			this.Name = "FRMTypeRequirementList";
			this.Text = "Классификатор видов предписаний";
			this.Controls.SetChildIndex(this.pnlTop, 0);
			this.Controls.SetChildIndex(this.scNavigation, 0);
			this.Controls.SetChildIndex(this.dgvItems, 0);
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.scNavigation.Panel1.ResumeLayout(false);
			this.scNavigation.Panel1.PerformLayout();
			this.scNavigation.Panel2.ResumeLayout(false);
			this.scNavigation.ResumeLayout(false);
			this.scMasterDetail.Panel2.ResumeLayout(false);
			this.scMasterDetail.ResumeLayout(false);
			this.scRepBlock.Panel1.ResumeLayout(false);
			this.scRepBlock.Panel2.ResumeLayout(false);
			this.scRepBlock.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private TelreDor.UI.Core.Controls.Base.BaseButton baseButton2;
		private System.Windows.Forms.SplitContainer scNavigation;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btnLeft;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btnRight;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btnDown;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btnUp;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTypeRequirementDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColEmpty;
		private System.Windows.Forms.SplitContainer scMasterDetail;
		private UI.Core.Controls.Wizards.ReportBlock rbDetail;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btAddTableOrder;
		private System.Windows.Forms.SplitContainer scRepBlock;
		private UI.Core.Controls.Wizards.ReportGridBlock rgbDetail;
	}
}
