namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker {
    partial class FRMSROMemberWorkerDivisionList {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private System.Windows.Forms.Label lblMemberCategoryId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluMemberCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerDivisionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShortName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberWorkerDivisionIsOSR;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberWorkerDivisionIsOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.lblSROId = new System.Windows.Forms.Label();
            this.lblMemberCategoryId = new System.Windows.Forms.Label();
            this.lluMemberCategoryId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.colSROMemberWorkerDivisionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerDivisionIsOSR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberWorkerDivisionIsOS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(136, 4);
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberWorkerDivisionName,
            this.colShortName,
            this.colSROMemberWorkerDivisionIsOSR,
            this.colSROMemberWorkerDivisionIsOS,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 85);
            this.dgvItems.Size = new System.Drawing.Size(774, 241);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblMemberCategoryId);
            this.pnlTop.Controls.Add(this.lluMemberCategoryId);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Size = new System.Drawing.Size(774, 55);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluMemberCategoryId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblMemberCategoryId, 0);
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(351, 7);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // lblMemberCategoryId
            // 
            this.lblMemberCategoryId.AutoSize = true;
            this.lblMemberCategoryId.Location = new System.Drawing.Point(351, 31);
            this.lblMemberCategoryId.Name = "lblMemberCategoryId";
            this.lblMemberCategoryId.Size = new System.Drawing.Size(124, 13);
            this.lblMemberCategoryId.TabIndex = 8;
            this.lblMemberCategoryId.Text = "Категория сотрудника:";
            // 
            // lluMemberCategoryId
            // 
            this.lluMemberCategoryId.BackColor = System.Drawing.SystemColors.Control;
            this.lluMemberCategoryId.IsClearable = false;
            this.lluMemberCategoryId.Location = new System.Drawing.Point(481, 28);
            this.lluMemberCategoryId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberCategory;
            this.lluMemberCategoryId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluMemberCategoryId.MaxLenght = 32767;
            this.lluMemberCategoryId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluMemberCategoryId.Multiline = false;
            this.lluMemberCategoryId.Name = "lluMemberCategoryId";
            this.lluMemberCategoryId.SelectedValue = null;
            this.lluMemberCategoryId.Size = new System.Drawing.Size(286, 20);
            this.lluMemberCategoryId.TabIndex = 7;
            this.lluMemberCategoryId.SelectedValueChanged += new System.EventHandler(this.lluMemberCategoryId_SelectedValueChanged);
            this.lluMemberCategoryId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluMemberCategoryId_BeforeLookUpFilter);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(481, 3);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(286, 20);
            this.lluSROId.TabIndex = 5;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // colSROMemberWorkerDivisionName
            // 
            this.colSROMemberWorkerDivisionName.DataPropertyName = "Name";
            this.colSROMemberWorkerDivisionName.HeaderText = "Наименование";
            this.colSROMemberWorkerDivisionName.MinimumWidth = 200;
            this.colSROMemberWorkerDivisionName.Name = "colSROMemberWorkerDivisionName";
            this.colSROMemberWorkerDivisionName.Width = 200;
            // 
            // colShortName
            // 
            this.colShortName.DataPropertyName = "ShortName";
            this.colShortName.HeaderText = "Короткое наименование (сокращение)";
            this.colShortName.MinimumWidth = 200;
            this.colShortName.Name = "colShortName";
            this.colShortName.Width = 200;
            // 
            // colSROMemberWorkerDivisionIsOSR
            // 
            this.colSROMemberWorkerDivisionIsOSR.DataPropertyName = "IsOSR";
            this.colSROMemberWorkerDivisionIsOSR.HeaderText = "ОСР";
            this.colSROMemberWorkerDivisionIsOSR.Name = "colSROMemberWorkerDivisionIsOSR";
            this.colSROMemberWorkerDivisionIsOSR.Width = 50;
            // 
            // colSROMemberWorkerDivisionIsOS
            // 
            this.colSROMemberWorkerDivisionIsOS.DataPropertyName = "IsOS";
            this.colSROMemberWorkerDivisionIsOS.HeaderText = "ОС";
            this.colSROMemberWorkerDivisionIsOS.Name = "colSROMemberWorkerDivisionIsOS";
            this.colSROMemberWorkerDivisionIsOS.Width = 50;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMSROMemberWorkerDivisionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 349);
            this.MaximumSize = new System.Drawing.Size(1440, 870);
            this.Name = "FRMSROMemberWorkerDivisionList";
            this.Text = "Структурные подразделения";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
