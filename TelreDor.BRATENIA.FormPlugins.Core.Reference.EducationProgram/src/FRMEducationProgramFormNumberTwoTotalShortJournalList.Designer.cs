namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.UI.Core.Forms.WinForm;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using TelreDor.UI.Core.Attributes;
    using TelreDor.UI.Core;

    [EditForm("Карточка годовой заявки организации")]
    [FormKey("Журнал краткого годового плана ПК")]
    public class FRMEducationProgramFormNumberTwoTotalShortJournalList : AdvancedJournalForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private Label lblOrganization;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private Label lblINN;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpSubmitDateFrom;
        private Label lblSubmitDateFrom;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpSubmitDateTo;
        private Label lblSubmitDateTo;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbStatus;
        private Label lblStatus;
        private SplitContainer splitTotal;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItemsTotal;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalSROMemberFormId;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalINN;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalSubmitDate;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalOfficialEmail;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalContactFIO;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalContactEmail;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalContactPhone;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalContactFax;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalStudentCount;
        private DataGridViewCheckBoxColumn colEducationProgramFormNumberTwoTotalIsDeleted;
        private DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalEmpty;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalSubmitDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalOfficialEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalContactFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalContactEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalContactPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalContactFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalStudentCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalIsDeleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramFormNumberTwoTotalEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataToolbar.Size = new System.Drawing.Size(168, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId,
            this.colEducationProgramFormNumberTwoTotalINN,
            this.colEducationProgramFormNumberTwoTotalSubmitDate,
            this.colEducationProgramFormNumberTwoTotalOfficialEmail,
            this.colEducationProgramFormNumberTwoTotalContactFIO,
            this.colEducationProgramFormNumberTwoTotalContactEmail,
            this.colEducationProgramFormNumberTwoTotalContactPhone,
            this.colEducationProgramFormNumberTwoTotalContactFax,
            this.colEducationProgramFormNumberTwoTotalStudentCount,
            this.colEducationProgramFormNumberTwoTotalIsDeleted,
            this.colEducationProgramFormNumberTwoTotalEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(2, 151);
            this.dgvItems.Size = new System.Drawing.Size(1063, 140);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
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
            this.pnlTop.Size = new System.Drawing.Size(1197, 113);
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
            this.ndtpSubmitDateFrom.NullableValue = null;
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
            this.ndtpSubmitDateTo.NullableValue = null;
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
            // splitTotal
            // 
            this.splitTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTotal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTotal.Location = new System.Drawing.Point(1, 143);
            this.splitTotal.Name = "splitTotal";
            this.splitTotal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTotal.Panel2
            // 
            this.splitTotal.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitTotal.Size = new System.Drawing.Size(1197, 418);
            this.splitTotal.SplitterDistance = 389;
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
            this.dgvItemsTotal.Size = new System.Drawing.Size(1197, 25);
            this.dgvItemsTotal.TabIndex = 4;
            // 
            // colEducationProgramFormNumberTwoTotalSROMemberFormId
            // 
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId.DataPropertyName = "OrganizationName";
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId.HeaderText = "Организация";
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId.Name = "colEducationProgramFormNumberTwoTotalSROMemberFormId";
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalSROMemberFormId.Width = 200;
            // 
            // colEducationProgramFormNumberTwoTotalINN
            // 
            this.colEducationProgramFormNumberTwoTotalINN.DataPropertyName = "INN";
            this.colEducationProgramFormNumberTwoTotalINN.HeaderText = "ИНН";
            this.colEducationProgramFormNumberTwoTotalINN.MaxInputLength = 20;
            this.colEducationProgramFormNumberTwoTotalINN.Name = "colEducationProgramFormNumberTwoTotalINN";
            this.colEducationProgramFormNumberTwoTotalINN.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalSubmitDate
            // 
            this.colEducationProgramFormNumberTwoTotalSubmitDate.DataPropertyName = "CustomSubmitDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEducationProgramFormNumberTwoTotalSubmitDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEducationProgramFormNumberTwoTotalSubmitDate.HeaderText = "Дата и время подачи заявки";
            this.colEducationProgramFormNumberTwoTotalSubmitDate.MinimumWidth = 150;
            this.colEducationProgramFormNumberTwoTotalSubmitDate.Name = "colEducationProgramFormNumberTwoTotalSubmitDate";
            this.colEducationProgramFormNumberTwoTotalSubmitDate.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalSubmitDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoTotalSubmitDate.Width = 150;
            // 
            // colEducationProgramFormNumberTwoTotalOfficialEmail
            // 
            this.colEducationProgramFormNumberTwoTotalOfficialEmail.DataPropertyName = "OfficialEmail";
            this.colEducationProgramFormNumberTwoTotalOfficialEmail.HeaderText = "E-mail организации";
            this.colEducationProgramFormNumberTwoTotalOfficialEmail.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoTotalOfficialEmail.Name = "colEducationProgramFormNumberTwoTotalOfficialEmail";
            this.colEducationProgramFormNumberTwoTotalOfficialEmail.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalContactFIO
            // 
            this.colEducationProgramFormNumberTwoTotalContactFIO.DataPropertyName = "ContactFIO";
            this.colEducationProgramFormNumberTwoTotalContactFIO.HeaderText = "Ф.И.О. контактного лица";
            this.colEducationProgramFormNumberTwoTotalContactFIO.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoTotalContactFIO.Name = "colEducationProgramFormNumberTwoTotalContactFIO";
            this.colEducationProgramFormNumberTwoTotalContactFIO.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalContactEmail
            // 
            this.colEducationProgramFormNumberTwoTotalContactEmail.DataPropertyName = "ContactEmail";
            this.colEducationProgramFormNumberTwoTotalContactEmail.HeaderText = "Email контактного лица";
            this.colEducationProgramFormNumberTwoTotalContactEmail.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoTotalContactEmail.Name = "colEducationProgramFormNumberTwoTotalContactEmail";
            this.colEducationProgramFormNumberTwoTotalContactEmail.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalContactPhone
            // 
            this.colEducationProgramFormNumberTwoTotalContactPhone.DataPropertyName = "ContactPhone";
            this.colEducationProgramFormNumberTwoTotalContactPhone.HeaderText = "Телефон контактного лица";
            this.colEducationProgramFormNumberTwoTotalContactPhone.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoTotalContactPhone.Name = "colEducationProgramFormNumberTwoTotalContactPhone";
            this.colEducationProgramFormNumberTwoTotalContactPhone.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalContactFax
            // 
            this.colEducationProgramFormNumberTwoTotalContactFax.DataPropertyName = "ContactFax";
            this.colEducationProgramFormNumberTwoTotalContactFax.HeaderText = "Факс контактного лица";
            this.colEducationProgramFormNumberTwoTotalContactFax.MaxInputLength = 2048;
            this.colEducationProgramFormNumberTwoTotalContactFax.Name = "colEducationProgramFormNumberTwoTotalContactFax";
            this.colEducationProgramFormNumberTwoTotalContactFax.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalStudentCount
            // 
            this.colEducationProgramFormNumberTwoTotalStudentCount.DataPropertyName = "StudentCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEducationProgramFormNumberTwoTotalStudentCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEducationProgramFormNumberTwoTotalStudentCount.HeaderText = "Кол-во студентов";
            this.colEducationProgramFormNumberTwoTotalStudentCount.Name = "colEducationProgramFormNumberTwoTotalStudentCount";
            this.colEducationProgramFormNumberTwoTotalStudentCount.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalIsDeleted
            // 
            this.colEducationProgramFormNumberTwoTotalIsDeleted.DataPropertyName = "IsDeleted";
            this.colEducationProgramFormNumberTwoTotalIsDeleted.HeaderText = "Удалить";
            this.colEducationProgramFormNumberTwoTotalIsDeleted.Name = "colEducationProgramFormNumberTwoTotalIsDeleted";
            // 
            // colEducationProgramFormNumberTwoTotalEmpty
            // 
            this.colEducationProgramFormNumberTwoTotalEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramFormNumberTwoTotalEmpty.HeaderText = "";
            this.colEducationProgramFormNumberTwoTotalEmpty.Name = "colEducationProgramFormNumberTwoTotalEmpty";
            this.colEducationProgramFormNumberTwoTotalEmpty.ReadOnly = true;
            // 
            // FRMEducationProgramFormNumberTwoTotalShortJournalList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1199, 584);
            this.Controls.Add(this.splitTotal);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramFormNumberTwoTotalShortJournalList";
            this.Text = "Журнал краткого годового плана ПК";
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
        
        #region Properties

        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        private string FilterOrganization
        {
            get
            {
                return vtbOrganization.Text;
            }
        }

        private string FilterINN
        {
            get
            {
                return vtbINN.Text;
            }
        }

        private DateTime? FilterSubmitDateFrom
        {
            get
            {
                return ndtpSubmitDateFrom.NullableValue;
            }
        }

        private DateTime? FilterSubmitDateTo
        {
            get
            {
                return ndtpSubmitDateTo.NullableValue;
            }
        }

        private int? FilterStatus
        {
            get
            {
                return (int?)vcbStatus.SelectedValue;
            }
        }

        private FormParameterList FilterParameters
        {
            get
            {
                var list = new FormParameterList(new[]
                {
                    new Parameter() { Name = "OrganizationName", Value = FilterOrganization },
                    new Parameter() { Name = "INN", Value = FilterINN },
                    new Parameter() { Name = "SubmitDateFrom", Value = FilterSubmitDateFrom },
                    new Parameter() { Name = "SubmitDateTo", Value = FilterSubmitDateTo },
                    new Parameter() { Name = "Status", Value = FilterStatus },
                });
                return list;
            }
        }

        #endregion

        public FRMEducationProgramFormNumberTwoTotalShortJournalList()
        {
            InitializeComponent();
        }

        public override void OnModifiedChange(TelreDor.UI.Core.Events.StateEventArgs e)
        {
            base.OnModifiedChange(e);
        }

        public override void RefreshView()
        {
            if (!Visible)
            {
                return;
            }

            try
            {
                ReloadDataSource(DataAccess.LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(FilterParameters));
                CreateSummary();
            }
            catch (Exception e)
            {

            }
        }

        private void CreateSummary()
        {
            var currentList = GetCurrentList<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal>();

            if (currentList != null && currentList.Count > 0)
            {
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
                foreach (System.Windows.Forms.DataGridViewColumn column in dgvItems.Columns)
                {
                    DataGridViewTextBoxColumn newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    newColumn.Width = column.Width;
                    if (!string.IsNullOrEmpty(column.DataPropertyName))
                    {
                        if (column.DataPropertyName.Equals("IsDeleted"))
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else if (column.DataPropertyName.Equals("SubmitDate"))
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else
                        {
                            newColumn.DataPropertyName = column.DataPropertyName;
                            newColumn.DefaultCellStyle = column.DefaultCellStyle;
                        }
                    }
                    newColumn.ReadOnly = true;
                    newColumn.Resizable = DataGridViewTriState.False;
                    dgvItemsTotal.Columns.Add(newColumn);
                }

                var summary = new TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal()
                {
                    OrganizationName = "Итого:",
                    INN = string.Format("{0} (кол-во заявок)", currentList.Count),
                    StudentCount = currentList.Sum(s => s.StudentCount),
                };

                dgvItemsTotal.DataSource = new List<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal>()
                {
                    summary,
                };

                this.dgvItemsTotal.Refresh();
            }
            else
            {
                this.dgvItemsTotal.DataSource = null;
            }
        }

        private void UpdateSummaryGridColumns()
        {
            if (dgvItemsTotal.Columns.Count > 0)
            {
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }

        public override void LoadData()
        {
            splitTotal.Panel1.Controls.Add(dgvItems);
            dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;

            var statuses = new List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>()
            {
                new TelreDor.WCFServer.DataContracts.Base.DictionaryProperty()
                {
                    Id = 0,
                    NullableId = null,
                    Value = "Все",
                },
                new TelreDor.WCFServer.DataContracts.Base.DictionaryProperty()
                {
                    Id = 1,  
                    NullableId = 1,
                    Value = "Активные заявки",
                },
                new TelreDor.WCFServer.DataContracts.Base.DictionaryProperty()
                {
                    Id = 2,
                    NullableId = 2,
                    Value = "Удаленные заявки",
                }
            };

            vcbStatus.DataSource = statuses;
            vcbStatus.DisplayMember = "Value";
            vcbStatus.ValueMember = "NullableId";
            vcbStatus.SelectedIndex = 1;

            InitDataSource<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal>();
        }

        public override bool Save()
        {
            try
            {
                DataAccess.SaveEducationProgramFormNumberTwoTotalShortJournalLists(TruncateDataSources<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal>());
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        public override void OnEntityValidate(TelreDor.UI.Core.Events.ValidateEventArgs e)
        {
            
        }

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }
    }
}
