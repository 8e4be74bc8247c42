namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit
{
    using TelreDor.UI.Core.Attributes;
    using TelreDor.UI.Core.Forms.WinForm;

    partial class FRMHistoryList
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
            this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.ncbUserId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vcbHistoryTable = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            this.dataToolbar.RefreshClick += new System.EventHandler(this.dataToolbar_RefreshClick);
            // 
            // dgvItems
            // 
            this.dgvItems.Location = new System.Drawing.Point(1, 140);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.Size = new System.Drawing.Size(798, 437);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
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
            this.ndtpDateFrom.Location = new System.Drawing.Point(370, 6);
            this.ndtpDateFrom.Name = "ndtpDateFrom";
            this.ndtpDateFrom.NullableValue = null;
            this.ndtpDateFrom.ShowCheckBox = true;
            this.ndtpDateFrom.Size = new System.Drawing.Size(102, 20);
            this.ndtpDateFrom.TabIndex = 6;
            this.ndtpDateFrom.ToDateTimePicker = this.ndtpDateTo;
            this.ndtpDateFrom.Value = new System.DateTime(2009, 10, 1, 19, 53, 31, 703);
            // 
            // ndtpDateTo
            // 
            this.ndtpDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpDateTo.Checked = false;
            this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateTo.Location = new System.Drawing.Point(503, 6);
            this.ndtpDateTo.Name = "ndtpDateTo";
            this.ndtpDateTo.NullableValue = null;
            this.ndtpDateTo.ShowCheckBox = true;
            this.ndtpDateTo.Size = new System.Drawing.Size(102, 20);
            this.ndtpDateTo.TabIndex = 8;
            this.ndtpDateTo.ToDateTimePicker = null;
            this.ndtpDateTo.Value = new System.DateTime(2009, 10, 1, 19, 53, 31, 718);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(322, 9);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(42, 13);
            this.lblDateFrom.TabIndex = 7;
            this.lblDateFrom.Text = "Дата с";
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(477, 9);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(19, 13);
            this.lblDateTo.TabIndex = 9;
            this.lblDateTo.Text = "по";
            // 
            // ncbUserId
            // 
            this.ncbUserId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbUserId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbUserId.Location = new System.Drawing.Point(98, 6);
            this.ncbUserId.Name = "ncbUserId";
            this.ncbUserId.Size = new System.Drawing.Size(218, 21);
            this.ncbUserId.TabIndex = 10;
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(3, 9);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(80, 13);
            this.lblUserId.TabIndex = 11;
            this.lblUserId.Text = "Пользователь";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vcbHistoryTable);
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
            this.panel1.Size = new System.Drawing.Size(798, 59);
            this.panel1.TabIndex = 12;
            // 
            // vcbHistoryTable
            // 
            this.vcbHistoryTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbHistoryTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbHistoryTable.FormattingEnabled = true;
            this.vcbHistoryTable.Location = new System.Drawing.Point(98, 33);
            this.vcbHistoryTable.Name = "vcbHistoryTable";
            this.vcbHistoryTable.Size = new System.Drawing.Size(218, 21);
            this.vcbHistoryTable.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Таблица";
            // 
            // FRMHistoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel1);
            this.Name = "FRMHistoryList";
            this.Text = "Журнал изменений";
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
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbHistoryTable;
        private System.Windows.Forms.Label label1;
    }
}
