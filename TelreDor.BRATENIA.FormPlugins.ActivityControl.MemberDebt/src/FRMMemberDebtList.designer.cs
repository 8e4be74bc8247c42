using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.Properties;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt
{
    partial class FRMMemberDebtList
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
            var cellStyle1 = new DataGridViewCellStyle();
            var cellStyle2 = new DataGridViewCellStyle();
            var cellStyle3 = new DataGridViewCellStyle();
            var cellStyle4 = new DataGridViewCellStyle();
            var cellStyle5 = new DataGridViewCellStyle();
            var cellStyle6 = new DataGridViewCellStyle();
            var cellStyle7 = new DataGridViewCellStyle();
            var cellStyle8 = new DataGridViewCellStyle();
            var cellStyle9 = new DataGridViewCellStyle();
            var cellStyle10 = new DataGridViewCellStyle();
            var cellStyle11 = new DataGridViewCellStyle();
            var cellStyle12 = new DataGridViewCellStyle();
            var cellStyle13 = new DataGridViewCellStyle();
            var cellStyle14 = new DataGridViewCellStyle();
            var cellStyle15 = new DataGridViewCellStyle();
            this.lluSRO = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSRO = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.ndtpDecisionDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDecisionDateFrom = new System.Windows.Forms.Label();
            this.ndtpDecisionDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDecisionDateTo = new System.Windows.Forms.Label();
            this.ndtpFeeDebtOnDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblFeeDebtOnDate = new System.Windows.Forms.Label();
            this.ndtpIncludePaymentsTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblIncludePaymentsTo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.vkcbStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.vkcbPositiveDebt = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tbbOperationGroup = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.tbbMassMailing = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colMemberDebtSROId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtJurAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtRepresentativeEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtRepresentativePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtDecisionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtDimensionSimple = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtDimensionAdvanced = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtDimensionGeneral = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtDimensionAll = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtSimpleMemberAmountFee = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtAdvancedMemberAmountFee = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtGeneralMemberAmountFee = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtTotalMemberAmountFee = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtInclusiveCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtDebt = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtDebtMonth = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtPayFailure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtSimpleMemberAmountFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtAdvancedMemberAmountFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtGeneralMemberAmountFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtTotalMemberAmountFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDebtMonth)).BeginInit();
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
            this.colMemberDebtSROId,
            this.colMemberDebtOrganization,
            this.colMemberDebtINN,
            this.colMemberDebtJurAddress,
            this.colMemberDebtRepresentative,
            this.colMemberDebtRepresentativeEmail,
            this.colMemberDebtRepresentativePhone,
            this.colMemberDebtDecisionDate,
            this.colMemberDebtDimensionSimple,
            this.colMemberDebtDimensionAdvanced,
            this.colMemberDebtDimensionGeneral,
            this.colMemberDebtDimensionAll,
            this.colMemberDebtSimpleMemberAmountFee,
            this.colMemberDebtAdvancedMemberAmountFee,
            this.colMemberDebtGeneralMemberAmountFee,
            this.colMemberDebtTotalMemberAmountFee,
            this.colMemberDebtInclusiveCount,
            this.colMemberDebtDebt,
            this.colMemberDebtDebtMonth,
            this.colMemberDebtPayFailure});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(1, 209);
            this.dgvItems.Size = new System.Drawing.Size(962, 273);
            this.dgvItems.TabIndex = 2;
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbbMassMailing);
            this.pnlTop.Controls.Add(this.tbbOperationGroup);
            this.pnlTop.Size = new System.Drawing.Size(965, 51);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbOperationGroup, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbMassMailing, 0);
            // 
            // lluSRO
            // 
            this.lluSRO.BackColor = System.Drawing.SystemColors.Control;
            this.lluSRO.Location = new System.Drawing.Point(38, 11);
            this.lluSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSRO.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSRO.MaxLenght = 32767;
            this.lluSRO.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSRO.Multiline = false;
            this.lluSRO.Name = "lluSRO";
            this.lluSRO.SelectedValue = null;
            this.lluSRO.Size = new System.Drawing.Size(215, 20);
            this.lluSRO.TabIndex = 5;
            // 
            // lblSRO
            // 
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(3, 14);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new System.Drawing.Size(29, 13);
            this.lblSRO.TabIndex = 6;
            this.lblSRO.Text = "СРО";
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(83, 43);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(170, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(3, 45);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(74, 13);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(83, 72);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(170, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(3, 74);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(31, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН";
            // 
            // ndtpDecisionDateFrom
            // 
            this.ndtpDecisionDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpDecisionDateFrom.Checked = false;
            this.ndtpDecisionDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDecisionDateFrom.Location = new System.Drawing.Point(439, 10);
            this.ndtpDecisionDateFrom.Name = "ndtpDecisionDateFrom";
            this.ndtpDecisionDateFrom.NullableValue = null;
            this.ndtpDecisionDateFrom.ShowCheckBox = true;
            this.ndtpDecisionDateFrom.Size = new System.Drawing.Size(146, 20);
            this.ndtpDecisionDateFrom.TabIndex = 11;
            this.ndtpDecisionDateFrom.ToDateTimePicker = null;
            this.ndtpDecisionDateFrom.Value = new System.DateTime(2011, 7, 25, 12, 35, 31, 117);
            // 
            // lblDecisionDateFrom
            // 
            this.lblDecisionDateFrom.AutoSize = true;
            this.lblDecisionDateFrom.Location = new System.Drawing.Point(259, 15);
            this.lblDecisionDateFrom.Name = "lblDecisionDateFrom";
            this.lblDecisionDateFrom.Size = new System.Drawing.Size(174, 13);
            this.lblDecisionDateFrom.TabIndex = 12;
            this.lblDecisionDateFrom.Text = "Дата приобретения членства с...";
            // 
            // ndtpDecisionDateTo
            // 
            this.ndtpDecisionDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpDecisionDateTo.Checked = false;
            this.ndtpDecisionDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDecisionDateTo.Location = new System.Drawing.Point(641, 11);
            this.ndtpDecisionDateTo.Name = "ndtpDecisionDateTo";
            this.ndtpDecisionDateTo.NullableValue = null;
            this.ndtpDecisionDateTo.ShowCheckBox = true;
            this.ndtpDecisionDateTo.Size = new System.Drawing.Size(146, 20);
            this.ndtpDecisionDateTo.TabIndex = 13;
            this.ndtpDecisionDateTo.ToDateTimePicker = null;
            this.ndtpDecisionDateTo.Value = new System.DateTime(2011, 7, 25, 12, 35, 31, 117);
            // 
            // lblDecisionDateTo
            // 
            this.lblDecisionDateTo.AutoSize = true;
            this.lblDecisionDateTo.Location = new System.Drawing.Point(607, 15);
            this.lblDecisionDateTo.Name = "lblDecisionDateTo";
            this.lblDecisionDateTo.Size = new System.Drawing.Size(28, 13);
            this.lblDecisionDateTo.TabIndex = 14;
            this.lblDecisionDateTo.Text = "по...";
            // 
            // ndtpFeeDebtOnDate
            // 
            this.ndtpFeeDebtOnDate.BackColor = System.Drawing.Color.White;
            this.ndtpFeeDebtOnDate.Checked = false;
            this.ndtpFeeDebtOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpFeeDebtOnDate.Location = new System.Drawing.Point(439, 41);
            this.ndtpFeeDebtOnDate.Name = "ndtpFeeDebtOnDate";
            this.ndtpFeeDebtOnDate.NullableValue = null;
            this.ndtpFeeDebtOnDate.ShowCheckBox = true;
            this.ndtpFeeDebtOnDate.Size = new System.Drawing.Size(146, 20);
            this.ndtpFeeDebtOnDate.TabIndex = 15;
            this.ndtpFeeDebtOnDate.ToDateTimePicker = null;
            this.ndtpFeeDebtOnDate.Value = new System.DateTime(2011, 7, 25, 12, 35, 31, 117);
            // 
            // lblFeeDebtOnDate
            // 
            this.lblFeeDebtOnDate.AutoSize = true;
            this.lblFeeDebtOnDate.Location = new System.Drawing.Point(259, 45);
            this.lblFeeDebtOnDate.Name = "lblFeeDebtOnDate";
            this.lblFeeDebtOnDate.Size = new System.Drawing.Size(160, 13);
            this.lblFeeDebtOnDate.TabIndex = 16;
            this.lblFeeDebtOnDate.Text = "Задолженность по ЧВ на дату";
            // 
            // ndtpIncludePaymentsTo
            // 
            this.ndtpIncludePaymentsTo.AllowDrop = true;
            this.ndtpIncludePaymentsTo.BackColor = System.Drawing.Color.White;
            this.ndtpIncludePaymentsTo.Checked = false;
            this.ndtpIncludePaymentsTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpIncludePaymentsTo.Location = new System.Drawing.Point(439, 74);
            this.ndtpIncludePaymentsTo.Name = "ndtpIncludePaymentsTo";
            this.ndtpIncludePaymentsTo.NullableValue = null;
            this.ndtpIncludePaymentsTo.ShowCheckBox = true;
            this.ndtpIncludePaymentsTo.Size = new System.Drawing.Size(146, 20);
            this.ndtpIncludePaymentsTo.TabIndex = 17;
            this.ndtpIncludePaymentsTo.ToDateTimePicker = null;
            this.ndtpIncludePaymentsTo.Value = new System.DateTime(2011, 7, 25, 12, 35, 31, 117);
            // 
            // lblIncludePaymentsTo
            // 
            this.lblIncludePaymentsTo.AutoSize = true;
            this.lblIncludePaymentsTo.Location = new System.Drawing.Point(259, 74);
            this.lblIncludePaymentsTo.Name = "lblIncludePaymentsTo";
            this.lblIncludePaymentsTo.Size = new System.Drawing.Size(128, 13);
            this.lblIncludePaymentsTo.TabIndex = 18;
            this.lblIncludePaymentsTo.Text = "С учетом платежей до...";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.vkcbStatus);
            this.panel1.Controls.Add(this.vkcbPositiveDebt);
            this.panel1.Controls.Add(this.lblSRO);
            this.panel1.Controls.Add(this.lblIncludePaymentsTo);
            this.panel1.Controls.Add(this.ndtpIncludePaymentsTo);
            this.panel1.Controls.Add(this.lluSRO);
            this.panel1.Controls.Add(this.lblFeeDebtOnDate);
            this.panel1.Controls.Add(this.ndtpFeeDebtOnDate);
            this.panel1.Controls.Add(this.vtbOrganization);
            this.panel1.Controls.Add(this.lblDecisionDateTo);
            this.panel1.Controls.Add(this.ndtpDecisionDateTo);
            this.panel1.Controls.Add(this.lblOrganization);
            this.panel1.Controls.Add(this.lblDecisionDateFrom);
            this.panel1.Controls.Add(this.vtbINN);
            this.panel1.Controls.Add(this.ndtpDecisionDateFrom);
            this.panel1.Controls.Add(this.lblINN);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(965, 122);
            this.panel1.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(591, 45);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(44, 13);
            this.lblStatus.TabIndex = 21;
            this.lblStatus.Text = "Статус:";
            // 
            // vkcbStatus
            // 
            this.vkcbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkcbStatus.FormattingEnabled = true;
            this.vkcbStatus.Location = new System.Drawing.Point(641, 40);
            this.vkcbStatus.Name = "vkcbStatus";
            this.vkcbStatus.Size = new System.Drawing.Size(146, 21);
            this.vkcbStatus.TabIndex = 20;
            // 
            // vkcbPositiveDebt
            // 
            this.vkcbPositiveDebt.AutoSize = true;
            this.vkcbPositiveDebt.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkcbPositiveDebt.Checked = true;
            this.vkcbPositiveDebt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vkcbPositiveDebt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkcbPositiveDebt.Location = new System.Drawing.Point(594, 69);
            this.vkcbPositiveDebt.Name = "vkcbPositiveDebt";
            this.vkcbPositiveDebt.Size = new System.Drawing.Size(214, 30);
            this.vkcbPositiveDebt.TabIndex = 19;
            this.vkcbPositiveDebt.Text = "Суммировать только положительные\r\nзначения задолженностей";
            this.vkcbPositiveDebt.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitContainer1.Size = new System.Drawing.Size(965, 430);
            this.splitContainer1.SplitterDistance = 397;
            this.splitContainer1.TabIndex = 4;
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
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            cellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.dgvItemsTotal.DataSourceName = null;
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            cellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsTotal.DefaultCellStyle = cellStyle2;
            this.dgvItemsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsTotal.EnableHeadersVisualStyles = false;
            this.dgvItemsTotal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsTotal.Name = "dgvItemsTotal";
            cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            cellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            cellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            cellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.RowHeadersDefaultCellStyle = cellStyle3;
            cellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsTotal.RowsDefaultCellStyle = cellStyle4;
            this.dgvItemsTotal.Size = new System.Drawing.Size(965, 29);
            this.dgvItemsTotal.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(1, 81);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(965, 556);
            this.splitContainer2.SplitterDistance = 122;
            this.splitContainer2.TabIndex = 5;
            // 
            // tbbOperationGroup
            // 
            this.tbbOperationGroup.AutoSize = true;
            this.tbbOperationGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbOperationGroup.BackColor = System.Drawing.Color.Transparent;
            this.tbbOperationGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbOperationGroup.Image = global::TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.Properties.Resources.permanent_doc_32;
            this.tbbOperationGroup.Location = new System.Drawing.Point(136, 4);
            this.tbbOperationGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tbbOperationGroup.Name = "tbbOperationGroup";
            this.tbbOperationGroup.Size = new System.Drawing.Size(42, 42);
            this.tbbOperationGroup.TabIndex = 15;
            this.tbbOperationGroup.ToolTip = "Анкета: финансовая дисциплина";
            this.tbbOperationGroup.ButtonClick += new System.EventHandler(this.tbbOperationGroup_ButtonClick);
            // 
            // tbbMassMailing
            // 
            this.tbbMassMailing.AutoSize = true;
            this.tbbMassMailing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbMassMailing.BackColor = System.Drawing.Color.Transparent;
            this.tbbMassMailing.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbMassMailing.Image = global::TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.Properties.Resources.E_mail_24;
            this.tbbMassMailing.Location = new System.Drawing.Point(181, 4);
            this.tbbMassMailing.Margin = new System.Windows.Forms.Padding(0);
            this.tbbMassMailing.Name = "tbbMassMailing";
            this.tbbMassMailing.Size = new System.Drawing.Size(42, 42);
            this.tbbMassMailing.TabIndex = 16;
            this.tbbMassMailing.ToolTip = "Массовая рассылка";
            this.tbbMassMailing.ButtonClick += new System.EventHandler(this.tbbMassMailing_ButtonClick);
            // 
            // colMemberDebtSROId
            // 
            this.colMemberDebtSROId.DataPropertyName = "SROName";
            this.colMemberDebtSROId.HeaderText = "СРО";
            this.colMemberDebtSROId.Name = "colMemberDebtSROId";
            this.colMemberDebtSROId.ReadOnly = true;
            // 
            // colMemberDebtOrganization
            // 
            this.colMemberDebtOrganization.DataPropertyName = "Organization";
            this.colMemberDebtOrganization.HeaderText = "Организация";
            this.colMemberDebtOrganization.Name = "colMemberDebtOrganization";
            this.colMemberDebtOrganization.ReadOnly = true;
            // 
            // colMemberDebtINN
            // 
            this.colMemberDebtINN.DataPropertyName = "INN";
            this.colMemberDebtINN.HeaderText = "ИНН";
            this.colMemberDebtINN.Name = "colMemberDebtINN";
            this.colMemberDebtINN.ReadOnly = true;
            // 
            // colMemberDebtJurAddress
            // 
            this.colMemberDebtJurAddress.DataPropertyName = "JurAddress";
            this.colMemberDebtJurAddress.HeaderText = "Юр. адрес";
            this.colMemberDebtJurAddress.Name = "colMemberDebtJurAddress";
            this.colMemberDebtJurAddress.ReadOnly = true;
            // 
            // colMemberDebtRepresentative
            // 
            this.colMemberDebtRepresentative.DataPropertyName = "Representative";
            this.colMemberDebtRepresentative.HeaderText = "Представитель";
            this.colMemberDebtRepresentative.Name = "colMemberDebtRepresentative";
            this.colMemberDebtRepresentative.ReadOnly = true;
            // 
            // colMemberDebtRepresentativeEmail
            // 
            this.colMemberDebtRepresentativeEmail.DataPropertyName = "RepresentativeEmail";
            this.colMemberDebtRepresentativeEmail.HeaderText = "E-mail предстаивтеля";
            this.colMemberDebtRepresentativeEmail.Name = "colMemberDebtRepresentativeEmail";
            this.colMemberDebtRepresentativeEmail.ReadOnly = true;
            // 
            // colMemberDebtRepresentativePhone
            // 
            this.colMemberDebtRepresentativePhone.DataPropertyName = "RepresentativePhone";
            this.colMemberDebtRepresentativePhone.HeaderText = "Тел. представителя";
            this.colMemberDebtRepresentativePhone.Name = "colMemberDebtRepresentativePhone";
            this.colMemberDebtRepresentativePhone.ReadOnly = true;
            // 
            // colMemberDebtDecisionDate
            // 
            this.colMemberDebtDecisionDate.DataPropertyName = "DecisionDate";
            this.colMemberDebtDecisionDate.HeaderText = "Дата принятия в члены";
            this.colMemberDebtDecisionDate.Name = "colMemberDebtDecisionDate";
            this.colMemberDebtDecisionDate.ReadOnly = true;
            // 
            // colMemberDebtDimensionSimple
            // 
            this.colMemberDebtDimensionSimple.DataPropertyName = "DimensionSimple";
            cellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle5.Format = "N0";
            this.colMemberDebtDimensionSimple.DefaultCellStyle = cellStyle5;
            this.colMemberDebtDimensionSimple.HeaderText = "Выручка по СМР";
            this.colMemberDebtDimensionSimple.IncludeLiterals = false;
            this.colMemberDebtDimensionSimple.IncludePrompt = false;
            this.colMemberDebtDimensionSimple.Mask = null;
            this.colMemberDebtDimensionSimple.Name = "colMemberDebtDimensionSimple";
            this.colMemberDebtDimensionSimple.PromptChar = '\0';
            this.colMemberDebtDimensionSimple.ReadOnly = true;
            this.colMemberDebtDimensionSimple.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtDimensionSimple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtDimensionSimple.ValidatingType = null;
            // 
            // colMemberDebtDimensionAdvanced
            // 
            this.colMemberDebtDimensionAdvanced.DataPropertyName = "DimensionAdvanced";
            cellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle6.Format = "N0";
            this.colMemberDebtDimensionAdvanced.DefaultCellStyle = cellStyle6;
            this.colMemberDebtDimensionAdvanced.HeaderText = "Выручка по ЗЗ";
            this.colMemberDebtDimensionAdvanced.IncludeLiterals = false;
            this.colMemberDebtDimensionAdvanced.IncludePrompt = false;
            this.colMemberDebtDimensionAdvanced.Mask = null;
            this.colMemberDebtDimensionAdvanced.Name = "colMemberDebtDimensionAdvanced";
            this.colMemberDebtDimensionAdvanced.PromptChar = '\0';
            this.colMemberDebtDimensionAdvanced.ReadOnly = true;
            this.colMemberDebtDimensionAdvanced.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtDimensionAdvanced.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtDimensionAdvanced.ValidatingType = null;
            // 
            // colMemberDebtDimensionGeneral
            // 
            this.colMemberDebtDimensionGeneral.DataPropertyName = "DimensionGeneral";
            cellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle7.Format = "N0";
            this.colMemberDebtDimensionGeneral.DefaultCellStyle = cellStyle7;
            this.colMemberDebtDimensionGeneral.HeaderText = "Выручка по ГП";
            this.colMemberDebtDimensionGeneral.IncludeLiterals = false;
            this.colMemberDebtDimensionGeneral.IncludePrompt = false;
            this.colMemberDebtDimensionGeneral.Mask = null;
            this.colMemberDebtDimensionGeneral.Name = "colMemberDebtDimensionGeneral";
            this.colMemberDebtDimensionGeneral.PromptChar = '\0';
            this.colMemberDebtDimensionGeneral.ReadOnly = true;
            this.colMemberDebtDimensionGeneral.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtDimensionGeneral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtDimensionGeneral.ValidatingType = null;
            // 
            // colMemberDebtDimensionAll
            // 
            this.colMemberDebtDimensionAll.DataPropertyName = "DimensionAll";
            cellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle8.Format = "N0";
            this.colMemberDebtDimensionAll.DefaultCellStyle = cellStyle8;
            this.colMemberDebtDimensionAll.HeaderText = "Общая выручка";
            this.colMemberDebtDimensionAll.IncludeLiterals = false;
            this.colMemberDebtDimensionAll.IncludePrompt = false;
            this.colMemberDebtDimensionAll.Mask = null;
            this.colMemberDebtDimensionAll.Name = "colMemberDebtDimensionAll";
            this.colMemberDebtDimensionAll.PromptChar = '\0';
            this.colMemberDebtDimensionAll.ReadOnly = true;
            this.colMemberDebtDimensionAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtDimensionAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtDimensionAll.ValidatingType = null;
            // 
            // colMemberDebtSimpleMemberAmountFee
            // 
            this.colMemberDebtSimpleMemberAmountFee.DataPropertyName = "SimpleMemberAmountFee";
            this.colMemberDebtSimpleMemberAmountFee.DecimalFormat = "N0";
            cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle9.Format = "N0";
            this.colMemberDebtSimpleMemberAmountFee.DefaultCellStyle = cellStyle9;
            this.colMemberDebtSimpleMemberAmountFee.HeaderText = "Размер ЧВ по СМР";
            this.colMemberDebtSimpleMemberAmountFee.IncludeLiterals = false;
            this.colMemberDebtSimpleMemberAmountFee.IncludePrompt = false;
            this.colMemberDebtSimpleMemberAmountFee.Mask = null;
            this.colMemberDebtSimpleMemberAmountFee.Name = "colMemberDebtSimpleMemberAmountFee";
            this.colMemberDebtSimpleMemberAmountFee.PromptChar = '\0';
            this.colMemberDebtSimpleMemberAmountFee.ReadOnly = true;
            this.colMemberDebtSimpleMemberAmountFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtSimpleMemberAmountFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtSimpleMemberAmountFee.ValidatingType = null;
            // 
            // colMemberDebtAdvancedMemberAmountFee
            // 
            this.colMemberDebtAdvancedMemberAmountFee.DataPropertyName = "AdvancedMemberAmountFee";
            this.colMemberDebtAdvancedMemberAmountFee.DecimalFormat = "N0";
            cellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle10.Format = "N0";
            this.colMemberDebtAdvancedMemberAmountFee.DefaultCellStyle = cellStyle10;
            this.colMemberDebtAdvancedMemberAmountFee.HeaderText = "Размер ЧВ по ЗЗ";
            this.colMemberDebtAdvancedMemberAmountFee.IncludeLiterals = false;
            this.colMemberDebtAdvancedMemberAmountFee.IncludePrompt = false;
            this.colMemberDebtAdvancedMemberAmountFee.Mask = null;
            this.colMemberDebtAdvancedMemberAmountFee.Name = "colMemberDebtAdvancedMemberAmountFee";
            this.colMemberDebtAdvancedMemberAmountFee.PromptChar = '\0';
            this.colMemberDebtAdvancedMemberAmountFee.ReadOnly = true;
            this.colMemberDebtAdvancedMemberAmountFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtAdvancedMemberAmountFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtAdvancedMemberAmountFee.ValidatingType = null;
            // 
            // colMemberDebtGeneralMemberAmountFee
            // 
            this.colMemberDebtGeneralMemberAmountFee.DataPropertyName = "GeneralMemberAmountFee";
            this.colMemberDebtGeneralMemberAmountFee.DecimalFormat = "N0";
            cellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle11.Format = "N0";
            this.colMemberDebtGeneralMemberAmountFee.DefaultCellStyle = cellStyle11;
            this.colMemberDebtGeneralMemberAmountFee.HeaderText = "Размер ЧВ по ГП";
            this.colMemberDebtGeneralMemberAmountFee.IncludeLiterals = false;
            this.colMemberDebtGeneralMemberAmountFee.IncludePrompt = false;
            this.colMemberDebtGeneralMemberAmountFee.Mask = null;
            this.colMemberDebtGeneralMemberAmountFee.Name = "colMemberDebtGeneralMemberAmountFee";
            this.colMemberDebtGeneralMemberAmountFee.PromptChar = '\0';
            this.colMemberDebtGeneralMemberAmountFee.ReadOnly = true;
            this.colMemberDebtGeneralMemberAmountFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtGeneralMemberAmountFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtGeneralMemberAmountFee.ValidatingType = null;
            // 
            // colMemberDebtTotalMemberAmountFee
            // 
            this.colMemberDebtTotalMemberAmountFee.DataPropertyName = "TotalMemberAmountFee";
            this.colMemberDebtTotalMemberAmountFee.DecimalFormat = "N0";
            cellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle12.Format = "N0";
            this.colMemberDebtTotalMemberAmountFee.DefaultCellStyle = cellStyle12;
            this.colMemberDebtTotalMemberAmountFee.HeaderText = "Общий размер ЧВ";
            this.colMemberDebtTotalMemberAmountFee.IncludeLiterals = false;
            this.colMemberDebtTotalMemberAmountFee.IncludePrompt = false;
            this.colMemberDebtTotalMemberAmountFee.Mask = null;
            this.colMemberDebtTotalMemberAmountFee.Name = "colMemberDebtTotalMemberAmountFee";
            this.colMemberDebtTotalMemberAmountFee.PromptChar = '\0';
            this.colMemberDebtTotalMemberAmountFee.ReadOnly = true;
            this.colMemberDebtTotalMemberAmountFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtTotalMemberAmountFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtTotalMemberAmountFee.ValidatingType = null;
            // 
            // colMemberDebtInclusiveCount
            // 
            this.colMemberDebtInclusiveCount.DataPropertyName = "InclusiveCount";
            cellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colMemberDebtInclusiveCount.DefaultCellStyle = cellStyle13;
            this.colMemberDebtInclusiveCount.HeaderText = "Кол-во работ";
            this.colMemberDebtInclusiveCount.Name = "colMemberDebtInclusiveCount";
            this.colMemberDebtInclusiveCount.ReadOnly = true;
            // 
            // colMemberDebtDebt
            // 
            this.colMemberDebtDebt.DataPropertyName = "Debt";
            this.colMemberDebtDebt.DecimalFormat = "N0";
            cellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle14.Format = "N0";
            this.colMemberDebtDebt.DefaultCellStyle = cellStyle14;
            this.colMemberDebtDebt.HeaderText = "Задолженность";
            this.colMemberDebtDebt.IncludeLiterals = false;
            this.colMemberDebtDebt.IncludePrompt = false;
            this.colMemberDebtDebt.Mask = null;
            this.colMemberDebtDebt.Name = "colMemberDebtDebt";
            this.colMemberDebtDebt.PromptChar = '\0';
            this.colMemberDebtDebt.ReadOnly = true;
            this.colMemberDebtDebt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtDebt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtDebt.ValidatingType = null;
            // 
            // colMemberDebtDebtMonth
            // 
            this.colMemberDebtDebtMonth.DataPropertyName = "DebtMonth";
            this.colMemberDebtDebtMonth.DecimalFormat = "N1";
            cellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle15.Format = "N1";
            this.colMemberDebtDebtMonth.DefaultCellStyle = cellStyle15;
            this.colMemberDebtDebtMonth.HeaderText = "Кол-во месяцев задолж.";
            this.colMemberDebtDebtMonth.IncludeLiterals = false;
            this.colMemberDebtDebtMonth.IncludePrompt = false;
            this.colMemberDebtDebtMonth.Mask = null;
            this.colMemberDebtDebtMonth.Name = "colMemberDebtDebtMonth";
            this.colMemberDebtDebtMonth.PromptChar = '\0';
            this.colMemberDebtDebtMonth.ReadOnly = true;
            this.colMemberDebtDebtMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtDebtMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtDebtMonth.ValidatingType = null;
            // 
            // colMemberDebtPayFailure
            // 
            this.colMemberDebtPayFailure.DataPropertyName = "PayFailure";
            this.colMemberDebtPayFailure.HeaderText = "Неоднократная неуплата";
            this.colMemberDebtPayFailure.Name = "colMemberDebtPayFailure";
            this.colMemberDebtPayFailure.ReadOnly = true;
            // 
            // FRMMemberDebtList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(967, 660);
            this.Controls.Add(this.splitContainer2);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMMemberDebtList";
            this.Text = "Журнал задолженностей организаций";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitContainer2, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDimensionAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtSimpleMemberAmountFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtAdvancedMemberAmountFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtGeneralMemberAmountFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtTotalMemberAmountFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtDebtMonth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LightLookUp lluSRO;
        private Label lblSRO;
        private VKTextBox vtbOrganization;
        private Label lblOrganization;
        private VKTextBox vtbINN;
        private Label lblINN;
        private NullableDateTimePicker ndtpDecisionDateFrom;
        private Label lblDecisionDateFrom;
        private NullableDateTimePicker ndtpDecisionDateTo;
        private Label lblDecisionDateTo;
        private NullableDateTimePicker ndtpFeeDebtOnDate;
        private Label lblFeeDebtOnDate;
        private NullableDateTimePicker ndtpIncludePaymentsTo;
        private Label lblIncludePaymentsTo;
        private Panel panel1;
        private VKCheckBox vkcbPositiveDebt;
        private SplitContainer splitContainer1;
        private CoreDataGridView dgvItemsTotal;
        private SplitContainer splitContainer2;
        private DataGridViewTextBoxColumn colMemberDebtSROId;
        private DataGridViewTextBoxColumn colMemberDebtOrganization;
        private DataGridViewTextBoxColumn colMemberDebtINN;
        private DataGridViewTextBoxColumn colMemberDebtJurAddress;
        private DataGridViewTextBoxColumn colMemberDebtRepresentative;
        private DataGridViewTextBoxColumn colMemberDebtRepresentativeEmail;
        private DataGridViewTextBoxColumn colMemberDebtRepresentativePhone;
        private DataGridViewTextBoxColumn colMemberDebtDecisionDate;
        private ToolbarButton tbbOperationGroup;
        private MaskedTextBoxColumn colMemberDebtDimensionSimple;
        private MaskedTextBoxColumn colMemberDebtDimensionAdvanced;
        private MaskedTextBoxColumn colMemberDebtDimensionGeneral;
        private MaskedTextBoxColumn colMemberDebtDimensionAll;
        private MaskedTextBoxColumn colMemberDebtSimpleMemberAmountFee;
        private MaskedTextBoxColumn colMemberDebtAdvancedMemberAmountFee;
        private MaskedTextBoxColumn colMemberDebtGeneralMemberAmountFee;
        private MaskedTextBoxColumn colMemberDebtTotalMemberAmountFee;
        private DataGridViewTextBoxColumn colMemberDebtInclusiveCount;
        private MaskedTextBoxColumn colMemberDebtDebt;
        private MaskedTextBoxColumn colMemberDebtDebtMonth;
        private DataGridViewTextBoxColumn colMemberDebtPayFailure;
        private ToolbarButton tbbMassMailing;
        private Label lblStatus;
        private VKComboBox vkcbStatus;
    }
}
