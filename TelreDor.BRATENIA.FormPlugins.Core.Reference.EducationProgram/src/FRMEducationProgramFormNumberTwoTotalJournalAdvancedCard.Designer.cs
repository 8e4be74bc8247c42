namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    using System.Windows.Forms;

    partial class FRMEducationProgramFormNumberTwoTotalJournalAdvancedCard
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitHeader = new System.Windows.Forms.SplitContainer();
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.vkdtDateEnd = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.vkdtDateBegin = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.lblDateBegin = new System.Windows.Forms.Label();
            this.vktbEducationOrganizationName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbEducationProgramName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblEducationOrganizationName = new System.Windows.Forms.Label();
            this.lblEducationProgramName = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.splitExcel = new System.Windows.Forms.SplitContainer();
            this.exportToolbar = new TelreDor.UI.Core.Controls.CommonToolbar();
            this.dgvItems = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalJournalDetailEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.Panel2.SuspendLayout();
            this.splitHeader.SuspendLayout();
            this.splitTotal.Panel1.SuspendLayout();
            this.splitTotal.Panel2.SuspendLayout();
            this.splitTotal.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.splitExcel.Panel1.SuspendLayout();
            this.splitExcel.Panel2.SuspendLayout();
            this.splitExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            //
            // splitHeader
            //
            this.splitHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHeader.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitHeader.IsSplitterFixed = true;
            this.splitHeader.Location = new System.Drawing.Point(1, 30);
            this.splitHeader.Name = "splitHeader";
            this.splitHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitHeader.Panel1
            //
            this.splitHeader.Panel1.Controls.Add(this.vkdtDateEnd);
            this.splitHeader.Panel1.Controls.Add(this.vkdtDateBegin);
            this.splitHeader.Panel1.Controls.Add(this.lblDateEnd);
            this.splitHeader.Panel1.Controls.Add(this.lblDateBegin);
            this.splitHeader.Panel1.Controls.Add(this.vktbEducationOrganizationName);
            this.splitHeader.Panel1.Controls.Add(this.vktbEducationProgramName);
            this.splitHeader.Panel1.Controls.Add(this.lblEducationOrganizationName);
            this.splitHeader.Panel1.Controls.Add(this.lblEducationProgramName);
            //
            // splitHeader.Panel2
            //
            this.splitHeader.Panel2.Controls.Add(this.gbDetail);
            this.splitHeader.Size = new System.Drawing.Size(762, 469);
            this.splitHeader.SplitterDistance = 82;
            this.splitHeader.TabIndex = 4;
            //
            // splitTotal
            //
            this.splitTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTotal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTotal.IsSplitterFixed = true;
            this.splitTotal.Location = new System.Drawing.Point(0, 0);
            this.splitTotal.Name = "splitTotal";
            this.splitTotal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitTotal.Panel1
            //
            this.splitTotal.Panel1.Controls.Add(this.dgvItems);
            //
            // splitTotal.Panel2
            //
            this.splitTotal.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitTotal.Size = new System.Drawing.Size(756, 315);
            this.splitTotal.SplitterDistance = 286;
            this.splitTotal.TabIndex = 0;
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
            this.dgvItemsTotal.Size = new System.Drawing.Size(756, 25);
            this.dgvItemsTotal.TabIndex = 4;
            //
            // vkdtDateEnd
            //
            this.vkdtDateEnd.BackColor = System.Drawing.Color.White;
            this.vkdtDateEnd.Enabled = false;
            this.vkdtDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vkdtDateEnd.Location = new System.Drawing.Point(614, 58);
            this.vkdtDateEnd.Name = "vkdtDateEnd";
            this.vkdtDateEnd.Size = new System.Drawing.Size(145, 20);
            this.vkdtDateEnd.TabIndex = 7;
            this.vkdtDateEnd.ToDateTimePicker = null;
            //
            // vkdtDateBegin
            //
            this.vkdtDateBegin.BackColor = System.Drawing.Color.White;
            this.vkdtDateBegin.Enabled = false;
            this.vkdtDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vkdtDateBegin.Location = new System.Drawing.Point(152, 58);
            this.vkdtDateBegin.Name = "vkdtDateBegin";
            this.vkdtDateBegin.Size = new System.Drawing.Size(145, 20);
            this.vkdtDateBegin.TabIndex = 6;
            this.vkdtDateBegin.ToDateTimePicker = null;
            //
            // lblDateEnd
            //
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(447, 61);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(161, 13);
            this.lblDateEnd.TabIndex = 5;
            this.lblDateEnd.Text = "Дата окончания очного этапа:";
            //
            // lblDateBegin
            //
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Location = new System.Drawing.Point(3, 61);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new System.Drawing.Size(143, 13);
            this.lblDateBegin.TabIndex = 4;
            this.lblDateBegin.Text = "Дата начала очного этапа:";
            //
            // vktbEducationOrganizationName
            //
            this.vktbEducationOrganizationName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vktbEducationOrganizationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbEducationOrganizationName.Location = new System.Drawing.Point(152, 34);
            this.vktbEducationOrganizationName.Name = "vktbEducationOrganizationName";
            this.vktbEducationOrganizationName.ReadOnly = true;
            this.vktbEducationOrganizationName.Size = new System.Drawing.Size(607, 20);
            this.vktbEducationOrganizationName.TabIndex = 3;
            //
            // vktbEducationProgramName
            //
            this.vktbEducationProgramName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vktbEducationProgramName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbEducationProgramName.Location = new System.Drawing.Point(152, 9);
            this.vktbEducationProgramName.Name = "vktbEducationProgramName";
            this.vktbEducationProgramName.ReadOnly = true;
            this.vktbEducationProgramName.Size = new System.Drawing.Size(607, 20);
            this.vktbEducationProgramName.TabIndex = 2;
            //
            // lblEducationOrganizationName
            //
            this.lblEducationOrganizationName.AutoSize = true;
            this.lblEducationOrganizationName.Location = new System.Drawing.Point(3, 36);
            this.lblEducationOrganizationName.Name = "lblEducationOrganizationName";
            this.lblEducationOrganizationName.Size = new System.Drawing.Size(110, 13);
            this.lblEducationOrganizationName.TabIndex = 1;
            this.lblEducationOrganizationName.Text = "Учебное заведение:";
            //
            // lblEducationProgramName
            //
            this.lblEducationProgramName.AutoSize = true;
            this.lblEducationProgramName.Location = new System.Drawing.Point(3, 11);
            this.lblEducationProgramName.Name = "lblEducationProgramName";
            this.lblEducationProgramName.Size = new System.Drawing.Size(69, 13);
            this.lblEducationProgramName.TabIndex = 0;
            this.lblEducationProgramName.Text = "Программа:";
            //
            // gbDetail
            //
            this.gbDetail.Controls.Add(this.splitExcel);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 0);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(762, 383);
            this.gbDetail.TabIndex = 1;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "Организации, направившие студентов на выбранный учебный поток";
            //
            // splitExcel
            //
            this.splitExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitExcel.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitExcel.Location = new System.Drawing.Point(3, 16);
            this.splitExcel.Name = "splitExcel";
            this.splitExcel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitExcel.Panel1
            //
            this.splitExcel.Panel1.Controls.Add(this.exportToolbar);
            //
            // splitExcel.Panel2
            //
            this.splitExcel.Panel2.Controls.Add(this.splitTotal);
            this.splitExcel.Size = new System.Drawing.Size(756, 364);
            this.splitExcel.SplitterDistance = 45;
            this.splitExcel.TabIndex = 1;
            //
            // exportToolbar
            //
            this.exportToolbar.AutoSize = true;
            this.exportToolbar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.exportToolbar.ExitEnabled = false;
            this.exportToolbar.ExitVisible = false;
            this.exportToolbar.ExportedToExcelDataGrid = this.dgvItems;
            this.exportToolbar.ExportToExcelEnabled = true;
            this.exportToolbar.ExportToWordEnabled = true;
            this.exportToolbar.Location = new System.Drawing.Point(3, 0);
            this.exportToolbar.MaximumSize = new System.Drawing.Size(0, 42);
            this.exportToolbar.MinimumSize = new System.Drawing.Size(0, 42);
            this.exportToolbar.Name = "exportToolbar";
            this.exportToolbar.PrintVisible = false;
            this.exportToolbar.Size = new System.Drawing.Size(42, 42);
            this.exportToolbar.TabIndex = 24;
            this.exportToolbar.WordPageOrientation = UI.Helpers.WordHelper.Orientation.OrientPortrait;
            //
            // dgvItems
            //
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AllowUserToOrderColumns = true;
            this.dgvItems.AllowUserToResizeRows = false;
            this.dgvItems.AutoGenerateColumns = false;
            this.dgvItems.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItems.Caption = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName,
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN,
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount,
            this.colEducationProgramFormNumberTwoTotalJournalDetailEmpty});
            this.dgvItems.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItems.EnableHeadersVisualStyles = false;
            this.dgvItems.Location = new System.Drawing.Point(0, 0);
            this.dgvItems.Name = "dgvItems";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItems.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvItems.Size = new System.Drawing.Size(756, 286);
            this.dgvItems.TabIndex = 4;
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            //
            // colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName
            //
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName.DataPropertyName = "SROMemberFormName";
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName.HeaderText = "Наименование организации";
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName.MinimumWidth = 400;
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName.Name = "colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName";
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName.Width = 400;
            //
            // colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN
            //
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN.DataPropertyName = "SROMemberFormINN";
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN.HeaderText = "ИНН организации";
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN.MinimumWidth = 150;
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN.Name = "colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN";
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN.Width = 150;
            //
            // colEducationProgramFormNumberTwoTotalJournalDetailStudentCount
            //
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount.DataPropertyName = "StudentCount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount.DefaultCellStyle = dataGridViewCellStyle9;
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount.HeaderText = "Кол-во студентов";
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount.MinimumWidth = 150;
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount.Name = "colEducationProgramFormNumberTwoTotalJournalDetailStudentCount";
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalJournalDetailStudentCount.Width = 150;
            //
            // colEducationProgramFormNumberTwoTotalJournalDetailEmpty
            //
            this.colEducationProgramFormNumberTwoTotalJournalDetailEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramFormNumberTwoTotalJournalDetailEmpty.HeaderText = "";
            this.colEducationProgramFormNumberTwoTotalJournalDetailEmpty.Name = "colEducationProgramFormNumberTwoTotalJournalDetailEmpty";
            this.colEducationProgramFormNumberTwoTotalJournalDetailEmpty.ReadOnly = true;
            //
            // FRMEducationProgramFormNumberTwoTotalJournalAdvancedCard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 522);
            this.Controls.Add(this.splitHeader);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramFormNumberTwoTotalJournalAdvancedCard";
            this.Text = "Карточка учебного потока";
            this.Controls.SetChildIndex(this.splitHeader, 0);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.Panel1.PerformLayout();
            this.splitHeader.Panel2.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitTotal.Panel1.ResumeLayout(false);
            this.splitTotal.Panel2.ResumeLayout(false);
            this.splitTotal.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.splitExcel.Panel1.ResumeLayout(false);
            this.splitExcel.Panel1.PerformLayout();
            this.splitExcel.Panel2.ResumeLayout(false);
            this.splitExcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitHeader;
        private System.Windows.Forms.SplitContainer splitTotal;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vkdtDateEnd;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vkdtDateBegin;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.Label lblDateBegin;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbEducationOrganizationName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbEducationProgramName;
        private System.Windows.Forms.Label lblEducationOrganizationName;
        private System.Windows.Forms.Label lblEducationProgramName;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItemsTotal;
        private System.Windows.Forms.GroupBox gbDetail;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalDetailSROMemberFormINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalDetailStudentCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalJournalDetailEmpty;
        private UI.Core.Controls.CommonToolbar exportToolbar;
        private System.Windows.Forms.SplitContainer splitExcel;
    }
}
