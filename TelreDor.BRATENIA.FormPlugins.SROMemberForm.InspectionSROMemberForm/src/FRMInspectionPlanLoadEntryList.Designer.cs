namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    partial class FRMInspectionPlanLoadEntryList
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
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLoadFromFile = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnParseSelected = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.chbShowOnlyError = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.colYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colParseStatus = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vknumYear = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.lblYear = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vknumYear)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(133, 4);
            this.dataToolbar.Margin = new System.Windows.Forms.Padding(2);
            this.dataToolbar.MaximumSize = new System.Drawing.Size(0, 64);
            this.dataToolbar.MinimumSize = new System.Drawing.Size(0, 64);
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(126, 64);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colYear,
            this.colINN,
            this.colFormName,
            this.colRegionName,
            this.colAddress,
            this.colSROId,
            this.colParseStatus,
            this.colFake});
            this.dgvItems.Location = new System.Drawing.Point(1, 74);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(2);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowTemplate.Height = 24;
            this.dgvItems.Size = new System.Drawing.Size(762, 376);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnLoadFromFile);
            this.pnlTop.Controls.Add(this.lblYear);
            this.pnlTop.Controls.Add(this.vknumYear);
            this.pnlTop.Controls.Add(this.btnParseSelected);
            this.pnlTop.Controls.Add(this.chbShowOnlyError);
            this.pnlTop.Location = new System.Drawing.Point(1, 24);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTop.Size = new System.Drawing.Size(762, 50);
            this.pnlTop.Controls.SetChildIndex(this.chbShowOnlyError, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnParseSelected, 0);
            this.pnlTop.Controls.SetChildIndex(this.vknumYear, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblYear, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnLoadFromFile, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // btnLoadFromFile
            // 
            this.btnLoadFromFile.AutoSize = true;
            this.btnLoadFromFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLoadFromFile.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadFromFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLoadFromFile.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties.Resources.icon_excel3;
            this.btnLoadFromFile.Location = new System.Drawing.Point(261, 4);
            this.btnLoadFromFile.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoadFromFile.Name = "btnLoadFromFile";
            this.btnLoadFromFile.Size = new System.Drawing.Size(42, 42);
            this.btnLoadFromFile.TabIndex = 2;
            this.btnLoadFromFile.ToolTip = "Загрузить план проверок из Excel";
            this.btnLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
            // 
            // btnParseSelected
            // 
            this.btnParseSelected.AutoSize = true;
            this.btnParseSelected.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnParseSelected.BackColor = System.Drawing.Color.Transparent;
            this.btnParseSelected.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnParseSelected.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties.Resources.icon_gear2;
            this.btnParseSelected.Location = new System.Drawing.Point(303, 4);
            this.btnParseSelected.Margin = new System.Windows.Forms.Padding(0);
            this.btnParseSelected.Name = "btnParseSelected";
            this.btnParseSelected.Size = new System.Drawing.Size(42, 42);
            this.btnParseSelected.TabIndex = 3;
            this.btnParseSelected.ToolTip = "Обработать выделенные записи";
            this.btnParseSelected.Click += new System.EventHandler(this.btnParseSelected_Click);
            // 
            // chbShowOnlyError
            // 
            this.chbShowOnlyError.AutoSize = true;
            this.chbShowOnlyError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbShowOnlyError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbShowOnlyError.Location = new System.Drawing.Point(366, 18);
            this.chbShowOnlyError.Margin = new System.Windows.Forms.Padding(2);
            this.chbShowOnlyError.Name = "chbShowOnlyError";
            this.chbShowOnlyError.Size = new System.Drawing.Size(213, 17);
            this.chbShowOnlyError.TabIndex = 4;
            this.chbShowOnlyError.Text = "Показать только записи с ошибками";
            this.chbShowOnlyError.UseVisualStyleBackColor = true;
            // 
            // colYear
            // 
            this.colYear.DataPropertyName = "Year";
            this.colYear.HeaderText = "Год";
            this.colYear.Name = "colYear";
            this.colYear.ReadOnly = true;
            // 
            // colINN
            // 
            this.colINN.DataPropertyName = "INN";
            this.colINN.HeaderText = "ИНН";
            this.colINN.Name = "colINN";
            this.colINN.ReadOnly = true;
            this.colINN.Width = 150;
            // 
            // colFormName
            // 
            this.colFormName.DataPropertyName = "FormName";
            this.colFormName.HeaderText = "Наименование организации";
            this.colFormName.Name = "colFormName";
            this.colFormName.ReadOnly = true;
            this.colFormName.Width = 300;
            // 
            // colRegionName
            // 
            this.colRegionName.DataPropertyName = "RegionName";
            this.colRegionName.HeaderText = "Регион";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.ReadOnly = true;
            this.colRegionName.Width = 150;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "Address";
            this.colAddress.HeaderText = "Адрес";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.Width = 250;
            // 
            // colSROId
            // 
            this.colSROId.DataPropertyName = "SROId";
            this.colSROId.GetOnlyMode = false;
            this.colSROId.HeaderText = "СРО";
            this.colSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSROId.Name = "colSROId";
            this.colSROId.ReadOnly = true;
            this.colSROId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colParseStatus
            // 
            this.colParseStatus.DataPropertyName = "InspectionParseStatusId";
            this.colParseStatus.GetOnlyMode = false;
            this.colParseStatus.HeaderText = "Статус загрузки";
            this.colParseStatus.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.InspectionParseStatus;
            this.colParseStatus.Name = "colParseStatus";
            this.colParseStatus.ReadOnly = true;
            this.colParseStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colParseStatus.Width = 250;
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            this.colFake.ReadOnly = true;
            // 
            // vknumYear
            // 
            this.vknumYear.IntValue = 2012;
            this.vknumYear.Location = new System.Drawing.Point(679, 15);
            this.vknumYear.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.vknumYear.Minimum = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.vknumYear.Name = "vknumYear";
            this.vknumYear.Size = new System.Drawing.Size(71, 20);
            this.vknumYear.TabIndex = 5;
            this.vknumYear.Value = new decimal(new int[] {
            2012,
            0,
            0,
            0});
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(645, 18);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(28, 13);
            this.lblYear.TabIndex = 6;
            this.lblYear.Text = "Год:";
            // 
            // FRMInspectionPlanLoadEntryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 473);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(1440, 838);
            this.Name = "FRMInspectionPlanLoadEntryList";
            this.Padding = new System.Windows.Forms.Padding(1, 24, 1, 1);
            this.Text = "Журнал загрузки плана";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vknumYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnLoadFromFile;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnParseSelected;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox chbShowOnlyError;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colParseStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
        private System.Windows.Forms.Label lblYear;
        private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vknumYear;
    }
}
