/*
 * Management screen for one self-regulating organisation's compensation fund, chosen in the
 * lluCompanyId lookup and held in _companyId. The parent entity is a V_CompensationFund whose
 * totals fill the read-only summary tab. Two named data sources feed the grids: UnpaidFees, which
 * is read-only and filtered by the name, director and INN boxes, and CompensationFundExpenses,
 * which supports add, edit, delete and save. Choosing a company loads the summary and empties both
 * grids; each grid is then filled by RefreshView with its own source name. Saving the expense list
 * sends the modifications and reloads the summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Forms;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Attributes;

namespace TelreDor.BRATENIA.FormPlugins.CompensationFund.CompanyCompensationFundExpense
{
    /// <summary>
    /// Форма для просмотра и обработки данных по ВКФ 
    /// </summary>
    [EditForm("Управление компенсационным фондом")]
    public class FRMCompensationFundManagement : ParentBindingForm
    {
        #region Components

        /// <summary>
        /// Designer container, created first in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbSROMemberName;
        private System.Windows.Forms.Label lblSROMemberName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDirectorName;
        private System.Windows.Forms.Label lblDirectorName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private TelreDor.UI.Core.Controls.Base.VKTabControl vkTabControl1;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tabPageEX1;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tabPageEX2;
        private TelreDor.UI.Core.Controls.CommonToolbar commonToolbar1;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvUnpaidFee;
        private System.Windows.Forms.Panel panel2;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluCompanyId;
        private System.Windows.Forms.Label lblCompanyId;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvCompensationFundExpense;
        private System.Windows.Forms.Panel panel3;
        private TelreDor.UI.Core.Controls.CommonToolbar commonToolbar2;
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar1;
        private TelreDor.UI.Core.Controls.Base.VKTabPage vkTabPage1;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbTotalAmount;
        private System.Windows.Forms.Label label5;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbPercentage;
        private System.Windows.Forms.Label label4;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbUnoaidAmount;
        private System.Windows.Forms.Label label3;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFactAmount;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCalculatedAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberUnpaidFeeSROMemberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberUnpaidFeeDirectorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberUnpaidFeePhone;
        private TelreDor.UI.Core.Controls.CalendarColumn colSROMemberUnpaidFeeFeeDate;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colSROMemberUnpaidFeeFeeAmount;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colSROMemberUnpaidFeePaidAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberUnpaidFeeIsEmailCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberUnpaidFeePlannedClosingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty1;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colCompanyCompensationFundExpenseCompanyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyCompensationFundExpenseDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyCompensationFundExpenseLawInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyCompensationFundExpenseInternalCompanyInfo;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colCompanyCompensationFundExpenseAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyCompensationFundExpenseDate;
        private TelreDor.UI.Core.Controls.Columns.FileCountColumn compensationFoundExpenseDocumentsColumn;
        private DataGridViewTextBoxColumn colEmpty2;
        #endregion
        /// <summary>
        /// Id of the chosen SRO; 0 means none is chosen, and the load paths and AddingNewAllow
        /// check for 0 before using it.
        /// </summary>
        private int _companyId;


        /// <summary>
        /// Releases the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: the company lookup panel on top, then a tab control with three pages.
        /// The summary page holds read-only total boxes. The unpaid fee page has filter boxes and a
        /// toolbar with only Refresh shown. The expense page has a toolbar with add, edit, delete,
        /// save and document binding. Both grids have AutoGenerateColumns off, so only the columns
        /// declared here, matched by DataPropertyName, appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMCompensationFundManagement));
            this.vtbSROMemberName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblSROMemberName = new System.Windows.Forms.Label();
            this.vtbDirectorName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDirectorName = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.vkTabControl1 = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this.vkTabPage1 = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.vtbTotalAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.vtbPercentage = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vtbUnoaidAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.vtbFactAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.vtbCalculatedAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageEX1 = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.dgvUnpaidFee = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colSROMemberUnpaidFeeSROMemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberUnpaidFeeDirectorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberUnpaidFeePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberUnpaidFeeFeeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberUnpaidFeeFeeAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colSROMemberUnpaidFeePaidAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colSROMemberUnpaidFeeIsEmailCreated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberUnpaidFeePlannedClosingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataToolbar2 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.commonToolbar1 = new TelreDor.UI.Core.Controls.CommonToolbar();
            this.tabPageEX2 = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.dgvCompensationFundExpense = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.commonToolbar2 = new TelreDor.UI.Core.Controls.CommonToolbar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lluCompanyId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblCompanyId = new System.Windows.Forms.Label();
            this.colCompanyCompensationFundExpenseCompanyId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colCompanyCompensationFundExpenseDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyCompensationFundExpenseLawInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyCompensationFundExpenseInternalCompanyInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyCompensationFundExpenseAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colCompanyCompensationFundExpenseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compensationFoundExpenseDocumentsColumn = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
            this.colEmpty2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vkTabControl1.SuspendLayout();
            this.vkTabPage1.SuspendLayout();
            this.tabPageEX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnpaidFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberUnpaidFeeFeeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberUnpaidFeePaidAmount)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar1)).BeginInit();
            this.tabPageEX2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompensationFundExpense)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colCompanyCompensationFundExpenseAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // vtbSROMemberName
            // 
            this.vtbSROMemberName.BackColor = System.Drawing.Color.White;
            this.vtbSROMemberName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSROMemberName.Location = new System.Drawing.Point(207, 15);
            this.vtbSROMemberName.Name = "vtbSROMemberName";
            this.vtbSROMemberName.Size = new System.Drawing.Size(140, 20);
            this.vtbSROMemberName.TabIndex = 5;
            // 
            // lblSROMemberName
            // 
            this.lblSROMemberName.AutoSize = true;
            this.lblSROMemberName.Location = new System.Drawing.Point(140, 17);
            this.lblSROMemberName.Name = "lblSROMemberName";
            this.lblSROMemberName.Size = new System.Drawing.Size(61, 13);
            this.lblSROMemberName.TabIndex = 6;
            this.lblSROMemberName.Text = "Компания:";
            // 
            // vtbDirectorName
            // 
            this.vtbDirectorName.BackColor = System.Drawing.Color.White;
            this.vtbDirectorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDirectorName.Location = new System.Drawing.Point(440, 15);
            this.vtbDirectorName.Name = "vtbDirectorName";
            this.vtbDirectorName.Size = new System.Drawing.Size(124, 20);
            this.vtbDirectorName.TabIndex = 7;
            // 
            // lblDirectorName
            // 
            this.lblDirectorName.AutoSize = true;
            this.lblDirectorName.Location = new System.Drawing.Point(353, 17);
            this.lblDirectorName.Name = "lblDirectorName";
            this.lblDirectorName.Size = new System.Drawing.Size(81, 13);
            this.lblDirectorName.TabIndex = 8;
            this.lblDirectorName.Text = "Руководитель:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(610, 15);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(100, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(570, 17);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            // 
            // vkTabControl1
            // 
            this.vkTabControl1.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTab;
            this.vkTabControl1.Controls.Add(this.vkTabPage1);
            this.vkTabControl1.Controls.Add(this.tabPageEX1);
            this.vkTabControl1.Controls.Add(this.tabPageEX2);
            this.vkTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vkTabControl1.FlatBorderColor = System.Drawing.Color.FromArgb(135, 171, 218);
            this.vkTabControl1.Location = new System.Drawing.Point(1, 64);
            this.vkTabControl1.Name = "vkTabControl1";
            this.vkTabControl1.Padding = new System.Drawing.Point(3, 0);
            this.vkTabControl1.Size = new System.Drawing.Size(813, 327);
            this.vkTabControl1.TabIndex = 11;
            this.vkTabControl1.UseVisualStyles = false;
            // 
            // vkTabPage1
            // 
            this.vkTabPage1.Controls.Add(this.label6);
            this.vkTabPage1.Controls.Add(this.vtbTotalAmount);
            this.vkTabPage1.Controls.Add(this.label5);
            this.vkTabPage1.Controls.Add(this.vtbPercentage);
            this.vkTabPage1.Controls.Add(this.label4);
            this.vkTabPage1.Controls.Add(this.vtbUnoaidAmount);
            this.vkTabPage1.Controls.Add(this.label3);
            this.vkTabPage1.Controls.Add(this.vtbFactAmount);
            this.vkTabPage1.Controls.Add(this.label2);
            this.vkTabPage1.Controls.Add(this.vtbCalculatedAmount);
            this.vkTabPage1.Controls.Add(this.label1);
            this.vkTabPage1.HeaderFont = null;
            this.vkTabPage1.Location = new System.Drawing.Point(4, 23);
            this.vkTabPage1.Name = "vkTabPage1";
            this.vkTabPage1.Size = new System.Drawing.Size(805, 300);
            this.vkTabPage1.TabIndex = 2;
            this.vkTabPage1.Text = "Общие показатели компенсационного фонда";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "%";
            // 
            // vtbTotalAmount
            // 
            this.vtbTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbTotalAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbTotalAmount.Location = new System.Drawing.Point(291, 141);
            this.vtbTotalAmount.Name = "vtbTotalAmount";
            this.vtbTotalAmount.ReadOnly = true;
            this.vtbTotalAmount.Size = new System.Drawing.Size(511, 20);
            this.vtbTotalAmount.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(271, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Совокупный расход компенсационного фонда (руб.)";
            // 
            // vtbPercentage
            // 
            this.vtbPercentage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbPercentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPercentage.Location = new System.Drawing.Point(291, 88);
            this.vtbPercentage.Name = "vtbPercentage";
            this.vtbPercentage.ReadOnly = true;
            this.vtbPercentage.Size = new System.Drawing.Size(46, 20);
            this.vtbPercentage.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(281, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Полнота формирования компенсационного фонда (%)";
            // 
            // vtbUnoaidAmount
            // 
            this.vtbUnoaidAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbUnoaidAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbUnoaidAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbUnoaidAmount.Location = new System.Drawing.Point(291, 62);
            this.vtbUnoaidAmount.Name = "vtbUnoaidAmount";
            this.vtbUnoaidAmount.ReadOnly = true;
            this.vtbUnoaidAmount.Size = new System.Drawing.Size(511, 20);
            this.vtbUnoaidAmount.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(276, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Фактический объем компенсационного фонда (руб.)";
            // 
            // vtbFactAmount
            // 
            this.vtbFactAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbFactAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbFactAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFactAmount.Location = new System.Drawing.Point(291, 36);
            this.vtbFactAmount.Name = "vtbFactAmount";
            this.vtbFactAmount.ReadOnly = true;
            this.vtbFactAmount.Size = new System.Drawing.Size(511, 20);
            this.vtbFactAmount.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(282, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Неоплаченный объем компенсационного фонда (руб.)";
            // 
            // vtbCalculatedAmount
            // 
            this.vtbCalculatedAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbCalculatedAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbCalculatedAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCalculatedAmount.Location = new System.Drawing.Point(291, 10);
            this.vtbCalculatedAmount.Name = "vtbCalculatedAmount";
            this.vtbCalculatedAmount.ReadOnly = true;
            this.vtbCalculatedAmount.Size = new System.Drawing.Size(511, 20);
            this.vtbCalculatedAmount.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(262, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Расчетный объем компенсационного фонда (руб.)";
            // 
            // tabPageEX1
            // 
            this.tabPageEX1.Controls.Add(this.dgvUnpaidFee);
            this.tabPageEX1.Controls.Add(this.panel1);
            this.tabPageEX1.HeaderFont = null;
            this.tabPageEX1.Location = new System.Drawing.Point(4, 23);
            this.tabPageEX1.Name = "tabPageEX1";
            this.tabPageEX1.Size = new System.Drawing.Size(805, 300);
            this.tabPageEX1.TabIndex = 0;
            this.tabPageEX1.Text = "Неоплаченные взносы";
            // 
            // dgvUnpaidFee
            // 
            this.dgvUnpaidFee.AllowUserToAddRows = false;
            this.dgvUnpaidFee.AllowUserToDeleteRows = false;
            this.dgvUnpaidFee.AllowUserToOrderColumns = true;
            this.dgvUnpaidFee.AllowUserToResizeRows = false;
            this.dgvUnpaidFee.AutoGenerateColumns = false;
            this.dgvUnpaidFee.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvUnpaidFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUnpaidFee.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnpaidFee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUnpaidFee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberUnpaidFeeSROMemberName,
            this.colSROMemberUnpaidFeeDirectorName,
            this.colSROMemberUnpaidFeePhone,
            this.colSROMemberUnpaidFeeFeeDate,
            this.colSROMemberUnpaidFeeFeeAmount,
            this.colSROMemberUnpaidFeePaidAmount,
            this.colSROMemberUnpaidFeeIsEmailCreated,
            this.colSROMemberUnpaidFeePlannedClosingDate,
            this.colEmpty1});
            this.dgvUnpaidFee.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnpaidFee.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUnpaidFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnpaidFee.EnableHeadersVisualStyles = false;
            this.dgvUnpaidFee.Location = new System.Drawing.Point(0, 55);
            this.dgvUnpaidFee.Name = "dgvUnpaidFee";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnpaidFee.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvUnpaidFee.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUnpaidFee.Size = new System.Drawing.Size(805, 245);
            this.dgvUnpaidFee.TabIndex = 1;
            // 
            // colSROMemberUnpaidFeeSROMemberName
            // 
            this.colSROMemberUnpaidFeeSROMemberName.DataPropertyName = "SROMemberName";
            this.colSROMemberUnpaidFeeSROMemberName.HeaderText = "Организация";
            this.colSROMemberUnpaidFeeSROMemberName.Name = "colSROMemberUnpaidFeeSROMemberName";
            this.colSROMemberUnpaidFeeSROMemberName.ReadOnly = true;
            this.colSROMemberUnpaidFeeSROMemberName.Width = 85;
            // 
            // colSROMemberUnpaidFeeDirectorName
            // 
            this.colSROMemberUnpaidFeeDirectorName.DataPropertyName = "DirectorName";
            this.colSROMemberUnpaidFeeDirectorName.HeaderText = "Руководитель";
            this.colSROMemberUnpaidFeeDirectorName.Name = "colSROMemberUnpaidFeeDirectorName";
            this.colSROMemberUnpaidFeeDirectorName.ReadOnly = true;
            this.colSROMemberUnpaidFeeDirectorName.Width = 85;
            // 
            // colSROMemberUnpaidFeePhone
            // 
            this.colSROMemberUnpaidFeePhone.DataPropertyName = "Phone";
            this.colSROMemberUnpaidFeePhone.HeaderText = "Телефон";
            this.colSROMemberUnpaidFeePhone.Name = "colSROMemberUnpaidFeePhone";
            this.colSROMemberUnpaidFeePhone.ReadOnly = true;
            this.colSROMemberUnpaidFeePhone.Width = 85;
            // 
            // colSROMemberUnpaidFeeFeeDate
            // 
            this.colSROMemberUnpaidFeeFeeDate.DataPropertyName = "FeeDate";
            this.colSROMemberUnpaidFeeFeeDate.HeaderText = "Дата возникновения задолженности";
            this.colSROMemberUnpaidFeeFeeDate.Name = "colSROMemberUnpaidFeeFeeDate";
            this.colSROMemberUnpaidFeeFeeDate.ReadOnly = true;
            this.colSROMemberUnpaidFeeFeeDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberUnpaidFeeFeeDate.ShowCheckBox = false;
            this.colSROMemberUnpaidFeeFeeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberUnpaidFeeFeeDate.UseDetailedTime = false;
            this.colSROMemberUnpaidFeeFeeDate.UseTime = false;
            this.colSROMemberUnpaidFeeFeeDate.Width = 85;
            // 
            // colSROMemberUnpaidFeeFeeAmount
            // 
            this.colSROMemberUnpaidFeeFeeAmount.DataPropertyName = "FeeAmount";
            dataGridViewCellStyle5.Format = "N0";
            this.colSROMemberUnpaidFeeFeeAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSROMemberUnpaidFeeFeeAmount.HeaderText = "Сумма";
            this.colSROMemberUnpaidFeeFeeAmount.IncludeLiterals = false;
            this.colSROMemberUnpaidFeeFeeAmount.IncludePrompt = false;
            this.colSROMemberUnpaidFeeFeeAmount.Mask = null;
            this.colSROMemberUnpaidFeeFeeAmount.Name = "colSROMemberUnpaidFeeFeeAmount";
            this.colSROMemberUnpaidFeeFeeAmount.PromptChar = '\0';
            this.colSROMemberUnpaidFeeFeeAmount.ReadOnly = true;
            this.colSROMemberUnpaidFeeFeeAmount.ValidatingType = null;
            this.colSROMemberUnpaidFeeFeeAmount.Width = 84;
            // 
            // colSROMemberUnpaidFeePaidAmount
            // 
            this.colSROMemberUnpaidFeePaidAmount.DataPropertyName = "PaidAmount";
            dataGridViewCellStyle6.Format = "N0";
            this.colSROMemberUnpaidFeePaidAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.colSROMemberUnpaidFeePaidAmount.HeaderText = "Оплачено";
            this.colSROMemberUnpaidFeePaidAmount.IncludeLiterals = false;
            this.colSROMemberUnpaidFeePaidAmount.IncludePrompt = false;
            this.colSROMemberUnpaidFeePaidAmount.Mask = null;
            this.colSROMemberUnpaidFeePaidAmount.Name = "colSROMemberUnpaidFeePaidAmount";
            this.colSROMemberUnpaidFeePaidAmount.PromptChar = '\0';
            this.colSROMemberUnpaidFeePaidAmount.ReadOnly = true;
            this.colSROMemberUnpaidFeePaidAmount.ValidatingType = null;
            this.colSROMemberUnpaidFeePaidAmount.Width = 85;
            // 
            // colSROMemberUnpaidFeeIsEmailCreated
            // 
            this.colSROMemberUnpaidFeeIsEmailCreated.DataPropertyName = "IsEmailCreated";
            this.colSROMemberUnpaidFeeIsEmailCreated.HeaderText = "Гарантийное письмо";
            this.colSROMemberUnpaidFeeIsEmailCreated.Name = "colSROMemberUnpaidFeeIsEmailCreated";
            this.colSROMemberUnpaidFeeIsEmailCreated.ReadOnly = true;
            this.colSROMemberUnpaidFeeIsEmailCreated.Width = 85;
            // 
            // colSROMemberUnpaidFeePlannedClosingDate
            // 
            this.colSROMemberUnpaidFeePlannedClosingDate.DataPropertyName = "PlannedClosingDate";
            this.colSROMemberUnpaidFeePlannedClosingDate.HeaderText = "Планируемая дата закрытия задолженности";
            this.colSROMemberUnpaidFeePlannedClosingDate.Name = "colSROMemberUnpaidFeePlannedClosingDate";
            this.colSROMemberUnpaidFeePlannedClosingDate.ReadOnly = true;
            this.colSROMemberUnpaidFeePlannedClosingDate.Width = 150;
            // 
            // colEmpty1
            // 
            this.colEmpty1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty1.HeaderText = "";
            this.colEmpty1.Name = "colEmpty1";
            this.colEmpty1.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataToolbar2);
            this.panel1.Controls.Add(this.commonToolbar1);
            this.panel1.Controls.Add(this.vtbSROMemberName);
            this.panel1.Controls.Add(this.lblSROMemberName);
            this.panel1.Controls.Add(this.vtbINN);
            this.panel1.Controls.Add(this.vtbDirectorName);
            this.panel1.Controls.Add(this.lblDirectorName);
            this.panel1.Controls.Add(this.lblINN);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 55);
            this.panel1.TabIndex = 0;
            // 
            // dataToolbar2
            // 
            this.dataToolbar2.AddEnabled = false;
            this.dataToolbar2.AddVisible = false;
            this.dataToolbar2.AutoSize = true;
            this.dataToolbar2.CopyEnabled = false;
            this.dataToolbar2.CopyVisible = false;
            this.dataToolbar2.DeleteEnabled = false;
            this.dataToolbar2.DeleteVisible = false;
            this.dataToolbar2.DocumentBindingAutoVisibility = false;
            this.dataToolbar2.DocumentBindingEnabled = false;
            this.dataToolbar2.DocumentBindingVisible = false;
            this.dataToolbar2.EditEnabled = false;
            this.dataToolbar2.EditVisible = false;
            this.dataToolbar2.EnterOnBasisVisible = false;
            this.dataToolbar2.Location = new System.Drawing.Point(51, 3);
            this.dataToolbar2.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.Name = "dataToolbar2";
            this.dataToolbar2.RefreshVisible = true;
            this.dataToolbar2.SaveEnabled = true;
            this.dataToolbar2.SaveVisible = false;
            this.dataToolbar2.Size = new System.Drawing.Size(84, 42);
            this.dataToolbar2.TabIndex = 14;
            this.dataToolbar2.UndeleteVisible = false;
            // 
            // commonToolbar1
            // 
            this.commonToolbar1.AutoSize = true;
            this.commonToolbar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonToolbar1.ExitEnabled = false;
            this.commonToolbar1.ExitVisible = false;
            this.commonToolbar1.ExportedToExcelDataGrid = this.dgvUnpaidFee;
            this.commonToolbar1.ExportToExcelEnabled = true;
            this.commonToolbar1.ExportToWordEnabled = true;
            this.commonToolbar1.Location = new System.Drawing.Point(3, 3);
            this.commonToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar1.Name = "commonToolbar1";
            this.commonToolbar1.PrintVisible = false;
            this.commonToolbar1.Size = new System.Drawing.Size(42, 42);
            this.commonToolbar1.TabIndex = 12;
            this.commonToolbar1.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // tabPageEX2
            // 
            this.tabPageEX2.Controls.Add(this.dgvCompensationFundExpense);
            this.tabPageEX2.Controls.Add(this.panel3);
            this.tabPageEX2.HeaderFont = null;
            this.tabPageEX2.Location = new System.Drawing.Point(4, 23);
            this.tabPageEX2.Name = "tabPageEX2";
            this.tabPageEX2.Size = new System.Drawing.Size(805, 300);
            this.tabPageEX2.TabIndex = 1;
            this.tabPageEX2.Text = "Расходование компенсационного фонда";
            // 
            // dgvCompensationFundExpense
            // 
            this.dgvCompensationFundExpense.AllowUserToAddRows = false;
            this.dgvCompensationFundExpense.AllowUserToDeleteRows = false;
            this.dgvCompensationFundExpense.AllowUserToOrderColumns = true;
            this.dgvCompensationFundExpense.AllowUserToResizeRows = false;
            this.dgvCompensationFundExpense.AutoGenerateColumns = false;
            this.dgvCompensationFundExpense.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvCompensationFundExpense.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCompensationFundExpense.Caption = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompensationFundExpense.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCompensationFundExpense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompanyCompensationFundExpenseCompanyId,
            this.colCompanyCompensationFundExpenseDescription,
            this.colCompanyCompensationFundExpenseLawInfo,
            this.colCompanyCompensationFundExpenseInternalCompanyInfo,
            this.colCompanyCompensationFundExpenseAmount,
            this.colCompanyCompensationFundExpenseDate,
            this.compensationFoundExpenseDocumentsColumn,
            this.colEmpty2});
            this.dgvCompensationFundExpense.DataSourceName = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCompensationFundExpense.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCompensationFundExpense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCompensationFundExpense.EnableHeadersVisualStyles = false;
            this.dgvCompensationFundExpense.Location = new System.Drawing.Point(0, 47);
            this.dgvCompensationFundExpense.Name = "dgvCompensationFundExpense";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompensationFundExpense.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvCompensationFundExpense.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCompensationFundExpense.Size = new System.Drawing.Size(805, 253);
            this.dgvCompensationFundExpense.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataToolbar1);
            this.panel3.Controls.Add(this.commonToolbar2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(805, 47);
            this.panel3.TabIndex = 7;
            // 
            // dataToolbar1
            // 
            this.dataToolbar1.AddEnabled = true;
            this.dataToolbar1.AddVisible = true;
            this.dataToolbar1.AutoSize = true;
            this.dataToolbar1.CopyEnabled = false;
            this.dataToolbar1.CopyVisible = false;
            this.dataToolbar1.DeleteEnabled = true;
            this.dataToolbar1.DeleteVisible = true;
            this.dataToolbar1.DocumentBindingAutoVisibility = true;
            this.dataToolbar1.DocumentBindingEnabled = true;
            this.dataToolbar1.DocumentBindingVisible = true;
            this.dataToolbar1.EditEnabled = true;
            this.dataToolbar1.EditVisible = true;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new System.Drawing.Point(51, 3);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = true;
            this.dataToolbar1.SaveEnabled = true;
            this.dataToolbar1.SaveVisible = true;
            this.dataToolbar1.Size = new System.Drawing.Size(252, 42);
            this.dataToolbar1.TabIndex = 13;
            this.dataToolbar1.UndeleteVisible = false;
            // 
            // commonToolbar2
            // 
            this.commonToolbar2.AutoSize = true;
            this.commonToolbar2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonToolbar2.ExitEnabled = false;
            this.commonToolbar2.ExitVisible = false;
            this.commonToolbar2.ExportedToExcelDataGrid = this.dgvCompensationFundExpense;
            this.commonToolbar2.ExportToExcelEnabled = true;
            this.commonToolbar2.ExportToWordEnabled = true;
            this.commonToolbar2.Location = new System.Drawing.Point(3, 3);
            this.commonToolbar2.MaximumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar2.MinimumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar2.Name = "commonToolbar2";
            this.commonToolbar2.PrintVisible = false;
            this.commonToolbar2.Size = new System.Drawing.Size(42, 42);
            this.commonToolbar2.TabIndex = 12;
            this.commonToolbar2.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lluCompanyId);
            this.panel2.Controls.Add(this.lblCompanyId);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(813, 34);
            this.panel2.TabIndex = 12;
            // 
            // lluCompanyId
            // 
            this.lluCompanyId.BackColor = System.Drawing.SystemColors.Control;
            this.lluCompanyId.Location = new System.Drawing.Point(189, 7);
            this.lluCompanyId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluCompanyId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCompanyId.MaxLenght = 32767;
            this.lluCompanyId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCompanyId.Multiline = false;
            this.lluCompanyId.MustHaveNullableValue = true;
            this.lluCompanyId.Name = "lluCompanyId";
            this.lluCompanyId.SelectedValue = null;
            this.lluCompanyId.Size = new System.Drawing.Size(215, 20);
            this.lluCompanyId.TabIndex = 7;
            this.lluCompanyId.SelectedValueChanged += new System.EventHandler(this.lluCompanyId_SelectedValueChanged);
            // 
            // lblCompanyId
            // 
            this.lblCompanyId.AutoSize = true;
            this.lblCompanyId.Location = new System.Drawing.Point(7, 10);
            this.lblCompanyId.Name = "lblCompanyId";
            this.lblCompanyId.Size = new System.Drawing.Size(176, 13);
            this.lblCompanyId.TabIndex = 8;
            this.lblCompanyId.Text = "Саморегулируемая организация:";
            // 
            // colCompanyCompensationFundExpenseCompanyId
            // 
            this.colCompanyCompensationFundExpenseCompanyId.DataPropertyName = "SROMemberId";
            this.colCompanyCompensationFundExpenseCompanyId.HeaderText = "Член СРО";
            this.colCompanyCompensationFundExpenseCompanyId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.colCompanyCompensationFundExpenseCompanyId.MustHaveNullableValue = true;
            this.colCompanyCompensationFundExpenseCompanyId.Name = "colCompanyCompensationFundExpenseCompanyId";
            this.colCompanyCompensationFundExpenseCompanyId.NullableValueInt = 0;
            this.colCompanyCompensationFundExpenseCompanyId.NullableValueString = " ";
            this.colCompanyCompensationFundExpenseCompanyId.ReadOnly = true;
            this.colCompanyCompensationFundExpenseCompanyId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCompanyCompensationFundExpenseCompanyId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCompanyCompensationFundExpenseCompanyId.Width = 109;
            // 
            // colCompanyCompensationFundExpenseDescription
            // 
            this.colCompanyCompensationFundExpenseDescription.DataPropertyName = "Description";
            this.colCompanyCompensationFundExpenseDescription.HeaderText = "Описание ситуации";
            this.colCompanyCompensationFundExpenseDescription.MaxInputLength = 4000;
            this.colCompanyCompensationFundExpenseDescription.Name = "colCompanyCompensationFundExpenseDescription";
            this.colCompanyCompensationFundExpenseDescription.ReadOnly = true;
            this.colCompanyCompensationFundExpenseDescription.Width = 150;
            // 
            // colCompanyCompensationFundExpenseLawInfo
            // 
            this.colCompanyCompensationFundExpenseLawInfo.DataPropertyName = "LawInfo";
            this.colCompanyCompensationFundExpenseLawInfo.HeaderText = "Судебная информация";
            this.colCompanyCompensationFundExpenseLawInfo.MaxInputLength = 4000;
            this.colCompanyCompensationFundExpenseLawInfo.Name = "colCompanyCompensationFundExpenseLawInfo";
            this.colCompanyCompensationFundExpenseLawInfo.ReadOnly = true;
            this.colCompanyCompensationFundExpenseLawInfo.Width = 109;
            // 
            // colCompanyCompensationFundExpenseInternalCompanyInfo
            // 
            this.colCompanyCompensationFundExpenseInternalCompanyInfo.DataPropertyName = "InternalCompanyInfo";
            this.colCompanyCompensationFundExpenseInternalCompanyInfo.HeaderText = "Внутренняя информация";
            this.colCompanyCompensationFundExpenseInternalCompanyInfo.MaxInputLength = 4000;
            this.colCompanyCompensationFundExpenseInternalCompanyInfo.Name = "colCompanyCompensationFundExpenseInternalCompanyInfo";
            this.colCompanyCompensationFundExpenseInternalCompanyInfo.ReadOnly = true;
            this.colCompanyCompensationFundExpenseInternalCompanyInfo.Width = 110;
            // 
            // colCompanyCompensationFundExpenseAmount
            // 
            this.colCompanyCompensationFundExpenseAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle11.Format = "N0";
            this.colCompanyCompensationFundExpenseAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCompanyCompensationFundExpenseAmount.HeaderText = "Сумма выплат";
            this.colCompanyCompensationFundExpenseAmount.IncludeLiterals = false;
            this.colCompanyCompensationFundExpenseAmount.IncludePrompt = false;
            this.colCompanyCompensationFundExpenseAmount.Mask = null;
            this.colCompanyCompensationFundExpenseAmount.Name = "colCompanyCompensationFundExpenseAmount";
            this.colCompanyCompensationFundExpenseAmount.PromptChar = '\0';
            this.colCompanyCompensationFundExpenseAmount.ReadOnly = true;
            this.colCompanyCompensationFundExpenseAmount.ValidatingType = null;
            this.colCompanyCompensationFundExpenseAmount.Width = 109;
            // 
            // colCompanyCompensationFundExpenseDate
            // 
            this.colCompanyCompensationFundExpenseDate.DataPropertyName = "Date";
            this.colCompanyCompensationFundExpenseDate.HeaderText = "Дата";
            this.colCompanyCompensationFundExpenseDate.Name = "colCompanyCompensationFundExpenseDate";
            this.colCompanyCompensationFundExpenseDate.ReadOnly = true;
            this.colCompanyCompensationFundExpenseDate.Width = 109;
            // 
            // compensationFoundExpenseDocumentsColumn
            // 
            this.compensationFoundExpenseDocumentsColumn.DataPropertyName = "DocumentCount";
            this.compensationFoundExpenseDocumentsColumn.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.CompensationFundExpense;
            this.compensationFoundExpenseDocumentsColumn.HeaderText = "Документы";
            this.compensationFoundExpenseDocumentsColumn.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("compensationFoundExpenseDocumentsColumn.ImageDisabled")));
            this.compensationFoundExpenseDocumentsColumn.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("compensationFoundExpenseDocumentsColumn.ImageEnabled")));
            this.compensationFoundExpenseDocumentsColumn.Name = "compensationFoundExpenseDocumentsColumn";
            this.compensationFoundExpenseDocumentsColumn.ReadOnly = true;
            // 
            // colEmpty2
            // 
            this.colEmpty2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty2.HeaderText = "";
            this.colEmpty2.Name = "colEmpty2";
            this.colEmpty2.ReadOnly = true;
            // 
            // FRMCompensationFundManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(815, 414);
            this.Controls.Add(this.vkTabControl1);
            this.Controls.Add(this.panel2);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMCompensationFundManagement";
            this.Text = "Управление компенсационным фондом";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.vkTabControl1, 0);
            this.vkTabControl1.ResumeLayout(false);
            this.vkTabPage1.ResumeLayout(false);
            this.vkTabPage1.PerformLayout();
            this.tabPageEX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnpaidFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberUnpaidFeeFeeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberUnpaidFeePaidAmount)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar1)).EndInit();
            this.tabPageEX2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompensationFundExpense)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colCompanyCompensationFundExpenseAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Properties

        /// <summary>
        /// Получить DataAccess для данной формы
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Filter properties return the raw text of the filter boxes and are read only when the
        /// UnpaidFees source is loaded.
        /// </summary>
        private string FilterSROMemberName
        {
            get { return vtbSROMemberName.Text; }
        }

        private string FilterDirectorName
        {
            get { return vtbDirectorName.Text; }
        }

        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        /// <summary>
        /// Exposes _companyId, which is 0 while no SRO is chosen.
        /// </summary>
        public int CompanyId
        {
            get { return _companyId; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMCompensationFundManagement()
        {
            InitializeComponent();
        }

        #endregion

        #region EditForm Members

        /// <summary>
        /// Returns an empty V_CompensationFund whatever the id, because the summary is loaded by
        /// CompanyId through LoadCompensationFund rather than by id.
        /// </summary>
        public override StateEntity GetById(int id)
        {
            return new V_CompensationFund();
        }

        public override void RefreshView()
        {
            // Does nothing while the form is hidden or no SRO is chosen.
            if (!Visible || CompanyId == 0) return;
            
            ReloadParentEntity(DataAccess.LoadCompensationFund(CompanyId));
            // Both grids are reset to empty lists instead of being loaded, so rows of a previously
            // chosen SRO are not left showing; each grid is filled later through RefreshView with
            // its source name.
            ReloadDataSource("UnpaidFees", new List<V_SROMemberUnpaidFee>());
            ReloadDataSource("CompensationFundExpenses", new List<TelreDor.WCFServer.DAL.T_CompanyCompensationFundExpense>());
        }

        public override void RefreshView(string dataSourceName)
        {
            // Loads one named source. With no SRO chosen it shows a warning instead of calling the
            // service, and any name other than the two declared ones throws ApplicationException.
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    if (CompanyId != 0)
                    {
                        ReloadDataSource<TelreDor.WCFServer.DAL.T_CompanyCompensationFundExpense>("CompensationFundExpenses",
                            DataAccess.LoadCompanyCompensationFundExpense(CompanyId));
                    }
                    else
                    {
                        ProvideMessageHelper().Warning("Укажите СРО");
                    }
                    break;
                case "UnpaidFees":
                    if (CompanyId != 0)
                    {
                        ReloadDataSource("UnpaidFees",
                            DataAccess.LoadSROMemberUnpaidFee(CompanyId, FilterSROMemberName, FilterDirectorName, FilterINN));
                    }
                    else
                    {
                        ProvideMessageHelper().Warning("Укажите СРО");
                    }
                    break;
                default:
                    throw new ApplicationException();
            }
        }

        public override Common.Core.Parameters.FormParameterList GetEditParametrList()
        {
            Common.Core.Parameters.FormParameterList list = base.GetEditParametrList();
            // Passes CompanyId to the edit form; FRMCompensationFundExpenseCard.InitializeParams
            // parses a parameter with this name.
            list.Add(new Common.Core.Parameters.Parameter("CompanyId", CompanyId));            
            return list;
        }

        public override StateEntity CreateNew()
        {
            // Same empty entity as GetById, so the summary boxes stay blank until a company is
            // picked.
            return new V_CompensationFund();
        }

        public override void InitBindings()
        {          
            // V_CompensationFund property names bound to the read-only summary boxes.
            AddParentBinding("UnpaidAmount", vtbUnoaidAmount);
            AddParentBinding("ExpenseAmount", vtbTotalAmount);
            AddParentBinding("Percentage", vtbPercentage);
            AddParentBinding("FactAmount", vtbFactAmount);
            AddParentBinding("CalculatedAmount", vtbCalculatedAmount);

            // UnpaidFees gets the toolbar whose add, edit, delete and save buttons are hidden, so
            // that grid is view-only; the expense grid gets the full toolbar plus a title for
            // InitDataSource.
            InitDataSource<V_SROMemberUnpaidFee>("UnpaidFees", dgvUnpaidFee, dataToolbar2);
            
            InitDataSource<TelreDor.WCFServer.DAL.T_CompanyCompensationFundExpense>("CompensationFundExpenses", dgvCompensationFundExpense, dataToolbar1, "Внесение информации по выплатам из компенсационного фонда");
        }

        public override bool Save(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    // TruncateDataSources gathers the pending modifications of the expense source;
                    // the summary is then reloaded so its totals show the stored state after this
                    // save.
                    DataAccess.SaveCompanyCompensationFundExpenseList(TruncateDataSources<TelreDor.WCFServer.DAL.T_CompanyCompensationFundExpense>("CompensationFundExpenses"));                    
                    ReloadParentEntity(DataAccess.LoadCompensationFund(CompanyId));
                    return true;
                default:
                    throw new ApplicationException();
            }
        }

        /// <summary>
        /// Left empty, so this form adds no entity-level checks.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }

        /// <summary>
        /// This switch and the ones after it answer only for CompensationFundExpenses; any other
        /// name throws ApplicationException.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    return true;
                default:
                    throw new ApplicationException();
            }
        }

        public override bool IsSaveable
        {
            // Form-level saving is on here, unlike the expense card, whose IsSaveable is false.
            get { return true; }
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    return false;
                default:
                    throw new ApplicationException();
            }
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    // Adding is blocked until an SRO is chosen, because new rows take its id
                    // through the CompanyId parameter; for example, CompanyId 0 gives false and 5
                    // gives true.
                    return !(CompanyId == 0);
                default:
                    throw new ApplicationException();
            }
        }

        public override bool EditAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    return true;
                default:
                    throw new ApplicationException();
            }
        }

        public override bool CopyAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    // Expense rows cannot be copied, though they can be edited and deleted.
                    return false;
                default:
                    throw new ApplicationException();
            }
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "CompensationFundExpenses":
                    return true;
                default:
                    throw new ApplicationException();
            }
        }
        
        protected override void HackDesign()
        {
            // If the lookup already holds a value, it becomes _companyId and the summary is
            // loaded; the grids are not touched here.
            if (lluCompanyId.SelectedValue != null)
            {
                _companyId = (int)lluCompanyId.SelectedValue;
                ReloadParentEntity(DataAccess.LoadCompensationFund(_companyId));
            }
        }

        #endregion

        #region Events

        private void lluCompanyId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup resets _companyId to 0 (new int() is 0), blanks the summary and
            // empties both grids.
            if (lluCompanyId.SelectedValue == null)
            {
                _companyId = new int();
                ReloadParentEntity(new V_CompensationFund());
                ReloadDataSource("UnpaidFees", new List<V_SROMemberUnpaidFee>());
                ReloadDataSource("CompensationFundExpenses", new List<TelreDor.WCFServer.DAL.T_CompanyCompensationFundExpense>());
            }
            else
            {
                // Reloads only when the id actually changes. For example, 0 → 12 calls
                // RefreshView, while 12 → 12 leaves the summary and grids as they are.
                if (_companyId != (int)lluCompanyId.SelectedValue)
                {
                    _companyId = (int)lluCompanyId.SelectedValue;
                    RefreshView();
                }
            }
        }

        #endregion
    }
}
