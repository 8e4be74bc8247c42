namespace TelreDor.BRATENIA.FormPlugins.Reference.DicIncomingDocumentsType.IncomingDocumentsType
{
    partial class FRMIncomingDocumentsTypeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel pnlFilter;
        private System.Windows.Forms.Label lblFilterSRO;
        private TelreDor.UI.Core.Controls.Base.LightLookUp llpFilterSRO;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbEntryApplicationTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncomingDocumentsTypeName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIncomingDocumentsTypeIsRequired;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIncomingDocumentsTypeIsPossibleGuarantLetter;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsActive;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIncomingDocumentsIsForResident;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIncomingDocumentsIsForNotResident;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;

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
            this.pnlFilter = new TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ncbEntryApplicationTypeId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.llpFilterSRO = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblFilterSRO = new System.Windows.Forms.Label();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncomingDocumentsTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncomingDocumentsTypeIsRequired = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIncomingDocumentsTypeIsPossibleGuarantLetter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIncomingDocumentsIsForResident = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIncomingDocumentsIsForNotResident = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.CopyVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrder,
            this.colIncomingDocumentsTypeName,
            this.colIncomingDocumentsTypeIsRequired,
            this.colIncomingDocumentsTypeIsPossibleGuarantLetter,
            this.colIsActive,
            this.colIncomingDocumentsIsForResident,
            this.colIncomingDocumentsIsForNotResident,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 135);
            this.dgvItems.Size = new System.Drawing.Size(855, 396);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(855, 51);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.label1);
            this.pnlFilter.Controls.Add(this.ncbEntryApplicationTypeId);
            this.pnlFilter.Controls.Add(this.llpFilterSRO);
            this.pnlFilter.Controls.Add(this.lblFilterSRO);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(1, 81);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(855, 54);
            this.pnlFilter.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(318, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Тип заявки:";
            // 
            // ncbEntryApplicationTypeId
            // 
            this.ncbEntryApplicationTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbEntryApplicationTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbEntryApplicationTypeId.FormattingEnabled = true;
            this.ncbEntryApplicationTypeId.Location = new System.Drawing.Point(414, 18);
            this.ncbEntryApplicationTypeId.Name = "ncbEntryApplicationTypeId";
            this.ncbEntryApplicationTypeId.Size = new System.Drawing.Size(304, 21);
            this.ncbEntryApplicationTypeId.TabIndex = 2;
            // 
            // llpFilterSRO
            // 
            this.llpFilterSRO.BackColor = System.Drawing.SystemColors.Control;
            this.llpFilterSRO.IsClearable = false;
            this.llpFilterSRO.Location = new System.Drawing.Point(57, 17);
            this.llpFilterSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.llpFilterSRO.MaximumSize = new System.Drawing.Size(200000, 20);
            this.llpFilterSRO.MaxLenght = 32767;
            this.llpFilterSRO.MinimumSize = new System.Drawing.Size(20, 20);
            this.llpFilterSRO.Multiline = false;
            this.llpFilterSRO.Name = "llpFilterSRO";
            this.llpFilterSRO.SelectedValue = null;
            this.llpFilterSRO.Size = new System.Drawing.Size(250, 20);
            this.llpFilterSRO.TabIndex = 1;
            // 
            // lblFilterSRO
            // 
            this.lblFilterSRO.AutoSize = true;
            this.lblFilterSRO.Location = new System.Drawing.Point(19, 21);
            this.lblFilterSRO.Name = "lblFilterSRO";
            this.lblFilterSRO.Size = new System.Drawing.Size(32, 13);
            this.lblFilterSRO.TabIndex = 0;
            this.lblFilterSRO.Text = "СРО:";
            // 
            // colOrder
            // 
            this.colOrder.DataPropertyName = "Order";
            this.colOrder.HeaderText = "Порядок";
            this.colOrder.Name = "colOrder";
            // 
            // colIncomingDocumentsTypeName
            // 
            this.colIncomingDocumentsTypeName.DataPropertyName = "Name";
            this.colIncomingDocumentsTypeName.HeaderText = "Наименование документа";
            this.colIncomingDocumentsTypeName.MaxInputLength = 500;
            this.colIncomingDocumentsTypeName.Name = "colIncomingDocumentsTypeName";
            // 
            // colIncomingDocumentsTypeIsRequired
            // 
            this.colIncomingDocumentsTypeIsRequired.DataPropertyName = "IsRequired";
            this.colIncomingDocumentsTypeIsRequired.HeaderText = "Обязательный документ";
            this.colIncomingDocumentsTypeIsRequired.Name = "colIncomingDocumentsTypeIsRequired";
            // 
            // colIncomingDocumentsTypeIsPossibleGuarantLetter
            // 
            this.colIncomingDocumentsTypeIsPossibleGuarantLetter.DataPropertyName = "IsPossibleGuarantLetter";
            this.colIncomingDocumentsTypeIsPossibleGuarantLetter.HeaderText = "Возможна замена гарантийным письмом";
            this.colIncomingDocumentsTypeIsPossibleGuarantLetter.Name = "colIncomingDocumentsTypeIsPossibleGuarantLetter";
            // 
            // colIsActive
            // 
            this.colIsActive.DataPropertyName = "IsActive";
            this.colIsActive.HeaderText = "Активно";
            this.colIsActive.Name = "colIsActive";
            // 
            // colIncomingDocumentsIsForResident
            // 
            this.colIncomingDocumentsIsForResident.DataPropertyName = "IsForResident";
            this.colIncomingDocumentsIsForResident.HeaderText = "Для резидента";
            this.colIncomingDocumentsIsForResident.Name = "colIncomingDocumentsIsForResident";
            // 
            // colIncomingDocumentsIsForNotResident
            // 
            this.colIncomingDocumentsIsForNotResident.DataPropertyName = "IsForNotResident";
            this.colIncomingDocumentsIsForNotResident.HeaderText = "Для нерезидента";
            this.colIncomingDocumentsIsForNotResident.Name = "colIncomingDocumentsIsForNotResident";
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMIncomingDocumentsTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(857, 554);
            this.Controls.Add(this.pnlFilter);
            this.FilterEnabled = true;
            this.MaximumSize = new System.Drawing.Size(1360, 708);
            this.Name = "FRMIncomingDocumentsTypeList";
            this.Text = "Классификатор принимаемых документов";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlFilter, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
