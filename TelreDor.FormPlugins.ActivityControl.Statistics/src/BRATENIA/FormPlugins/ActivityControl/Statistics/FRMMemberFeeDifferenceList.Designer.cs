namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    partial class FRMMemberFeeDifferenceList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vdtpDateBegin = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblDateBegin = new System.Windows.Forms.Label();
            this.vdtpDateEnd = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.cmbMemberStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblMemberStatus = new System.Windows.Forms.Label();
            this.cmbServiceChange = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblServiceChange = new System.Windows.Forms.Label();
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colMemberFeeDifferenceOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceBeginServiceCategoryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceEndServiceCategoryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceAddedServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceDeletedServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceBeginMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceEndMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceMemberFeePeriodSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFeeDifferenceIsExclude = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMemberFeeDifferenceEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.splitTotal.Panel2.SuspendLayout();
            this.splitTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteEnabled = false;
            this.dataToolbar.DeleteVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(94, 4);
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.PrintVisible = false;
            this.commonToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberFeeDifferenceOrganization,
            this.colMemberFeeDifferenceINN,
            this.colMemberFeeDifferenceBeginServiceCategoryCount,
            this.colMemberFeeDifferenceEndServiceCategoryCount,
            this.colMemberFeeDifferenceAddedServiceList,
            this.colMemberFeeDifferenceDeletedServiceList,
            this.colMemberFeeDifferenceBeginMemberFeeAmount,
            this.colMemberFeeDifferenceEndMemberFeeAmount,
            this.colMemberFeeDifferenceMemberFeePeriodSum,
            this.colMemberFeeDifferenceIsExclude,
            this.colMemberFeeDifferenceEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(5, 110);
            this.dgvItems.Size = new System.Drawing.Size(1101, 165);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Controls.Add(this.vdtpDateBegin);
            this.pnlTop.Controls.Add(this.lblDateEnd);
            this.pnlTop.Controls.Add(this.vdtpDateEnd);
            this.pnlTop.Controls.Add(this.lblDateBegin);
            this.pnlTop.Controls.Add(this.cmbServiceChange);
            this.pnlTop.Controls.Add(this.cmbMemberStatus);
            this.pnlTop.Controls.Add(this.vtbOrganization);
            this.pnlTop.Controls.Add(this.lblMemberStatus);
            this.pnlTop.Controls.Add(this.lblINN);
            this.pnlTop.Controls.Add(this.lblOrganization);
            this.pnlTop.Controls.Add(this.lblServiceChange);
            this.pnlTop.Controls.Add(this.vtbINN);
            this.pnlTop.Size = new System.Drawing.Size(1108, 77);
            this.pnlTop.Controls.SetChildIndex(this.vtbINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblServiceChange, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblMemberStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbMemberStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbServiceChange, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.vdtpDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.vdtpDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(41, 52);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(332, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(3, 55);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // vdtpDateBegin
            // 
            this.vdtpDateBegin.BackColor = System.Drawing.Color.White;
            this.vdtpDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpDateBegin.Location = new System.Drawing.Point(776, 15);
            this.vdtpDateBegin.Name = "vdtpDateBegin";
            this.vdtpDateBegin.Size = new System.Drawing.Size(119, 20);
            this.vdtpDateBegin.TabIndex = 7;
            this.vdtpDateBegin.ToDateTimePicker = null;
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Location = new System.Drawing.Point(707, 18);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new System.Drawing.Size(63, 13);
            this.lblDateBegin.TabIndex = 8;
            this.lblDateBegin.Text = "Период с...";
            // 
            // vdtpDateEnd
            // 
            this.vdtpDateEnd.BackColor = System.Drawing.Color.White;
            this.vdtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpDateEnd.Location = new System.Drawing.Point(938, 15);
            this.vdtpDateEnd.Name = "vdtpDateEnd";
            this.vdtpDateEnd.Size = new System.Drawing.Size(119, 20);
            this.vdtpDateEnd.TabIndex = 9;
            this.vdtpDateEnd.ToDateTimePicker = null;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(904, 18);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(28, 13);
            this.lblDateEnd.TabIndex = 10;
            this.lblDateEnd.Text = "по...";
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(776, 52);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(281, 20);
            this.vtbOrganization.TabIndex = 11;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(693, 55);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(77, 13);
            this.lblOrganization.TabIndex = 12;
            this.lblOrganization.Text = "Организация:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(434, 52);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(246, 20);
            this.vtbINN.TabIndex = 13;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(394, 55);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 14;
            this.lblINN.Text = "ИНН:";
            // 
            // cmbMemberStatus
            // 
            this.cmbMemberStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMemberStatus.Location = new System.Drawing.Point(246, 15);
            this.cmbMemberStatus.Name = "cmbMemberStatus";
            this.cmbMemberStatus.Size = new System.Drawing.Size(127, 21);
            this.cmbMemberStatus.TabIndex = 15;
            // 
            // lblMemberStatus
            // 
            this.lblMemberStatus.AutoSize = true;
            this.lblMemberStatus.Location = new System.Drawing.Point(184, 18);
            this.lblMemberStatus.Name = "lblMemberStatus";
            this.lblMemberStatus.Size = new System.Drawing.Size(56, 13);
            this.lblMemberStatus.TabIndex = 16;
            this.lblMemberStatus.Text = "Членство";
            // 
            // cmbServiceChange
            // 
            this.cmbServiceChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbServiceChange.Location = new System.Drawing.Point(530, 15);
            this.cmbServiceChange.Name = "cmbServiceChange";
            this.cmbServiceChange.Size = new System.Drawing.Size(150, 21);
            this.cmbServiceChange.TabIndex = 17;
            // 
            // lblServiceChange
            // 
            this.lblServiceChange.AutoSize = true;
            this.lblServiceChange.Location = new System.Drawing.Point(394, 18);
            this.lblServiceChange.Name = "lblServiceChange";
            this.lblServiceChange.Size = new System.Drawing.Size(130, 13);
            this.lblServiceChange.TabIndex = 18;
            this.lblServiceChange.Text = "Изменение видов работ";
            // 
            // splitTotal
            // 
            this.splitTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTotal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTotal.Location = new System.Drawing.Point(1, 107);
            this.splitTotal.Name = "splitTotal";
            this.splitTotal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTotal.Panel2
            // 
            this.splitTotal.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitTotal.Size = new System.Drawing.Size(1108, 341);
            this.splitTotal.SplitterDistance = 311;
            this.splitTotal.TabIndex = 5;
            // 
            // dgvItemsTotal
            // 
            this.dgvItemsTotal.AllowUserToAddRows = false;
            this.dgvItemsTotal.AllowUserToDeleteRows = false;
            this.dgvItemsTotal.AllowUserToOrderColumns = true;
            this.dgvItemsTotal.AllowUserToResizeRows = false;
            this.dgvItemsTotal.AutoGenerateColumns = false;
            this.dgvItemsTotal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvItemsTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemsTotal.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemsTotal.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsTotal.EnableHeadersVisualStyles = false;
            this.dgvItemsTotal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsTotal.Name = "dgvItemsTotal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsTotal.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemsTotal.Size = new System.Drawing.Size(1108, 26);
            this.dgvItemsTotal.TabIndex = 2;
            // 
            // colMemberFeeDifferenceOrganization
            // 
            this.colMemberFeeDifferenceOrganization.DataPropertyName = "Organization";
            this.colMemberFeeDifferenceOrganization.HeaderText = "Организация";
            this.colMemberFeeDifferenceOrganization.Name = "colMemberFeeDifferenceOrganization";
            this.colMemberFeeDifferenceOrganization.ReadOnly = true;
            // 
            // colMemberFeeDifferenceINN
            // 
            this.colMemberFeeDifferenceINN.DataPropertyName = "INN";
            this.colMemberFeeDifferenceINN.HeaderText = "ИНН";
            this.colMemberFeeDifferenceINN.Name = "colMemberFeeDifferenceINN";
            this.colMemberFeeDifferenceINN.ReadOnly = true;
            // 
            // colMemberFeeDifferenceBeginServiceCategoryCount
            // 
            this.colMemberFeeDifferenceBeginServiceCategoryCount.DataPropertyName = "BeginServiceCategoryCount";
            this.colMemberFeeDifferenceBeginServiceCategoryCount.HeaderText = "Кол-во видов работ на начало периода";
            this.colMemberFeeDifferenceBeginServiceCategoryCount.Name = "colMemberFeeDifferenceBeginServiceCategoryCount";
            this.colMemberFeeDifferenceBeginServiceCategoryCount.ReadOnly = true;
            // 
            // colMemberFeeDifferenceEndServiceCategoryCount
            // 
            this.colMemberFeeDifferenceEndServiceCategoryCount.DataPropertyName = "EndServiceCategoryCount";
            this.colMemberFeeDifferenceEndServiceCategoryCount.HeaderText = "Кол-во видов работ на конец периода";
            this.colMemberFeeDifferenceEndServiceCategoryCount.Name = "colMemberFeeDifferenceEndServiceCategoryCount";
            this.colMemberFeeDifferenceEndServiceCategoryCount.ReadOnly = true;
            // 
            // colMemberFeeDifferenceAddedServiceList
            // 
            this.colMemberFeeDifferenceAddedServiceList.DataPropertyName = "AddedServiceList";
            this.colMemberFeeDifferenceAddedServiceList.HeaderText = "+";
            this.colMemberFeeDifferenceAddedServiceList.Name = "colMemberFeeDifferenceAddedServiceList";
            this.colMemberFeeDifferenceAddedServiceList.ReadOnly = true;
            // 
            // colMemberFeeDifferenceDeletedServiceList
            // 
            this.colMemberFeeDifferenceDeletedServiceList.DataPropertyName = "DeletedServiceList";
            this.colMemberFeeDifferenceDeletedServiceList.HeaderText = "-";
            this.colMemberFeeDifferenceDeletedServiceList.Name = "colMemberFeeDifferenceDeletedServiceList";
            this.colMemberFeeDifferenceDeletedServiceList.ReadOnly = true;
            // 
            // colMemberFeeDifferenceBeginMemberFeeAmount
            // 
            this.colMemberFeeDifferenceBeginMemberFeeAmount.DataPropertyName = "BeginMemberFeeAmount";
            this.colMemberFeeDifferenceBeginMemberFeeAmount.HeaderText = "Размер ЧВ на начало периода";
            this.colMemberFeeDifferenceBeginMemberFeeAmount.Name = "colMemberFeeDifferenceBeginMemberFeeAmount";
            this.colMemberFeeDifferenceBeginMemberFeeAmount.ReadOnly = true;
            // 
            // colMemberFeeDifferenceEndMemberFeeAmount
            // 
            this.colMemberFeeDifferenceEndMemberFeeAmount.DataPropertyName = "EndMemberFeeAmount";
            this.colMemberFeeDifferenceEndMemberFeeAmount.HeaderText = "Размер ЧВ на конец периода";
            this.colMemberFeeDifferenceEndMemberFeeAmount.Name = "colMemberFeeDifferenceEndMemberFeeAmount";
            this.colMemberFeeDifferenceEndMemberFeeAmount.ReadOnly = true;
            // 
            // colMemberFeeDifferenceMemberFeePeriodSum
            // 
            this.colMemberFeeDifferenceMemberFeePeriodSum.DataPropertyName = "MemberFeePeriodSum";
            this.colMemberFeeDifferenceMemberFeePeriodSum.HeaderText = "Суммарный размер ЧВ за период";
            this.colMemberFeeDifferenceMemberFeePeriodSum.Name = "colMemberFeeDifferenceMemberFeePeriodSum";
            this.colMemberFeeDifferenceMemberFeePeriodSum.ReadOnly = true;
            // 
            // colMemberFeeDifferenceIsExclude
            // 
            this.colMemberFeeDifferenceIsExclude.DataPropertyName = "IsExclude";
            this.colMemberFeeDifferenceIsExclude.HeaderText = "Исключен";
            this.colMemberFeeDifferenceIsExclude.Name = "colMemberFeeDifferenceIsExclude";
            this.colMemberFeeDifferenceIsExclude.ReadOnly = true;
            // 
            // colMemberFeeDifferenceEmpty
            // 
            this.colMemberFeeDifferenceEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMemberFeeDifferenceEmpty.HeaderText = "";
            this.colMemberFeeDifferenceEmpty.Name = "colMemberFeeDifferenceEmpty";
            this.colMemberFeeDifferenceEmpty.ReadOnly = true;
            // 
            // FRMMemberFeeDifferenceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1110, 471);
            this.Controls.Add(this.splitTotal);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMMemberFeeDifferenceList";
            this.Text = "Анализ изменений членских взносов";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitTotal, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.splitTotal.Panel2.ResumeLayout(false);
            this.splitTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitTotal;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItemsTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceBeginServiceCategoryCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceEndServiceCategoryCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceAddedServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceDeletedServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceBeginMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceEndMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceMemberFeePeriodSum;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMemberFeeDifferenceIsExclude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFeeDifferenceEmpty;
    }
}
