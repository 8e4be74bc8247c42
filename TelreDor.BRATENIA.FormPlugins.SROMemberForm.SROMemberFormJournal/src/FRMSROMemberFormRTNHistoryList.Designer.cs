namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal
{
    partial class FRMSROMemberFormRTNHistoryList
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lluChangeUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.colSROMemberFormRTNHistoryChangeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberFormRTNHistoryChangeUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colSROMemberFormRTNHistoryDecisionDateFrom = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberFormRTNHistoryDecisionDateTo = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberFormRTNHistorySROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormRTNHistoryChangeDate,
            this.colSROMemberFormRTNHistoryChangeUserId,
            this.colSROMemberFormRTNHistoryDecisionDateFrom,
            this.colSROMemberFormRTNHistoryDecisionDateTo,
            this.colSROMemberFormRTNHistorySROId,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 121);
            this.dgvItems.Size = new System.Drawing.Size(798, 456);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(798, 51);
            // 
            // lluChangeUserId
            // 
            this.lluChangeUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluChangeUserId.Location = new System.Drawing.Point(437, 10);
            this.lluChangeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluChangeUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluChangeUserId.MaxLenght = 32767;
            this.lluChangeUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluChangeUserId.Multiline = false;
            this.lluChangeUserId.MustHaveNullableValue = true;
            this.lluChangeUserId.Name = "lluChangeUserId";
            this.lluChangeUserId.SelectedValue = null;
            this.lluChangeUserId.Size = new System.Drawing.Size(215, 20);
            this.lluChangeUserId.TabIndex = 6;
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new System.Drawing.Point(337, 13);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new System.Drawing.Size(83, 13);
            this.lblChangeUserId.TabIndex = 6;
            this.lblChangeUserId.Text = "Пользователь:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(106, 10);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(215, 20);
            this.lluSROId.TabIndex = 4;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(6, 13);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 8;
            this.lblSROId.Text = "СРО:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblChangeUserId);
            this.panel1.Controls.Add(this.lluChangeUserId);
            this.panel1.Controls.Add(this.lblSROId);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 40);
            this.panel1.TabIndex = 11;
            // 
            // colSROMemberFormRTNHistoryChangeDate
            // 
            this.colSROMemberFormRTNHistoryChangeDate.DataPropertyName = "ChangeDate";
            this.colSROMemberFormRTNHistoryChangeDate.HeaderText = "Дата формирования";
            this.colSROMemberFormRTNHistoryChangeDate.Name = "colSROMemberFormRTNHistoryChangeDate";
            this.colSROMemberFormRTNHistoryChangeDate.ReadOnly = true;
            this.colSROMemberFormRTNHistoryChangeDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormRTNHistoryChangeDate.ShowCheckBox = false;
            this.colSROMemberFormRTNHistoryChangeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormRTNHistoryChangeDate.UseDetailedTime = false;
            this.colSROMemberFormRTNHistoryChangeDate.UseTime = false;
            // 
            // colSROMemberFormRTNHistoryChangeUserId
            // 
            this.colSROMemberFormRTNHistoryChangeUserId.DataPropertyName = "ChangeUserId";
            this.colSROMemberFormRTNHistoryChangeUserId.GetOnlyMode = false;
            this.colSROMemberFormRTNHistoryChangeUserId.HeaderText = "Пользователь";
            this.colSROMemberFormRTNHistoryChangeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colSROMemberFormRTNHistoryChangeUserId.MustHaveNullableValue = true;
            this.colSROMemberFormRTNHistoryChangeUserId.Name = "colSROMemberFormRTNHistoryChangeUserId";
            this.colSROMemberFormRTNHistoryChangeUserId.ReadOnly = true;
            this.colSROMemberFormRTNHistoryChangeUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSROMemberFormRTNHistoryDecisionDateFrom
            // 
            this.colSROMemberFormRTNHistoryDecisionDateFrom.DataPropertyName = "DecisionDateFrom";
            this.colSROMemberFormRTNHistoryDecisionDateFrom.HeaderText = "Дата решения с";
            this.colSROMemberFormRTNHistoryDecisionDateFrom.Name = "colSROMemberFormRTNHistoryDecisionDateFrom";
            this.colSROMemberFormRTNHistoryDecisionDateFrom.ReadOnly = true;
            this.colSROMemberFormRTNHistoryDecisionDateFrom.ShowCheckBox = true;
            this.colSROMemberFormRTNHistoryDecisionDateFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormRTNHistoryDecisionDateFrom.UseDetailedTime = false;
            this.colSROMemberFormRTNHistoryDecisionDateFrom.UseTime = false;
            // 
            // colSROMemberFormRTNHistoryDecisionDateTo
            // 
            this.colSROMemberFormRTNHistoryDecisionDateTo.DataPropertyName = "DecisionDateTo";
            this.colSROMemberFormRTNHistoryDecisionDateTo.HeaderText = "Дата решения по";
            this.colSROMemberFormRTNHistoryDecisionDateTo.Name = "colSROMemberFormRTNHistoryDecisionDateTo";
            this.colSROMemberFormRTNHistoryDecisionDateTo.ReadOnly = true;
            this.colSROMemberFormRTNHistoryDecisionDateTo.ShowCheckBox = true;
            this.colSROMemberFormRTNHistoryDecisionDateTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormRTNHistoryDecisionDateTo.UseDetailedTime = false;
            this.colSROMemberFormRTNHistoryDecisionDateTo.UseTime = false;
            // 
            // colSROMemberFormRTNHistorySROId
            // 
            this.colSROMemberFormRTNHistorySROId.DataPropertyName = "SROId";
            this.colSROMemberFormRTNHistorySROId.GetOnlyMode = false;
            this.colSROMemberFormRTNHistorySROId.HeaderText = "СРО";
            this.colSROMemberFormRTNHistorySROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSROMemberFormRTNHistorySROId.MustHaveNullableValue = true;
            this.colSROMemberFormRTNHistorySROId.Name = "colSROMemberFormRTNHistorySROId";
            this.colSROMemberFormRTNHistorySROId.ReadOnly = true;
            this.colSROMemberFormRTNHistorySROId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMSROMemberFormRTNHistoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1920, 1050);
            this.Name = "FRMSROMemberFormRTNHistoryList";
            this.Text = "Журнал выгрузок в РТН";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblSROId;
        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblChangeUserId;
        private UI.Core.Controls.Base.LightLookUp lluChangeUserId;
        private System.Windows.Forms.Panel panel1;
        private UI.Core.Controls.CalendarColumn colSROMemberFormRTNHistoryChangeDate;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberFormRTNHistoryChangeUserId;
        private UI.Core.Controls.CalendarColumn colSROMemberFormRTNHistoryDecisionDateFrom;
        private UI.Core.Controls.CalendarColumn colSROMemberFormRTNHistoryDecisionDateTo;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberFormRTNHistorySROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
