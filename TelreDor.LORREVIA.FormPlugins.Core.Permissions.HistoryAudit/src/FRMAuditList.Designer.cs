namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit
{
    partial class FRMAuditList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.ncbUserId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ncbActionType = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.colAuditLogId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuditLogActionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuditLogAuditActionTypeName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAuditLogActionText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuditLogUserName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colUserAdditionalData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAuditLogId,
            this.colAuditLogActionDate,
            this.colAuditLogAuditActionTypeName,
            this.colAuditLogActionText,
            this.colAuditLogUserName,
            this.colUserAdditionalData});
            this.dgvItems.Location = new System.Drawing.Point(1, 111);
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.Size = new System.Drawing.Size(798, 466);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(798, 51);
            // 
            // ndtpDateFrom
            // 
            this.ndtpDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpDateFrom.Checked = false;
            this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateFrom.Location = new System.Drawing.Point(562, 6);
            this.ndtpDateFrom.Name = "ndtpDateFrom";
            this.ndtpDateFrom.NullableValue = null;
            this.ndtpDateFrom.ShowCheckBox = true;
            this.ndtpDateFrom.Size = new System.Drawing.Size(101, 20);
            this.ndtpDateFrom.TabIndex = 6;
            this.ndtpDateFrom.ToDateTimePicker = this.ndtpDateTo;
            this.ndtpDateFrom.Value = new System.DateTime(2009, 10, 1, 20, 2, 4, 453);
            // 
            // ndtpDateTo
            // 
            this.ndtpDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpDateTo.Checked = false;
            this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateTo.Location = new System.Drawing.Point(694, 6);
            this.ndtpDateTo.Name = "ndtpDateTo";
            this.ndtpDateTo.NullableValue = null;
            this.ndtpDateTo.ShowCheckBox = true;
            this.ndtpDateTo.Size = new System.Drawing.Size(101, 20);
            this.ndtpDateTo.TabIndex = 8;
            this.ndtpDateTo.ToDateTimePicker = null;
            this.ndtpDateTo.Value = new System.DateTime(2009, 10, 1, 20, 2, 4, 468);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(514, 8);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(42, 13);
            this.lblDateFrom.TabIndex = 7;
            this.lblDateFrom.Text = "Дата с";
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(669, 10);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(19, 13);
            this.lblDateTo.TabIndex = 9;
            this.lblDateTo.Text = "по";
            // 
            // ncbUserId
            // 
            this.ncbUserId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbUserId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbUserId.Location = new System.Drawing.Point(92, 5);
            this.ncbUserId.Name = "ncbUserId";
            this.ncbUserId.Size = new System.Drawing.Size(203, 21);
            this.ncbUserId.TabIndex = 10;
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(6, 8);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(80, 13);
            this.lblUserId.TabIndex = 11;
            this.lblUserId.Text = "Пользователь";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ncbActionType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ndtpDateFrom);
            this.panel1.Controls.Add(this.lblUserId);
            this.panel1.Controls.Add(this.ncbUserId);
            this.panel1.Controls.Add(this.lblDateTo);
            this.panel1.Controls.Add(this.ndtpDateTo);
            this.panel1.Controls.Add(this.lblDateFrom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 30);
            this.panel1.TabIndex = 12;
            // 
            // ncbActionType
            // 
            this.ncbActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbActionType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbActionType.Location = new System.Drawing.Point(340, 5);
            this.ncbActionType.Name = "ncbActionType";
            this.ncbActionType.Size = new System.Drawing.Size(171, 21);
            this.ncbActionType.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(305, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Вид:";
            // 
            // colAuditLogId
            // 
            this.colAuditLogId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAuditLogId.DataPropertyName = "Id";
            this.colAuditLogId.FillWeight = 50F;
            this.colAuditLogId.Frozen = true;
            this.colAuditLogId.HeaderText = "Номер";
            this.colAuditLogId.Name = "colAuditLogId";
            this.colAuditLogId.ReadOnly = true;
            this.colAuditLogId.Width = 50;
            // 
            // colAuditLogActionDate
            // 
            this.colAuditLogActionDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAuditLogActionDate.DataPropertyName = "ActionDate";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.colAuditLogActionDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAuditLogActionDate.FillWeight = 80F;
            this.colAuditLogActionDate.Frozen = true;
            this.colAuditLogActionDate.HeaderText = "Дата и время";
            this.colAuditLogActionDate.Name = "colAuditLogActionDate";
            this.colAuditLogActionDate.ReadOnly = true;
            this.colAuditLogActionDate.Width = 80;
            // 
            // colAuditLogAuditActionTypeName
            // 
            this.colAuditLogAuditActionTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAuditLogAuditActionTypeName.DataPropertyName = "AuditActionTypeId";
            this.colAuditLogAuditActionTypeName.FillWeight = 90F;
            this.colAuditLogAuditActionTypeName.HeaderText = "Тип события";
            this.colAuditLogAuditActionTypeName.MinimumWidth = 90;
            this.colAuditLogAuditActionTypeName.Name = "colAuditLogAuditActionTypeName";
            this.colAuditLogAuditActionTypeName.ReadOnly = true;
            this.colAuditLogAuditActionTypeName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAuditLogAuditActionTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAuditLogAuditActionTypeName.Width = 90;
            // 
            // colAuditLogActionText
            // 
            this.colAuditLogActionText.DataPropertyName = "ActionText";
            this.colAuditLogActionText.FillWeight = 80F;
            this.colAuditLogActionText.HeaderText = "Событие";
            this.colAuditLogActionText.MaxInputLength = 400;
            this.colAuditLogActionText.Name = "colAuditLogActionText";
            this.colAuditLogActionText.ReadOnly = true;
            // 
            // colAuditLogUserName
            // 
            this.colAuditLogUserName.DataPropertyName = "UserId";
            this.colAuditLogUserName.FillWeight = 80F;
            this.colAuditLogUserName.HeaderText = "Пользователь";
            this.colAuditLogUserName.MinimumWidth = 80;
            this.colAuditLogUserName.Name = "colAuditLogUserName";
            this.colAuditLogUserName.ReadOnly = true;
            this.colAuditLogUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAuditLogUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colUserAdditionalData
            // 
            this.colUserAdditionalData.DataPropertyName = "UserAdditionalData";
            this.colUserAdditionalData.HeaderText = "Доп. информация";
            this.colUserAdditionalData.Name = "colUserAdditionalData";
            this.colUserAdditionalData.ReadOnly = true;
            // 
            // FRMAuditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMAuditList";
            this.Text = "Журнал действий пользователя";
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

        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateFrom;

        private System.Windows.Forms.Label lblDateFrom;
       
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateTo;

        private System.Windows.Forms.Label lblDateTo;

        private TelreDor.UI.Core.Controls.NullableComboBox ncbUserId;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbActionType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuditLogId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuditLogActionDate;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAuditLogAuditActionTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuditLogActionText;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAuditLogUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserAdditionalData;
    }
}
