namespace TelreDor.BRATENIA.FormPlugins.Reference.DicParameterAgreementType.ParameterAgreementType
{
    partial class FRMParameterAgreementTypeList
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.colEntryApplicationTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSRO = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colParameterAgreementTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameterAgreementTypeUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colParameterAgreementTypeIsMandatory = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colParameterAgreementTypeIsRequiredDocument = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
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
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntryApplicationTypeId,
            this.colSRO,
            this.colParameterAgreementTypeName,
            this.colParameterAgreementTypeUserId,
            this.colParameterAgreementTypeIsMandatory,
            this.colParameterAgreementTypeIsRequiredDocument,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 114);
            this.dgvItems.Size = new System.Drawing.Size(693, 251);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Size = new System.Drawing.Size(693, 84);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.label1, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // colEntryApplicationTypeId
            // 
            this.colEntryApplicationTypeId.DataPropertyName = "EntryApplicationTypeId";
            this.colEntryApplicationTypeId.HeaderText = "Тип заявки";
            this.colEntryApplicationTypeId.Name = "colEntryApplicationTypeId";
            // 
            // colSRO
            // 
            this.colSRO.HeaderText = "СРО";
            this.colSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSRO.MustHaveNullableValue = true;
            this.colSRO.Name = "colSRO";
            this.colSRO.NullableValueString = "Все";
            // 
            // colParameterAgreementTypeName
            // 
            this.colParameterAgreementTypeName.DataPropertyName = "Name";
            this.colParameterAgreementTypeName.HeaderText = "Наименование";
            this.colParameterAgreementTypeName.MaxInputLength = 255;
            this.colParameterAgreementTypeName.Name = "colParameterAgreementTypeName";
            // 
            // colParameterAgreementTypeUserId
            // 
            this.colParameterAgreementTypeUserId.DataPropertyName = "UserId";
            this.colParameterAgreementTypeUserId.HeaderText = "Ответственное лицо";
            this.colParameterAgreementTypeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colParameterAgreementTypeUserId.Name = "colParameterAgreementTypeUserId";
            this.colParameterAgreementTypeUserId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colParameterAgreementTypeUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colParameterAgreementTypeIsMandatory
            // 
            this.colParameterAgreementTypeIsMandatory.DataPropertyName = "IsMandatory";
            this.colParameterAgreementTypeIsMandatory.HeaderText = "Обязательный параметр";
            this.colParameterAgreementTypeIsMandatory.Name = "colParameterAgreementTypeIsMandatory";
            this.colParameterAgreementTypeIsMandatory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colParameterAgreementTypeIsRequiredDocument
            // 
            this.colParameterAgreementTypeIsRequiredDocument.DataPropertyName = "IsRequiredDocument";
            this.colParameterAgreementTypeIsRequiredDocument.HeaderText = "Необходим документ";
            this.colParameterAgreementTypeIsRequiredDocument.Name = "colParameterAgreementTypeIsRequiredDocument";
            this.colParameterAgreementTypeIsRequiredDocument.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "СРО:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(70, 55);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(277, 20);
            this.lluSROId.TabIndex = 3;
            // 
            // FRMParameterAgreementTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMParameterAgreementTypeList";
            this.Text = "Классификатор параметров согласования";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridViewComboBoxColumn colEntryApplicationTypeId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterAgreementTypeName;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colParameterAgreementTypeUserId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colParameterAgreementTypeIsMandatory;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colParameterAgreementTypeIsRequiredDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
    }
}
