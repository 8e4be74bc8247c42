namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    partial class FRMEducationProgramFormNumberTwoLocalShortJournalList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.ndtpSubmitDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblSubmitDateFrom = new System.Windows.Forms.Label();
            this.ndtpSubmitDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblSubmitDateTo = new System.Windows.Forms.Label();
            this.vcbStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.splitLocal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsLocal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalSubmitDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalOfficialEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalContactFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalContactEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalContactPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalContactFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalStudentCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalIsDeleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramFormNumberTwoLocalEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbIsOutsideProgram = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblIsOutsideProgram = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.splitLocal.Panel2.SuspendLayout();
            this.splitLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsLocal)).BeginInit();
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
            this.dataToolbar.Size = new System.Drawing.Size(168, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId,
            this.colEducationProgramFormNumberTwoLocalINN,
            this.colEducationProgramFormNumberTwoLocalSubmitDate,
            this.colEducationProgramFormNumberTwoLocalOfficialEmail,
            this.colEducationProgramFormNumberTwoLocalContactFIO,
            this.colEducationProgramFormNumberTwoLocalContactEmail,
            this.colEducationProgramFormNumberTwoLocalContactPhone,
            this.colEducationProgramFormNumberTwoLocalContactFax,
            this.colEducationProgramFormNumberTwoLocalStudentCount,
            this.colEducationProgramFormNumberTwoLocalIsDeleted,
            this.colEducationProgramFormNumberTwoLocalEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(2, 151);
            this.dgvItems.Size = new System.Drawing.Size(1063, 140);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbIsOutsideProgram);
            this.pnlTop.Controls.Add(this.lblIsOutsideProgram);
            this.pnlTop.Controls.Add(this.vtbINN);
            this.pnlTop.Controls.Add(this.vcbStatus);
            this.pnlTop.Controls.Add(this.ndtpSubmitDateFrom);
            this.pnlTop.Controls.Add(this.lblStatus);
            this.pnlTop.Controls.Add(this.ndtpSubmitDateTo);
            this.pnlTop.Controls.Add(this.lblOrganization);
            this.pnlTop.Controls.Add(this.lblSubmitDateTo);
            this.pnlTop.Controls.Add(this.vtbOrganization);
            this.pnlTop.Controls.Add(this.lblINN);
            this.pnlTop.Controls.Add(this.lblSubmitDateFrom);
            this.pnlTop.Size = new System.Drawing.Size(1189, 113);
            this.pnlTop.Controls.SetChildIndex(this.lblSubmitDateFrom, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSubmitDateTo, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpSubmitDateTo, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpSubmitDateFrom, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblIsOutsideProgram, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbIsOutsideProgram, 0);
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(173, 57);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(327, 20);
            this.vtbOrganization.TabIndex = 5;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(13, 59);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(154, 13);
            this.lblOrganization.TabIndex = 6;
            this.lblOrganization.Text = "Наименование организации:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(173, 83);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(327, 20);
            this.vtbINN.TabIndex = 7;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(13, 85);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 8;
            this.lblINN.Text = "ИНН:";
            // 
            // ndtpSubmitDateFrom
            // 
            this.ndtpSubmitDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpSubmitDateFrom.Checked = false;
            this.ndtpSubmitDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpSubmitDateFrom.Location = new System.Drawing.Point(685, 57);
            this.ndtpSubmitDateFrom.Name = "ndtpSubmitDateFrom";
            this.ndtpSubmitDateFrom.NullableValue = new System.Nullable<System.DateTime>();
            this.ndtpSubmitDateFrom.ShowCheckBox = true;
            this.ndtpSubmitDateFrom.Size = new System.Drawing.Size(112, 20);
            this.ndtpSubmitDateFrom.TabIndex = 9;
            this.ndtpSubmitDateFrom.ToDateTimePicker = null;
            this.ndtpSubmitDateFrom.Value = new System.DateTime(2012, 12, 17, 12, 49, 12, 916);
            // 
            // lblSubmitDateFrom
            // 
            this.lblSubmitDateFrom.AutoSize = true;
            this.lblSubmitDateFrom.Location = new System.Drawing.Point(551, 59);
            this.lblSubmitDateFrom.Name = "lblSubmitDateFrom";
            this.lblSubmitDateFrom.Size = new System.Drawing.Size(128, 13);
            this.lblSubmitDateFrom.TabIndex = 10;
            this.lblSubmitDateFrom.Text = "Дата подачи заявки с...";
            // 
            // ndtpSubmitDateTo
            // 
            this.ndtpSubmitDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpSubmitDateTo.Checked = false;
            this.ndtpSubmitDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpSubmitDateTo.Location = new System.Drawing.Point(846, 57);
            this.ndtpSubmitDateTo.Name = "ndtpSubmitDateTo";
            this.ndtpSubmitDateTo.NullableValue = new System.Nullable<System.DateTime>();
            this.ndtpSubmitDateTo.ShowCheckBox = true;
            this.ndtpSubmitDateTo.Size = new System.Drawing.Size(112, 20);
            this.ndtpSubmitDateTo.TabIndex = 11;
            this.ndtpSubmitDateTo.ToDateTimePicker = null;
            this.ndtpSubmitDateTo.Value = new System.DateTime(2012, 12, 17, 12, 49, 12, 919);
            // 
            // lblSubmitDateTo
            // 
            this.lblSubmitDateTo.AutoSize = true;
            this.lblSubmitDateTo.Location = new System.Drawing.Point(812, 59);
            this.lblSubmitDateTo.Name = "lblSubmitDateTo";
            this.lblSubmitDateTo.Size = new System.Drawing.Size(28, 13);
            this.lblSubmitDateTo.TabIndex = 12;
            this.lblSubmitDateTo.Text = "по...";
            // 
            // vcbStatus
            // 
            this.vcbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbStatus.Location = new System.Drawing.Point(685, 82);
            this.vcbStatus.Name = "vcbStatus";
            this.vcbStatus.Size = new System.Drawing.Size(273, 21);
            this.vcbStatus.TabIndex = 13;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(551, 85);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(44, 13);
            this.lblStatus.TabIndex = 14;
            this.lblStatus.Text = "Статус:";
            // 
            // splitLocal
            // 
            this.splitLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitLocal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitLocal.Location = new System.Drawing.Point(1, 143);
            this.splitLocal.Name = "splitLocal";
            this.splitLocal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitLocal.Panel2
            // 
            this.splitLocal.Panel2.Controls.Add(this.dgvItemsLocal);
            this.splitLocal.Size = new System.Drawing.Size(1189, 418);
            this.splitLocal.SplitterDistance = 389;
            this.splitLocal.TabIndex = 5;
            // 
            // dgvItemsLocal
            // 
            this.dgvItemsLocal.AllowUserToAddRows = false;
            this.dgvItemsLocal.AllowUserToDeleteRows = false;
            this.dgvItemsLocal.AllowUserToOrderColumns = true;
            this.dgvItemsLocal.AllowUserToResizeRows = false;
            this.dgvItemsLocal.AutoGenerateColumns = false;
            this.dgvItemsLocal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvItemsLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemsLocal.Caption = null;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsLocal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvItemsLocal.DataSourceName = null;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsLocal.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvItemsLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsLocal.EnableHeadersVisualStyles = false;
            this.dgvItemsLocal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsLocal.Name = "dgvItemsLocal";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsLocal.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsLocal.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvItemsLocal.Size = new System.Drawing.Size(1189, 25);
            this.dgvItemsLocal.TabIndex = 4;
            // 
            // colEducationProgramFormNumberTwoLocalSROMemberFormId
            // 
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId.DataPropertyName = "OrganizationName";
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId.HeaderText = "Организация";
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId.Name = "colEducationProgramFormNumberTwoLocalSROMemberFormId";
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId.ReadOnly = true;
            this.colEducationProgramFormNumberTwoLocalSROMemberFormId.Width = 200;
            // 
            // colEducationProgramFormNumberTwoLocalINN
            // 
            this.colEducationProgramFormNumberTwoLocalINN.DataPropertyName = "INN";
            this.colEducationProgramFormNumberTwoLocalINN.HeaderText = "ИНН";
            this.colEducationProgramFormNumberTwoLocalINN.MaxInputLength = 20;
            this.colEducationProgramFormNumberTwoLocalINN.Name = "colEducationProgramFormNumberTwoLocalINN";
            this.colEducationProgramFormNumberTwoLocalINN.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalSubmitDate
            // 
            this.colEducationProgramFormNumberTwoLocalSubmitDate.DataPropertyName = "CustomSubmitDate";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEducationProgramFormNumberTwoLocalSubmitDate.DefaultCellStyle = dataGridViewCellStyle19;
            this.colEducationProgramFormNumberTwoLocalSubmitDate.HeaderText = "Дата и время подачи заявки";
            this.colEducationProgramFormNumberTwoLocalSubmitDate.MinimumWidth = 150;
            this.colEducationProgramFormNumberTwoLocalSubmitDate.Name = "colEducationProgramFormNumberTwoLocalSubmitDate";
            this.colEducationProgramFormNumberTwoLocalSubmitDate.ReadOnly = true;
            this.colEducationProgramFormNumberTwoLocalSubmitDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoLocalSubmitDate.Width = 150;
            // 
            // colEducationProgramFormNumberTwoLocalOfficialEmail
            // 
            this.colEducationProgramFormNumberTwoLocalOfficialEmail.DataPropertyName = "OfficialEmail";
            this.colEducationProgramFormNumberTwoLocalOfficialEmail.HeaderText = "E-mail организации";
            this.colEducationProgramFormNumberTwoLocalOfficialEmail.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoLocalOfficialEmail.Name = "colEducationProgramFormNumberTwoLocalOfficialEmail";
            this.colEducationProgramFormNumberTwoLocalOfficialEmail.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalContactFIO
            // 
            this.colEducationProgramFormNumberTwoLocalContactFIO.DataPropertyName = "ContactFIO";
            this.colEducationProgramFormNumberTwoLocalContactFIO.HeaderText = "Ф.И.О. контактного лица";
            this.colEducationProgramFormNumberTwoLocalContactFIO.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoLocalContactFIO.Name = "colEducationProgramFormNumberTwoLocalContactFIO";
            this.colEducationProgramFormNumberTwoLocalContactFIO.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalContactEmail
            // 
            this.colEducationProgramFormNumberTwoLocalContactEmail.DataPropertyName = "ContactEmail";
            this.colEducationProgramFormNumberTwoLocalContactEmail.HeaderText = "Email контактного лица";
            this.colEducationProgramFormNumberTwoLocalContactEmail.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoLocalContactEmail.Name = "colEducationProgramFormNumberTwoLocalContactEmail";
            this.colEducationProgramFormNumberTwoLocalContactEmail.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalContactPhone
            // 
            this.colEducationProgramFormNumberTwoLocalContactPhone.DataPropertyName = "ContactPhone";
            this.colEducationProgramFormNumberTwoLocalContactPhone.HeaderText = "Телефон контактного лица";
            this.colEducationProgramFormNumberTwoLocalContactPhone.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoLocalContactPhone.Name = "colEducationProgramFormNumberTwoLocalContactPhone";
            this.colEducationProgramFormNumberTwoLocalContactPhone.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalContactFax
            // 
            this.colEducationProgramFormNumberTwoLocalContactFax.DataPropertyName = "ContactFax";
            this.colEducationProgramFormNumberTwoLocalContactFax.HeaderText = "Факс контактного лица";
            this.colEducationProgramFormNumberTwoLocalContactFax.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoLocalContactFax.Name = "colEducationProgramFormNumberTwoLocalContactFax";
            this.colEducationProgramFormNumberTwoLocalContactFax.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalStudentCount
            // 
            this.colEducationProgramFormNumberTwoLocalStudentCount.DataPropertyName = "StudentCount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEducationProgramFormNumberTwoLocalStudentCount.DefaultCellStyle = dataGridViewCellStyle20;
            this.colEducationProgramFormNumberTwoLocalStudentCount.HeaderText = "Кол-во студентов";
            this.colEducationProgramFormNumberTwoLocalStudentCount.Name = "colEducationProgramFormNumberTwoLocalStudentCount";
            this.colEducationProgramFormNumberTwoLocalStudentCount.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalIsDeleted
            // 
            this.colEducationProgramFormNumberTwoLocalIsDeleted.DataPropertyName = "IsDeleted";
            this.colEducationProgramFormNumberTwoLocalIsDeleted.HeaderText = "Удалить";
            this.colEducationProgramFormNumberTwoLocalIsDeleted.Name = "colEducationProgramFormNumberTwoLocalIsDeleted";
            // 
            // colEducationProgramFormNumberTwoLocalEmpty
            // 
            this.colEducationProgramFormNumberTwoLocalEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramFormNumberTwoLocalEmpty.HeaderText = "";
            this.colEducationProgramFormNumberTwoLocalEmpty.Name = "colEducationProgramFormNumberTwoLocalEmpty";
            this.colEducationProgramFormNumberTwoLocalEmpty.ReadOnly = true;
            // 
            // cmbIsOutsideProgram
            // 
            this.cmbIsOutsideProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsOutsideProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIsOutsideProgram.FormattingEnabled = true;
            this.cmbIsOutsideProgram.Location = new System.Drawing.Point(685, 30);
            this.cmbIsOutsideProgram.Name = "cmbIsOutsideProgram";
            this.cmbIsOutsideProgram.Size = new System.Drawing.Size(273, 21);
            this.cmbIsOutsideProgram.TabIndex = 19;
            // 
            // lblIsOutsideProgram
            // 
            this.lblIsOutsideProgram.AutoSize = true;
            this.lblIsOutsideProgram.Location = new System.Drawing.Point(551, 33);
            this.lblIsOutsideProgram.Name = "lblIsOutsideProgram";
            this.lblIsOutsideProgram.Size = new System.Drawing.Size(125, 13);
            this.lblIsOutsideProgram.TabIndex = 18;
            this.lblIsOutsideProgram.Text = "Выездные программы:";
            // 
            // FRMEducationProgramFormNumberTwoLocalShortJournalList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1191, 584);
            this.Controls.Add(this.splitLocal);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramFormNumberTwoLocalShortJournalList";
            this.Text = "Журнал краткого оперативного плана ПК";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitLocal, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.splitLocal.Panel2.ResumeLayout(false);
            this.splitLocal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsLocal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private System.Windows.Forms.Label lblOrganization;
        private UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private UI.Core.Controls.NullableDateTimePicker ndtpSubmitDateFrom;
        private System.Windows.Forms.Label lblSubmitDateFrom;
        private UI.Core.Controls.NullableDateTimePicker ndtpSubmitDateTo;
        private System.Windows.Forms.Label lblSubmitDateTo;
        private UI.Core.Controls.Base.VKComboBox vcbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.SplitContainer splitLocal;
        private UI.Core.Controls.CoreDataGridView dgvItemsLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalSROMemberFormId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalSubmitDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalOfficialEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalContactFIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalContactEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalContactPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalContactFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalStudentCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEducationProgramFormNumberTwoLocalIsDeleted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalEmpty;
        private UI.Core.Controls.Base.VKComboBox cmbIsOutsideProgram;
        private System.Windows.Forms.Label lblIsOutsideProgram;
    }
}
