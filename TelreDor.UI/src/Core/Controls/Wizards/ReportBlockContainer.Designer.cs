namespace TelreDor.UI.Core.Controls.Wizards
{
    partial class ReportBlockContainer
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportBlockContainer));
            this.plTools = new System.Windows.Forms.Panel();
            this.btDeleteBlock = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btAddGridReportBlock = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btAddReportBlock = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnLeft = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnRight = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnDown = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnUp = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.plWorkArea = new System.Windows.Forms.Panel();
            this.plTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // plTools
            // 
            this.plTools.BackColor = System.Drawing.Color.Transparent;
            this.plTools.Controls.Add(this.btDeleteBlock);
            this.plTools.Controls.Add(this.btAddGridReportBlock);
            this.plTools.Controls.Add(this.btAddReportBlock);
            this.plTools.Controls.Add(this.btnLeft);
            this.plTools.Controls.Add(this.btnRight);
            this.plTools.Controls.Add(this.btnDown);
            this.plTools.Controls.Add(this.btnUp);
            this.plTools.Dock = System.Windows.Forms.DockStyle.Left;
            this.plTools.Location = new System.Drawing.Point(0, 0);
            this.plTools.Name = "plTools";
            this.plTools.Size = new System.Drawing.Size(48, 355);
            this.plTools.TabIndex = 0;
            // 
            // btDeleteBlock
            // 
            this.btDeleteBlock.AutoSize = true;
            this.btDeleteBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDeleteBlock.BackColor = System.Drawing.Color.Transparent;
            this.btDeleteBlock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btDeleteBlock.Image = ((System.Drawing.Image)(resources.GetObject("btDeleteBlock.Image")));
            this.btDeleteBlock.Location = new System.Drawing.Point(3, 87);
            this.btDeleteBlock.Margin = new System.Windows.Forms.Padding(0);
            this.btDeleteBlock.Name = "btDeleteBlock";
            this.btDeleteBlock.Size = new System.Drawing.Size(42, 42);
            this.btDeleteBlock.TabIndex = 10;
            this.btDeleteBlock.ToolTip = "Переместить запись на строчку выше";
            // 
            // btAddGridReportBlock
            // 
            this.btAddGridReportBlock.AutoSize = true;
            this.btAddGridReportBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAddGridReportBlock.BackColor = System.Drawing.Color.Transparent;
            this.btAddGridReportBlock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btAddGridReportBlock.Image = ((System.Drawing.Image)(resources.GetObject("btAddGridReportBlock.Image")));
            this.btAddGridReportBlock.Location = new System.Drawing.Point(3, 45);
            this.btAddGridReportBlock.Margin = new System.Windows.Forms.Padding(0);
            this.btAddGridReportBlock.Name = "btAddGridReportBlock";
            this.btAddGridReportBlock.Size = new System.Drawing.Size(42, 42);
            this.btAddGridReportBlock.TabIndex = 9;
            this.btAddGridReportBlock.ToolTip = "Переместить запись на строчку выше";
            this.btAddGridReportBlock.Click += new System.EventHandler(this.btAddGridReportBlock_Click);
            // 
            // btAddReportBlock
            // 
            this.btAddReportBlock.AutoSize = true;
            this.btAddReportBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAddReportBlock.BackColor = System.Drawing.Color.Transparent;
            this.btAddReportBlock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btAddReportBlock.Image = ((System.Drawing.Image)(resources.GetObject("btAddReportBlock.Image")));
            this.btAddReportBlock.Location = new System.Drawing.Point(3, 3);
            this.btAddReportBlock.Margin = new System.Windows.Forms.Padding(0);
            this.btAddReportBlock.Name = "btAddReportBlock";
            this.btAddReportBlock.Size = new System.Drawing.Size(42, 42);
            this.btAddReportBlock.TabIndex = 8;
            this.btAddReportBlock.ToolTip = "Переместить запись на строчку выше";
            this.btAddReportBlock.Click += new System.EventHandler(this.btAddReportBlock_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.AutoSize = true;
            this.btnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.Location = new System.Drawing.Point(3, 296);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(42, 42);
            this.btnLeft.TabIndex = 7;
            this.btnLeft.ToolTip = "Уменьшить уровень вложенности блока";
            this.btnLeft.ButtonClick += new System.EventHandler(this.btnLeft_ButtonClick);
            // 
            // btnRight
            // 
            this.btnRight.AutoSize = true;
            this.btnRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.Location = new System.Drawing.Point(3, 254);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(42, 42);
            this.btnRight.TabIndex = 6;
            this.btnRight.ToolTip = "Увеличить уровень вложенности блока";
            this.btnRight.ButtonClick += new System.EventHandler(this.btnRight_ButtonClick);
            // 
            // btnDown
            // 
            this.btnDown.AutoSize = true;
            this.btnDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.Location = new System.Drawing.Point(3, 190);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(42, 42);
            this.btnDown.TabIndex = 5;
            this.btnDown.ToolTip = "Переместить блок на строчку ниже";
            this.btnDown.ButtonClick += new System.EventHandler(this.btnDown_ButtonClick);
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AutoSize = true;
            this.btnUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.Location = new System.Drawing.Point(3, 148);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(42, 42);
            this.btnUp.TabIndex = 4;
            this.btnUp.ToolTip = "Переместить блок на строчку выше";
            this.btnUp.ButtonClick += new System.EventHandler(this.btnUp_ButtonClick);
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // plWorkArea
            // 
            this.plWorkArea.AutoScroll = true;
            this.plWorkArea.BackColor = System.Drawing.Color.Transparent;
            this.plWorkArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plWorkArea.Location = new System.Drawing.Point(48, 0);
            this.plWorkArea.Name = "plWorkArea";
            this.plWorkArea.Size = new System.Drawing.Size(687, 355);
            this.plWorkArea.TabIndex = 1;
            // 
            // ReportBlockContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.plWorkArea);
            this.Controls.Add(this.plTools);
            this.Name = "ReportBlockContainer";
            this.Size = new System.Drawing.Size(735, 355);
            this.plTools.ResumeLayout(false);
            this.plTools.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plTools;
        private System.Windows.Forms.Panel plWorkArea;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnLeft;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnRight;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnDown;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnUp;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btDeleteBlock;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btAddGridReportBlock;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btAddReportBlock;
    }
}
