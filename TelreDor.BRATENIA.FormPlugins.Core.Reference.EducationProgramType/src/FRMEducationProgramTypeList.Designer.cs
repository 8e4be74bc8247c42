namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType
{
    partial class FRMEducationProgramTypeList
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
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.colEducationProgramTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramTypeSelfStudy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramTypeSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEducationProgramTypeIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramTypeEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbIsActive = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblIsActive = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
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
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramTypeCode,
            this.colEducationProgramTypeName,
            this.colEducationProgramTypeSelfStudy,
            this.colEducationProgramTypeSROId,
            this.colEducationProgramTypeIsActive,
            this.colEducationProgramTypeEmpty});
            this.dgvItems.Size = new System.Drawing.Size(1025, 263);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbIsActive);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Controls.Add(this.lblIsActive);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Size = new System.Drawing.Size(1025, 51);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblIsActive, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbIsActive, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(433, 14);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(256, 20);
            this.lluSROId.TabIndex = 2;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(395, 18);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 3;
            this.lblSROId.Text = "СРО:";
            // 
            // colEducationProgramTypeCode
            // 
            this.colEducationProgramTypeCode.DataPropertyName = "Code";
            this.colEducationProgramTypeCode.HeaderText = "Шифр программы";
            this.colEducationProgramTypeCode.MaxInputLength = 255;
            this.colEducationProgramTypeCode.MinimumWidth = 100;
            this.colEducationProgramTypeCode.Name = "colEducationProgramTypeCode";
            this.colEducationProgramTypeCode.ReadOnly = true;
            // 
            // colEducationProgramTypeName
            // 
            this.colEducationProgramTypeName.DataPropertyName = "Name";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramTypeName.DefaultCellStyle = dataGridViewCellStyle1;
            this.colEducationProgramTypeName.HeaderText = "Наименование учебной программы ";
            this.colEducationProgramTypeName.MaxInputLength = 500;
            this.colEducationProgramTypeName.MinimumWidth = 300;
            this.colEducationProgramTypeName.Name = "colEducationProgramTypeName";
            this.colEducationProgramTypeName.ReadOnly = true;
            // 
            // colEducationProgramTypeSelfStudy
            // 
            this.colEducationProgramTypeSelfStudy.DataPropertyName = "SelfStudy";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramTypeSelfStudy.DefaultCellStyle = dataGridViewCellStyle2;
            this.colEducationProgramTypeSelfStudy.HeaderText = "Материалы для самообучения";
            this.colEducationProgramTypeSelfStudy.MinimumWidth = 300;
            this.colEducationProgramTypeSelfStudy.Name = "colEducationProgramTypeSelfStudy";
            this.colEducationProgramTypeSelfStudy.ReadOnly = true;
            // 
            // colEducationProgramTypeSROId
            // 
            this.colEducationProgramTypeSROId.DataPropertyName = "SROId";
            this.colEducationProgramTypeSROId.GetOnlyMode = false;
            this.colEducationProgramTypeSROId.HeaderText = "СРО";
            this.colEducationProgramTypeSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colEducationProgramTypeSROId.MinimumWidth = 150;
            this.colEducationProgramTypeSROId.MustHaveNullableValue = true;
            this.colEducationProgramTypeSROId.Name = "colEducationProgramTypeSROId";
            this.colEducationProgramTypeSROId.NullableValueString = "Все";
            this.colEducationProgramTypeSROId.ReadOnly = true;
            this.colEducationProgramTypeSROId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramTypeSROId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEducationProgramTypeIsActive
            // 
            this.colEducationProgramTypeIsActive.DataPropertyName = "IsActive";
            this.colEducationProgramTypeIsActive.HeaderText = "Действует";
            this.colEducationProgramTypeIsActive.MinimumWidth = 80;
            this.colEducationProgramTypeIsActive.Name = "colEducationProgramTypeIsActive";
            this.colEducationProgramTypeIsActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEducationProgramTypeEmpty
            // 
            this.colEducationProgramTypeEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramTypeEmpty.HeaderText = "";
            this.colEducationProgramTypeEmpty.Name = "colEducationProgramTypeEmpty";
            this.colEducationProgramTypeEmpty.ReadOnly = true;
            // 
            // cmbIsActive
            // 
            this.cmbIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIsActive.FormattingEnabled = true;
            this.cmbIsActive.Location = new System.Drawing.Point(853, 14);
            this.cmbIsActive.Name = "cmbIsActive";
            this.cmbIsActive.Size = new System.Drawing.Size(160, 21);
            this.cmbIsActive.TabIndex = 4;
            // 
            // lblIsActive
            // 
            this.lblIsActive.AutoSize = true;
            this.lblIsActive.Location = new System.Drawing.Point(703, 17);
            this.lblIsActive.Name = "lblIsActive";
            this.lblIsActive.Size = new System.Drawing.Size(144, 13);
            this.lblIsActive.TabIndex = 5;
            this.lblIsActive.Text = "Действующие программы:";
            // 
            // FRMEducationProgramTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1027, 367);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramTypeList";
            this.Text = "Классификатор программ повышения квалификации";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramTypeSelfStudy;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colEducationProgramTypeSROId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEducationProgramTypeIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramTypeEmpty;
        private System.Windows.Forms.Label lblIsActive;
        private UI.Core.Controls.Base.VKComboBox cmbIsActive;
    }
}
