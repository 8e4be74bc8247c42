namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    partial class FRMEducationProgramFormNumberTwoTotalJournalList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.lluEducationProgramTypeId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationProgramTypeId = new System.Windows.Forms.Label();
            this.lluEducationOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationOrganizationId = new System.Windows.Forms.Label();
            this.ndtpDateBegin = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateBegin = new System.Windows.Forms.Label();
            this.ndtpDateEnd = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.cmbProgramCountTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblProgramCountTypeId = new System.Windows.Forms.Label();
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationProgramFormNumberTwoTotalJournalCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(126, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramFormNumberTwoTotalJournalCode,
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName,
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin,
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd,
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount,
            this.colEducationProgramFormNumberTwoTotalJournalEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(31, 144);
            this.dgvItems.Size = new System.Drawing.Size(588, 147);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblProgramCountTypeId);
            this.pnlTop.Controls.Add(this.cmbProgramCountTypeId);
            this.pnlTop.Controls.Add(this.lluEducationProgramTypeId);
            this.pnlTop.Controls.Add(this.lblDateEnd);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Controls.Add(this.lblEducationOrganizationId);
            this.pnlTop.Controls.Add(this.lluEducationOrganizationId);
            this.pnlTop.Controls.Add(this.lblEducationProgramTypeId);
            this.pnlTop.Controls.Add(this.lblDateBegin);
            this.pnlTop.Controls.Add(this.ndtpDateBegin);
            this.pnlTop.Controls.Add(this.ndtpDateEnd);
            this.pnlTop.Size = new System.Drawing.Size(950, 109);
            this.pnlTop.Controls.SetChildIndex(this.ndtpDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationProgramTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluEducationOrganizationId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationOrganizationId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluEducationProgramTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbProgramCountTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblProgramCountTypeId, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(475, 17);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(460, 20);
            this.lluSROId.TabIndex = 5;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(437, 20);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // lluEducationProgramTypeId
            // 
            this.lluEducationProgramTypeId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationProgramTypeId.IsMultiSelect = true;
            this.lluEducationProgramTypeId.Location = new System.Drawing.Point(114, 55);
            this.lluEducationProgramTypeId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramTypeInfo;
            this.lluEducationProgramTypeId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationProgramTypeId.MaxLenght = 32767;
            this.lluEducationProgramTypeId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationProgramTypeId.Multiline = false;
            this.lluEducationProgramTypeId.MustHaveNullableValue = true;
            this.lluEducationProgramTypeId.Name = "lluEducationProgramTypeId";
            this.lluEducationProgramTypeId.SelectedValue = null;
            this.lluEducationProgramTypeId.Size = new System.Drawing.Size(381, 20);
            this.lluEducationProgramTypeId.TabIndex = 7;
            this.lluEducationProgramTypeId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationProgramTypeId_BeforeLookUpFilter);
            // 
            // lblEducationProgramTypeId
            // 
            this.lblEducationProgramTypeId.AutoSize = true;
            this.lblEducationProgramTypeId.Location = new System.Drawing.Point(3, 58);
            this.lblEducationProgramTypeId.Name = "lblEducationProgramTypeId";
            this.lblEducationProgramTypeId.Size = new System.Drawing.Size(84, 13);
            this.lblEducationProgramTypeId.TabIndex = 8;
            this.lblEducationProgramTypeId.Text = "ПрограммаПК:";
            // 
            // lluEducationOrganizationId
            // 
            this.lluEducationOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationOrganizationId.Location = new System.Drawing.Point(114, 81);
            this.lluEducationOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationOrganizationInfo;
            this.lluEducationOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationOrganizationId.MaxLenght = 32767;
            this.lluEducationOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationOrganizationId.Multiline = false;
            this.lluEducationOrganizationId.MustHaveNullableValue = true;
            this.lluEducationOrganizationId.Name = "lluEducationOrganizationId";
            this.lluEducationOrganizationId.SelectedValue = null;
            this.lluEducationOrganizationId.Size = new System.Drawing.Size(381, 20);
            this.lluEducationOrganizationId.TabIndex = 9;
            this.lluEducationOrganizationId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationOrganizationId_BeforeLookUpFilter);
            // 
            // lblEducationOrganizationId
            // 
            this.lblEducationOrganizationId.AutoSize = true;
            this.lblEducationOrganizationId.Location = new System.Drawing.Point(3, 84);
            this.lblEducationOrganizationId.Name = "lblEducationOrganizationId";
            this.lblEducationOrganizationId.Size = new System.Drawing.Size(110, 13);
            this.lblEducationOrganizationId.TabIndex = 10;
            this.lblEducationOrganizationId.Text = "Учебное заведение:";
            // 
            // ndtpDateBegin
            // 
            this.ndtpDateBegin.BackColor = System.Drawing.Color.White;
            this.ndtpDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateBegin.Location = new System.Drawing.Point(665, 55);
            this.ndtpDateBegin.Name = "ndtpDateBegin";
            this.ndtpDateBegin.NullableValue = new System.DateTime(2012, 12, 14, 14, 23, 23, 935);
            this.ndtpDateBegin.ShowCheckBox = true;
            this.ndtpDateBegin.Size = new System.Drawing.Size(115, 20);
            this.ndtpDateBegin.TabIndex = 11;
            this.ndtpDateBegin.ToDateTimePicker = null;
            this.ndtpDateBegin.Value = new System.DateTime(2012, 12, 14, 14, 23, 23, 935);
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Location = new System.Drawing.Point(501, 58);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new System.Drawing.Size(158, 13);
            this.lblDateBegin.TabIndex = 12;
            this.lblDateBegin.Text = "Дата начала очного этапа с...";
            // 
            // ndtpDateEnd
            // 
            this.ndtpDateEnd.BackColor = System.Drawing.Color.White;
            this.ndtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateEnd.Location = new System.Drawing.Point(820, 55);
            this.ndtpDateEnd.Name = "ndtpDateEnd";
            this.ndtpDateEnd.NullableValue = new System.DateTime(2012, 12, 14, 14, 23, 23, 938);
            this.ndtpDateEnd.ShowCheckBox = true;
            this.ndtpDateEnd.Size = new System.Drawing.Size(115, 20);
            this.ndtpDateEnd.TabIndex = 13;
            this.ndtpDateEnd.ToDateTimePicker = null;
            this.ndtpDateEnd.Value = new System.DateTime(2012, 12, 14, 14, 23, 23, 938);
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(786, 58);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(28, 13);
            this.lblDateEnd.TabIndex = 14;
            this.lblDateEnd.Text = "по...";
            // 
            // cmbProgramCountTypeId
            // 
            this.cmbProgramCountTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProgramCountTypeId.FormattingEnabled = true;
            this.cmbProgramCountTypeId.Location = new System.Drawing.Point(578, 80);
            this.cmbProgramCountTypeId.Name = "cmbProgramCountTypeId";
            this.cmbProgramCountTypeId.Size = new System.Drawing.Size(357, 21);
            this.cmbProgramCountTypeId.TabIndex = 15;
            // 
            // lblProgramCountTypeId
            // 
            this.lblProgramCountTypeId.AutoSize = true;
            this.lblProgramCountTypeId.Location = new System.Drawing.Point(501, 84);
            this.lblProgramCountTypeId.Name = "lblProgramCountTypeId";
            this.lblProgramCountTypeId.Size = new System.Drawing.Size(71, 13);
            this.lblProgramCountTypeId.TabIndex = 16;
            this.lblProgramCountTypeId.Text = "По заявкам:";
            // 
            // splitTotal
            // 
            this.splitTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTotal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTotal.IsSplitterFixed = true;
            this.splitTotal.Location = new System.Drawing.Point(1, 139);
            this.splitTotal.Name = "splitTotal";
            this.splitTotal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTotal.Panel2
            // 
            this.splitTotal.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitTotal.Size = new System.Drawing.Size(950, 340);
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
            this.dgvItemsTotal.Size = new System.Drawing.Size(950, 25);
            this.dgvItemsTotal.TabIndex = 3;
            // 
            // colEducationProgramFormNumberTwoTotalJournalCode
            // 
            this.colEducationProgramFormNumberTwoTotalJournalCode.DataPropertyName = "Code";
            this.colEducationProgramFormNumberTwoTotalJournalCode.HeaderText = "Шифр программы";
            this.colEducationProgramFormNumberTwoTotalJournalCode.MinimumWidth = 100;
            this.colEducationProgramFormNumberTwoTotalJournalCode.Name = "colEducationProgramFormNumberTwoTotalJournalCode";
            this.colEducationProgramFormNumberTwoTotalJournalCode.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalJournalOrganizationName
            // 
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName.DataPropertyName = "OrganizationFullName";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName.HeaderText = "Учебное заведение";
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName.MinimumWidth = 400;
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName.Name = "colEducationProgramFormNumberTwoTotalJournalOrganizationName";
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalJournalOrganizationName.Width = 400;
            // 
            // colEducationProgramFormNumberTwoTotalJournalDateBegin
            // 
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin.DataPropertyName = "DateBegin";
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin.HeaderText = "Дата начала очного этапа";
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin.MinimumWidth = 120;
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin.Name = "colEducationProgramFormNumberTwoTotalJournalDateBegin";
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalJournalDateBegin.Width = 120;
            // 
            // colEducationProgramFormNumberTwoTotalJournalDateEnd
            // 
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd.DataPropertyName = "DateEnd";
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd.HeaderText = "Дата окончания очного этапа";
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd.MinimumWidth = 120;
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd.Name = "colEducationProgramFormNumberTwoTotalJournalDateEnd";
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalJournalDateEnd.Width = 120;
            // 
            // colEducationProgramFormNumberTwoTotalJournalStudentCount
            // 
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount.DataPropertyName = "StudentCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount.HeaderText = "Кол-во студентов";
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount.MinimumWidth = 100;
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount.Name = "colEducationProgramFormNumberTwoTotalJournalStudentCount";
            this.colEducationProgramFormNumberTwoTotalJournalStudentCount.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalJournalEmpty
            // 
            this.colEducationProgramFormNumberTwoTotalJournalEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramFormNumberTwoTotalJournalEmpty.HeaderText = "";
            this.colEducationProgramFormNumberTwoTotalJournalEmpty.Name = "colEducationProgramFormNumberTwoTotalJournalEmpty";
            this.colEducationProgramFormNumberTwoTotalJournalEmpty.ReadOnly = true;
            // 
            // FRMEducationProgramFormNumberTwoTotalJournalList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(952, 502);
            this.Controls.Add(this.splitTotal);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramFormNumberTwoTotalJournalList";
            this.Text = "Журнал годового плана ПК";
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

        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private UI.Core.Controls.Base.LightLookUp lluEducationProgramTypeId;
        private System.Windows.Forms.Label lblEducationProgramTypeId;
        private UI.Core.Controls.Base.LightLookUp lluEducationOrganizationId;
        private System.Windows.Forms.Label lblEducationOrganizationId;
        private UI.Core.Controls.NullableDateTimePicker ndtpDateBegin;
        private System.Windows.Forms.Label lblDateBegin;
        private UI.Core.Controls.NullableDateTimePicker ndtpDateEnd;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.Label lblProgramCountTypeId;
        private UI.Core.Controls.Base.VKComboBox cmbProgramCountTypeId;
        private System.Windows.Forms.SplitContainer splitTotal;
        private UI.Core.Controls.CoreDataGridView dgvItemsTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalOrganizationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalDateBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalDateEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalStudentCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalEmpty;

    }
}
