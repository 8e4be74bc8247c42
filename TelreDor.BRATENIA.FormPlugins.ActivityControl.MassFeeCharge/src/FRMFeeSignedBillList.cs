/*
 * Journal of fee bills that moves each selected bill through three stages: a bill file is
 * generated, a signature file is created, and the signed bill is emailed. RefreshView builds
 * filter parameters from the top-panel controls, loads matching bills, and corrects each stored
 * status against the files actually on disk (StatusDecrease, then StatusIncrease) before binding
 * them to the grid. Each stage button keeps only the selected bills whose status is in the set
 * GetStatusesForEachStage returns for that stage. It processes them behind a wait form and records
 * a new status, date and error message on each bill. It then calls Save, which sends only modified
 * bills to the data layer. Row colours follow the status, and the toolbar button or a double-click
 * opens the member form for a bill.
 */
using CryptoARM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DAL.Enums;
using CryptoARM.Views;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge
{
    /// <summary>
    /// The EditForm key is the same string that SROMemberFormShow passes as its "FormKey"
    /// parameter.
    /// </summary>
    [FormKey("Журнал выставления счетов")]
    [EditForm("Информация о члене СРО")]
    public class FRMFeeSignedBillList : AdvancedJournalForm
    {
        #region Элементы формы

        private IContainer components;
        /// <summary>
        /// Selected company drives the SRO filter, the company used when generating bills, and the
        /// SROId passed to the member form.
        /// </summary>
        private LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private VKTextBox vtbOrganizationName;
        private System.Windows.Forms.Label lblOrganizationName;
        private VKTextBox vtbOrganizationINN;
        private System.Windows.Forms.Label lblOrganizationINN;
        /// <summary>
        /// Bound in LoadData to the fee type dictionary with an extra "Все" item; its SelectedValue
        /// is unboxed as int? for the filter.
        /// </summary>
        private VKComboBox vcbFeeTypeId;
        private System.Windows.Forms.Label lblFeeTypeId;
        /// <summary>
        /// Starts unchecked with a null NullableValue; LoadData then assigns Value, and
        /// NullableValue feeds the lower BillMailDate bound.
        /// </summary>
        private NullableDateTimePicker ndtpMailDateFrom;
        private System.Windows.Forms.Label lblMailDateFrom;
        private NullableDateTimePicker ndtpMailDateTo;
        private System.Windows.Forms.Label lblMailDateTo;
        private System.Windows.Forms.Label lblMonthIdFrom;
        private System.Windows.Forms.Label lblMonthIdTo;
        /// <summary>
        /// SelectedPeriodId of this control is the upper period bound of the filter; the "From"
        /// control below gives the lower one.
        /// </summary>
        private OperationPeriodControl operationPeriodControlTo;
        private OperationPeriodControl operationPeriodControlFrom;
        /// <summary>
        /// Second stage: signs bills that already have a generated file.
        /// </summary>
        private BaseButton btnSignBill;
        /// <summary>
        /// First stage: generates bill files for selected rows.
        /// </summary>
        private BaseButton btnCreateBill;
        /// <summary>
        /// Status filter, bound in LoadData to the status dictionary plus a "Все" item.
        /// </summary>
        private VKComboBox vcbStatusId;
        private System.Windows.Forms.Label lblStatusId;
        private VKCheckBox vkcbIsDetach;
        /// <summary>
        /// Third stage: emails signed bills.
        /// </summary>
        private BaseButton btnMailSign;
        private DataGridViewTextBoxColumn colFeeSignedBillOrganizationName;
        private DataGridViewTextBoxColumn colFeeSignedBillOrganizationINN;
        /// <summary>
        /// Maps the stored FeeTypeId to display text through the dictionary bound by Id, without
        /// the "Все" item the filter combo has.
        /// </summary>
        private DataGridViewComboBoxColumn colFeeSignedBillFeeTypeIdField;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colFeeSignedBillPeriodId;
        private DataGridViewTextBoxColumn colFeeSignedBillAmount;
        private DataGridViewTextBoxColumn colFeeSignedBillBillNumber;
        private CalendarColumn colFeeSignedBillBillMailDate;
        /// <summary>
        /// Shows the status name for FeeSignedBillStatusId; the cell background is set separately
        /// in dgvItems_CellFormatting.
        /// </summary>
        private DataGridViewComboBoxColumn colFeeSignedBillFeeSignedBillStatusId;
        private DataGridViewTextBoxColumn colFeeSignedBillErrorMessage;
        /// <summary>
        /// Unbound fill column that takes up whatever width the other columns leave.
        /// </summary>
        private DataGridViewTextBoxColumn colFeeSignedBillEmpty;
        /// <summary>
        /// Opens the member form for the first selected row.
        /// </summary>
        private ToolbarButton tbbAnketa;
        /// <summary>
        /// Created bound to this form; shows progress during the three stage loops and is closed
        /// before the result message appears.
        /// </summary>
        private SplashScreenManager splashScreenManager;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides every add, edit, copy, delete and save button on the data toolbar, lays out the
        /// filter panel and grid columns, and wires the stage buttons, the questionnaire button and
        /// the grid events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMFeeSignedBillList));
            DataGridViewCellStyle amountCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle billNumberCellStyle = new DataGridViewCellStyle();
            splashScreenManager = new SplashScreenManager(this, typeof(TelreDor.UI.Core.Forms.Dx.BaseWaitForm), true, true);
            lblSROId = new System.Windows.Forms.Label();
            vtbOrganizationName = new VKTextBox();
            lblOrganizationName = new System.Windows.Forms.Label();
            vtbOrganizationINN = new VKTextBox();
            lblOrganizationINN = new System.Windows.Forms.Label();
            vcbFeeTypeId = new VKComboBox();
            lblFeeTypeId = new System.Windows.Forms.Label();
            ndtpMailDateFrom = new NullableDateTimePicker();
            lblMailDateFrom = new System.Windows.Forms.Label();
            ndtpMailDateTo = new NullableDateTimePicker();
            lblMailDateTo = new System.Windows.Forms.Label();
            lblMonthIdFrom = new System.Windows.Forms.Label();
            lblMonthIdTo = new System.Windows.Forms.Label();
            lluSROId = new LightLookUp();
            operationPeriodControlFrom = new OperationPeriodControl();
            operationPeriodControlTo = new OperationPeriodControl();
            btnCreateBill = new BaseButton();
            btnSignBill = new BaseButton();
            vcbStatusId = new VKComboBox();
            lblStatusId = new System.Windows.Forms.Label();
            vkcbIsDetach = new VKCheckBox();
            btnMailSign = new BaseButton();
            colFeeSignedBillOrganizationName = new DataGridViewTextBoxColumn();
            colFeeSignedBillOrganizationINN = new DataGridViewTextBoxColumn();
            colFeeSignedBillFeeTypeIdField = new DataGridViewComboBoxColumn();
            colFeeSignedBillPeriodId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            colFeeSignedBillAmount = new DataGridViewTextBoxColumn();
            colFeeSignedBillBillNumber = new DataGridViewTextBoxColumn();
            colFeeSignedBillBillMailDate = new CalendarColumn();
            colFeeSignedBillFeeSignedBillStatusId = new DataGridViewComboBoxColumn();
            colFeeSignedBillErrorMessage = new DataGridViewTextBoxColumn();
            colFeeSignedBillEmpty = new DataGridViewTextBoxColumn();
            tbbAnketa = new ToolbarButton();
            ((ISupportInitialize)dataToolbar).BeginInit();
            ((ISupportInitialize)commonToolbar).BeginInit();
            ((ISupportInitialize)dgvItems).BeginInit();
            pnlTop.SuspendLayout();
            SuspendLayout();
            // 
            // dataToolbar
            // 
            dataToolbar.AddEnabled = false;
            dataToolbar.AddVisible = false;
            dataToolbar.CopyEnabled = false;
            dataToolbar.CopyVisible = false;
            dataToolbar.DeleteEnabled = false;
            dataToolbar.DeleteVisible = false;
            dataToolbar.DocumentBindingAutoVisibility = false;
            dataToolbar.DocumentBindingEnabled = false;
            dataToolbar.DocumentBindingVisible = false;
            dataToolbar.EditEnabled = false;
            dataToolbar.EditVisible = false;
            dataToolbar.Location = new Point(136, 4);
            dataToolbar.SaveEnabled = false;
            dataToolbar.SaveVisible = false;
            dataToolbar.Size = new Size(84, 42);
            // 
            // dgvItems
            // 
            dgvItems.Columns.AddRange(new DataGridViewColumn[]
                                          {
                                              colFeeSignedBillOrganizationName,
                                              colFeeSignedBillOrganizationINN,
                                              colFeeSignedBillFeeTypeIdField,
                                              colFeeSignedBillPeriodId,
                                              colFeeSignedBillAmount,
                                              colFeeSignedBillBillNumber,
                                              colFeeSignedBillBillMailDate,
                                              colFeeSignedBillFeeSignedBillStatusId,
                                              colFeeSignedBillErrorMessage,
                                              colFeeSignedBillEmpty
                                          });
            dgvItems.Location = new Point(1, 144);
            dgvItems.Size = new Size(1048, 410);
            dgvItems.CellDoubleClick += new DataGridViewCellEventHandler(dgvItems_CellDoubleClick);
            dgvItems.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(tbbAnketa);
            pnlTop.Controls.Add(btnMailSign);
            pnlTop.Controls.Add(vcbStatusId);
            pnlTop.Controls.Add(lblStatusId);
            pnlTop.Controls.Add(btnSignBill);
            pnlTop.Controls.Add(btnCreateBill);
            pnlTop.Controls.Add(operationPeriodControlTo);
            pnlTop.Controls.Add(operationPeriodControlFrom);
            pnlTop.Controls.Add(ndtpMailDateTo);
            pnlTop.Controls.Add(ndtpMailDateFrom);
            pnlTop.Controls.Add(lblMailDateFrom);
            pnlTop.Controls.Add(lblMailDateTo);
            pnlTop.Controls.Add(vcbFeeTypeId);
            pnlTop.Controls.Add(vtbOrganizationINN);
            pnlTop.Controls.Add(lblFeeTypeId);
            pnlTop.Controls.Add(vtbOrganizationName);
            pnlTop.Controls.Add(lblOrganizationINN);
            pnlTop.Controls.Add(lblMonthIdFrom);
            pnlTop.Controls.Add(lblMonthIdTo);
            pnlTop.Controls.Add(lblOrganizationName);
            pnlTop.Controls.Add(lblSROId);
            pnlTop.Controls.Add(lluSROId);
            pnlTop.Size = new Size(1048, 114);
            pnlTop.Controls.SetChildIndex(dataToolbar, 0);
            pnlTop.Controls.SetChildIndex(lluSROId, 0);
            pnlTop.Controls.SetChildIndex(lblSROId, 0);
            pnlTop.Controls.SetChildIndex(lblOrganizationName, 0);
            pnlTop.Controls.SetChildIndex(lblMonthIdTo, 0);
            pnlTop.Controls.SetChildIndex(lblMonthIdFrom, 0);
            pnlTop.Controls.SetChildIndex(lblOrganizationINN, 0);
            pnlTop.Controls.SetChildIndex(vtbOrganizationName, 0);
            pnlTop.Controls.SetChildIndex(lblFeeTypeId, 0);
            pnlTop.Controls.SetChildIndex(vtbOrganizationINN, 0);
            pnlTop.Controls.SetChildIndex(vcbFeeTypeId, 0);
            pnlTop.Controls.SetChildIndex(lblMailDateTo, 0);
            pnlTop.Controls.SetChildIndex(lblMailDateFrom, 0);
            pnlTop.Controls.SetChildIndex(commonToolbar, 0);
            pnlTop.Controls.SetChildIndex(ndtpMailDateFrom, 0);
            pnlTop.Controls.SetChildIndex(ndtpMailDateTo, 0);
            pnlTop.Controls.SetChildIndex(operationPeriodControlFrom, 0);
            pnlTop.Controls.SetChildIndex(operationPeriodControlTo, 0);
            pnlTop.Controls.SetChildIndex(btnCreateBill, 0);
            pnlTop.Controls.SetChildIndex(btnSignBill, 0);
            pnlTop.Controls.SetChildIndex(lblStatusId, 0);
            pnlTop.Controls.SetChildIndex(vcbStatusId, 0);
            pnlTop.Controls.SetChildIndex(btnMailSign, 0);
            pnlTop.Controls.SetChildIndex(tbbAnketa, 0);
            // 
            // lblSROId
            // 
            lblSROId.AutoSize = true;
            lblSROId.Location = new Point(310, 6);
            lblSROId.Name = "lblSROId";
            lblSROId.Size = new Size(32, 13);
            lblSROId.TabIndex = 6;
            lblSROId.Text = "СРО:";
            // 
            // vtbOrganizationName
            // 
            vtbOrganizationName.BackColor = Color.White;
            vtbOrganizationName.BorderStyle = BorderStyle.FixedSingle;
            vtbOrganizationName.Location = new Point(86, 57);
            vtbOrganizationName.Name = "vtbOrganizationName";
            vtbOrganizationName.Size = new Size(129, 20);
            vtbOrganizationName.TabIndex = 7;
            // 
            // lblOrganizationName
            // 
            lblOrganizationName.AutoSize = true;
            lblOrganizationName.Location = new Point(3, 59);
            lblOrganizationName.Name = "lblOrganizationName";
            lblOrganizationName.Size = new Size(77, 13);
            lblOrganizationName.TabIndex = 8;
            lblOrganizationName.Text = "Организация:";
            // 
            // vtbOrganizationINN
            // 
            vtbOrganizationINN.BackColor = Color.White;
            vtbOrganizationINN.BorderStyle = BorderStyle.FixedSingle;
            vtbOrganizationINN.Location = new Point(86, 83);
            vtbOrganizationINN.Name = "vtbOrganizationINN";
            vtbOrganizationINN.Size = new Size(129, 20);
            vtbOrganizationINN.TabIndex = 9;
            // 
            // lblOrganizationINN
            // 
            lblOrganizationINN.AutoSize = true;
            lblOrganizationINN.Location = new Point(3, 85);
            lblOrganizationINN.Name = "lblOrganizationINN";
            lblOrganizationINN.Size = new Size(34, 13);
            lblOrganizationINN.TabIndex = 10;
            lblOrganizationINN.Text = "ИНН:";
            // 
            // vcbFeeTypeId
            // 
            vcbFeeTypeId.FlatStyle = FlatStyle.Flat;
            vcbFeeTypeId.Location = new Point(725, 28);
            vcbFeeTypeId.Name = "vcbFeeTypeId";
            vcbFeeTypeId.Size = new Size(106, 21);
            vcbFeeTypeId.TabIndex = 11;
            // 
            // lblFeeTypeId
            // 
            lblFeeTypeId.AutoSize = true;
            lblFeeTypeId.Location = new Point(617, 33);
            lblFeeTypeId.Name = "lblFeeTypeId";
            lblFeeTypeId.Size = new Size(102, 13);
            lblFeeTypeId.TabIndex = 12;
            lblFeeTypeId.Text = "Назначение счета:";
            // 
            // ndtpMailDateFrom
            // 
            ndtpMailDateFrom.BackColor = Color.White;
            ndtpMailDateFrom.Checked = false;
            ndtpMailDateFrom.Format = DateTimePickerFormat.Short;
            ndtpMailDateFrom.Location = new Point(725, 53);
            ndtpMailDateFrom.Name = "ndtpMailDateFrom";
            ndtpMailDateFrom.NullableValue = null;
            ndtpMailDateFrom.ShowCheckBox = true;
            ndtpMailDateFrom.Size = new Size(106, 20);
            ndtpMailDateFrom.TabIndex = 13;
            ndtpMailDateFrom.ToDateTimePicker = null;
            ndtpMailDateFrom.Value = new DateTime(2013, 8, 26, 11, 28, 0, 875);
            // 
            // lblMailDateFrom
            // 
            lblMailDateFrom.AutoSize = true;
            lblMailDateFrom.Location = new Point(596, 57);
            lblMailDateFrom.Name = "lblMailDateFrom";
            lblMailDateFrom.Size = new Size(123, 13);
            lblMailDateFrom.TabIndex = 14;
            lblMailDateFrom.Text = "Дата отправки счета с";
            // 
            // ndtpMailDateTo
            // 
            ndtpMailDateTo.BackColor = Color.White;
            ndtpMailDateTo.Checked = false;
            ndtpMailDateTo.Format = DateTimePickerFormat.Short;
            ndtpMailDateTo.Location = new Point(725, 79);
            ndtpMailDateTo.Name = "ndtpMailDateTo";
            ndtpMailDateTo.NullableValue = null;
            ndtpMailDateTo.ShowCheckBox = true;
            ndtpMailDateTo.Size = new Size(106, 20);
            ndtpMailDateTo.TabIndex = 15;
            ndtpMailDateTo.ToDateTimePicker = null;
            ndtpMailDateTo.Value = new DateTime(2013, 8, 26, 11, 28, 0, 878);
            // 
            // lblMailDateTo
            // 
            lblMailDateTo.AutoSize = true;
            lblMailDateTo.Location = new Point(700, 82);
            lblMailDateTo.Name = "lblMailDateTo";
            lblMailDateTo.Size = new Size(19, 13);
            lblMailDateTo.TabIndex = 16;
            lblMailDateTo.Text = "по";
            // 
            // lblMonthIdFrom
            // 
            lblMonthIdFrom.AutoSize = true;
            lblMonthIdFrom.Location = new Point(226, 57);
            lblMonthIdFrom.Name = "lblMonthIdFrom";
            lblMonthIdFrom.Size = new Size(116, 13);
            lblMonthIdFrom.TabIndex = 18;
            lblMonthIdFrom.Text = "Период начисления с";
            // 
            // lblMonthIdTo
            // 
            lblMonthIdTo.AutoSize = true;
            lblMonthIdTo.Location = new Point(323, 83);
            lblMonthIdTo.Name = "lblMonthIdTo";
            lblMonthIdTo.Size = new Size(19, 13);
            lblMonthIdTo.TabIndex = 20;
            lblMonthIdTo.Text = "по";
            // 
            // lluSROId
            // 
            lluSROId.BackColor = SystemColors.Control;
            lluSROId.IsClearable = false;
            lluSROId.Location = new Point(348, 3);
            lluSROId.LookUpType = LookUpEnum.Company;
            lluSROId.MaximumSize = new Size(200000, 20);
            lluSROId.MaxLenght = 32767;
            lluSROId.MinimumSize = new Size(20, 20);
            lluSROId.Multiline = false;
            lluSROId.Name = "lluSROId";
            lluSROId.SelectedValue = null;
            lluSROId.Size = new Size(224, 20);
            lluSROId.TabIndex = 5;
            // 
            // operationPeriodControlFrom
            // 
            operationPeriodControlFrom.AutoSize = true;
            operationPeriodControlFrom.Location = new Point(348, 51);
            operationPeriodControlFrom.Name = "operationPeriodControlFrom";
            operationPeriodControlFrom.SelectedPeriodId = null;
            operationPeriodControlFrom.Size = new Size(227, 26);
            operationPeriodControlFrom.SROId = 0;
            operationPeriodControlFrom.TabIndex = 21;
            operationPeriodControlFrom.Year = 2005;
            // 
            // operationPeriodControlTo
            // 
            operationPeriodControlTo.AutoSize = true;
            operationPeriodControlTo.Location = new Point(348, 78);
            operationPeriodControlTo.Name = "operationPeriodControlTo";
            operationPeriodControlTo.SelectedPeriodId = null;
            operationPeriodControlTo.Size = new Size(227, 26);
            operationPeriodControlTo.SROId = 0;
            operationPeriodControlTo.TabIndex = 22;
            operationPeriodControlTo.Year = 2005;
            // 
            // btnCreateBill
            // 
            btnCreateBill.BackgroundImage = (Image)resources.GetObject("btnCreateBill.BackgroundImage");
            btnCreateBill.BackgroundImageLayout = ImageLayout.Stretch;
            btnCreateBill.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            btnCreateBill.FlatAppearance.BorderSize = 0;
            btnCreateBill.FlatStyle = FlatStyle.Flat;
            btnCreateBill.Location = new Point(859, 20);
            btnCreateBill.Name = "btnCreateBill";
            btnCreateBill.Size = new Size(169, 22);
            btnCreateBill.TabIndex = 23;
            btnCreateBill.Text = "Сформировать счета";
            btnCreateBill.UseVisualStyleBackColor = true;
            btnCreateBill.Click += new EventHandler(btnCreateBill_Click);
            // 
            // btnSignBill
            // 
            btnSignBill.BackgroundImage = (Image)resources.GetObject("btnSignBill.BackgroundImage");
            btnSignBill.BackgroundImageLayout = ImageLayout.Stretch;
            btnSignBill.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            btnSignBill.FlatAppearance.BorderSize = 0;
            btnSignBill.FlatStyle = FlatStyle.Flat;
            btnSignBill.Location = new Point(859, 48);
            btnSignBill.Name = "btnSignBill";
            btnSignBill.Size = new Size(169, 22);
            btnSignBill.TabIndex = 24;
            btnSignBill.Text = "Подписать";
            btnSignBill.UseVisualStyleBackColor = true;
            btnSignBill.Click += new EventHandler(btnSignBill_Click);
            // 
            // vcbStatusId
            // 
            vcbStatusId.FlatStyle = FlatStyle.Flat;
            vcbStatusId.Location = new Point(348, 28);
            vcbStatusId.Name = "vcbStatusId";
            vcbStatusId.Size = new Size(224, 21);
            vcbStatusId.TabIndex = 25;
            // 
            // lblStatusId
            // 
            lblStatusId.AutoSize = true;
            lblStatusId.Location = new Point(298, 33);
            lblStatusId.Name = "lblStatusId";
            lblStatusId.Size = new Size(44, 13);
            lblStatusId.TabIndex = 26;
            lblStatusId.Text = "Статус:";
            // 
            // vkcbIsDetach
            // 
            vkcbIsDetach.AutoSize = true;
            vkcbIsDetach.CheckAlign = ContentAlignment.TopLeft;
            vkcbIsDetach.Checked = true;
            vkcbIsDetach.CheckState = CheckState.Checked;
            vkcbIsDetach.FlatStyle = FlatStyle.Flat;
            vkcbIsDetach.Location = new Point(681, 7);
            vkcbIsDetach.Name = "vkcbIsDetach";
            vkcbIsDetach.Size = new Size(169, 17);
            vkcbIsDetach.TabIndex = 27;
            vkcbIsDetach.Text = "Подпись в отдельном файле";
            vkcbIsDetach.UseVisualStyleBackColor = true;
            vkcbIsDetach.Visible = false;
            // 
            // btnMailSign
            // 
            btnMailSign.BackgroundImage = (Image)resources.GetObject("btnMailSign.BackgroundImage");
            btnMailSign.BackgroundImageLayout = ImageLayout.Stretch;
            btnMailSign.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            btnMailSign.FlatAppearance.BorderSize = 0;
            btnMailSign.FlatStyle = FlatStyle.Flat;
            btnMailSign.Location = new Point(859, 76);
            btnMailSign.Name = "btnMailSign";
            btnMailSign.Size = new Size(169, 22);
            btnMailSign.TabIndex = 28;
            btnMailSign.Text = "Отправить по E-mail";
            btnMailSign.UseVisualStyleBackColor = true;
            btnMailSign.Click += new EventHandler(btnMailSign_Click);
            // 
            // colFeeSignedBillOrganizationName
            // 
            colFeeSignedBillOrganizationName.DataPropertyName = "OrganizationName";
            colFeeSignedBillOrganizationName.HeaderText = "Организация";
            colFeeSignedBillOrganizationName.Name = "colFeeSignedBillOrganizationName";
            colFeeSignedBillOrganizationName.ReadOnly = true;
            colFeeSignedBillOrganizationName.Width = 200;
            // 
            // colFeeSignedBillOrganizationINN
            // 
            colFeeSignedBillOrganizationINN.DataPropertyName = "OrganizationINN";
            colFeeSignedBillOrganizationINN.HeaderText = "ИНН";
            colFeeSignedBillOrganizationINN.Name = "colFeeSignedBillOrganizationINN";
            colFeeSignedBillOrganizationINN.ReadOnly = true;
            // 
            // colFeeSignedBillFeeTypeIdField
            // 
            colFeeSignedBillFeeTypeIdField.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colFeeSignedBillFeeTypeIdField.DataPropertyName = "FeeTypeId";
            colFeeSignedBillFeeTypeIdField.HeaderText = "Назначение счета";
            colFeeSignedBillFeeTypeIdField.Name = "colFeeSignedBillFeeTypeIdField";
            colFeeSignedBillFeeTypeIdField.ReadOnly = true;
            colFeeSignedBillFeeTypeIdField.SortMode = DataGridViewColumnSortMode.Automatic;
            colFeeSignedBillFeeTypeIdField.Width = 80;
            // 
            // colFeeSignedBillPeriodId
            // 
            colFeeSignedBillPeriodId.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colFeeSignedBillPeriodId.DataPropertyName = "PeriodId";
            colFeeSignedBillPeriodId.GetOnlyMode = false;
            colFeeSignedBillPeriodId.HeaderText = "Период";
            colFeeSignedBillPeriodId.LookUpType = LookUpEnum.OperationPeriod;
            colFeeSignedBillPeriodId.Name = "colFeeSignedBillPeriodId";
            colFeeSignedBillPeriodId.ReadOnly = true;
            colFeeSignedBillPeriodId.Resizable = DataGridViewTriState.True;
            colFeeSignedBillPeriodId.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colFeeSignedBillAmount
            // 
            colFeeSignedBillAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colFeeSignedBillAmount.DataPropertyName = "Amount";
            amountCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            amountCellStyle.Format = "N0";
            colFeeSignedBillAmount.DefaultCellStyle = amountCellStyle;
            colFeeSignedBillAmount.HeaderText = "Сумма";
            colFeeSignedBillAmount.Name = "colFeeSignedBillAmount";
            colFeeSignedBillAmount.ReadOnly = true;
            colFeeSignedBillAmount.Width = 80;
            // 
            // colFeeSignedBillBillNumber
            // 
            colFeeSignedBillBillNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colFeeSignedBillBillNumber.DataPropertyName = "BillNumber";
            billNumberCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colFeeSignedBillBillNumber.DefaultCellStyle = billNumberCellStyle;
            colFeeSignedBillBillNumber.HeaderText = "Номер счета";
            colFeeSignedBillBillNumber.Name = "colFeeSignedBillBillNumber";
            colFeeSignedBillBillNumber.ReadOnly = true;
            colFeeSignedBillBillNumber.Width = 50;
            // 
            // colFeeSignedBillBillMailDate
            // 
            colFeeSignedBillBillMailDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colFeeSignedBillBillMailDate.DataPropertyName = "BillMailDate";
            colFeeSignedBillBillMailDate.HeaderText = "Дата отправки";
            colFeeSignedBillBillMailDate.MinimumWidth = 70;
            colFeeSignedBillBillMailDate.Name = "colFeeSignedBillBillMailDate";
            colFeeSignedBillBillMailDate.ReadOnly = true;
            colFeeSignedBillBillMailDate.ShowCheckBox = false;
            colFeeSignedBillBillMailDate.SortMode = DataGridViewColumnSortMode.Automatic;
            colFeeSignedBillBillMailDate.UseDetailedTime = false;
            colFeeSignedBillBillMailDate.UseTime = false;
            colFeeSignedBillBillMailDate.Width = 70;
            // 
            // colFeeSignedBillFeeSignedBillStatusId
            // 
            colFeeSignedBillFeeSignedBillStatusId.DataPropertyName = "FeeSignedBillStatusId";
            colFeeSignedBillFeeSignedBillStatusId.HeaderText = "Статус";
            colFeeSignedBillFeeSignedBillStatusId.MinimumWidth = 190;
            colFeeSignedBillFeeSignedBillStatusId.Name = "colFeeSignedBillFeeSignedBillStatusId";
            colFeeSignedBillFeeSignedBillStatusId.ReadOnly = true;
            colFeeSignedBillFeeSignedBillStatusId.SortMode = DataGridViewColumnSortMode.Automatic;
            colFeeSignedBillFeeSignedBillStatusId.Width = 190;
            // 
            // colFeeSignedBillErrorMessage
            // 
            colFeeSignedBillErrorMessage.DataPropertyName = "ErrorMessage";
            colFeeSignedBillErrorMessage.HeaderText = "Сообщение об ошибке";
            colFeeSignedBillErrorMessage.Name = "colFeeSignedBillErrorMessage";
            colFeeSignedBillErrorMessage.ReadOnly = true;
            colFeeSignedBillErrorMessage.Width = 300;
            // 
            // colFeeSignedBillEmpty
            // 
            colFeeSignedBillEmpty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFeeSignedBillEmpty.HeaderText = "";
            colFeeSignedBillEmpty.Name = "colFeeSignedBillEmpty";
            colFeeSignedBillEmpty.ReadOnly = true;
            // 
            // tbbAnketa
            // 
            tbbAnketa.AutoSize = true;
            tbbAnketa.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tbbAnketa.BackColor = Color.Transparent;
            tbbAnketa.DialogResult = DialogResult.None;
            tbbAnketa.Image = Properties.Resources.permanent_doc_32;
            tbbAnketa.Location = new Point(178, 4);
            tbbAnketa.Margin = new Padding(0);
            tbbAnketa.Name = "tbbAnketa";
            tbbAnketa.Size = new Size(42, 42);
            tbbAnketa.TabIndex = 29;
            tbbAnketa.ToolTip = "Анкета";
            tbbAnketa.ButtonClick += new EventHandler(tbbAnketa_ButtonClick);
            // 
            // FRMFeeSignedBillList
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            ClientSize = new Size(1050, 577);
            Controls.Add(vkcbIsDetach);
            MaximumSize = new Size(1680, 1020);
            Name = "FRMFeeSignedBillList";
            Text = "Журнал выставления счетов";
            Controls.SetChildIndex(pnlTop, 0);
            Controls.SetChildIndex(vkcbIsDetach, 0);
            Controls.SetChildIndex(dgvItems, 0);
            ((ISupportInitialize)dataToolbar).EndInit();
            ((ISupportInitialize)commonToolbar).EndInit();
            ((ISupportInitialize)dgvItems).EndInit();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Элементы формы

        #region Данные

        /// <summary>
        /// Доступ к базе.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Объект, обеспечивающий доступ к универсальной базе данных для получения справочников
        /// </summary>
        private TelreDor.UI.DataAccess UIDataAccess { get { return GetDataAccess<TelreDor.UI.DataAccess>(); } }

        /// <summary>
        /// The base form uses this type as its content adapter; the Controller property below
        /// requests the same type.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(FeeSignedBillListController); }
        }

        #region Контроллер

        /// <summary>
        /// Fetched through ProvideController on each access; supplies the bill directory, Excel
        /// generation, signature data and mail sending.
        /// </summary>
        private FeeSignedBillListController Controller
        {
            get
            {
                return ProvideController<FeeSignedBillListController>();
            }
        }
        #endregion

        #region Параметры фильтра
        /// <summary>
        /// Фильтр: СРО
        /// </summary>
        private int? FilterSROId
        {
            // Unboxing cast: null when nothing is selected, and an InvalidCastException if the
            // value is boxed as anything other than int.
            get { return (int?)lluSROId.SelectedValue; }
        }

        /// <summary>
        /// Фильтр: Название организации
        /// </summary>
        private string FilterOrganizationName
        {
            // Passed unchanged, so a blank box sends an empty string rather than null.
            get { return vtbOrganizationName.Text; }
        }

        /// <summary>
        /// Фильтр: ИНН
        /// </summary>
        private string FilterOrganizationINN
        {
            get { return vtbOrganizationINN.Text; }
        }

        /// <summary>
        /// Фильтр: Назначение платежа
        /// </summary>
        private int? FilterFeeTypeId
        {
            get { return (int?)vcbFeeTypeId.SelectedValue; }
        }

        /// <summary>
        /// Фильтр: Дата отправки счета с
        /// </summary>
        private DateTime? FilterMailDateFrom
        {
            // Uses NullableValue rather than Value, so the filter follows the picker's nullable
            // state.
            get { return ndtpMailDateFrom.NullableValue; }
        }

        /// <summary>
        /// Фильтр: Дата отправки счета по
        /// </summary>
        private DateTime? FilterMailDateTo
        {
            get { return ndtpMailDateTo.NullableValue; }
        }

        /// <summary>
        /// Фильтр: Период с
        /// </summary>
        private int? FilterPeriodIdFrom
        {
            // Null until a period is chosen; the designer initialises it to null.
            get { return operationPeriodControlFrom.SelectedPeriodId; }
        }

        /// <summary>
        /// Фильтр: Период по
        /// </summary>
        private int? FilterPeriodIdTo
        {
            get { return operationPeriodControlTo.SelectedPeriodId; }
        }

        /// <summary>
        /// Фильтр: Статус
        /// </summary>
        private int? FilterFeeStatusId
        {
            get { return (int?)vcbStatusId.SelectedValue; }
        }

        /// <summary>
        /// Создает список параметров для фильтрации данных
        /// </summary>
        /// <returns>Список параметров для фильтрации данных</returns>
        private FormParameterList CreateFilterParameters()
        {
            // These names are the keys LoadFeeSignedBillByFilter receives; any value may be null
            // or, for the two text fields, empty.
            var result = new FormParameterList(new[]
                                                   {
                                                       new Parameter {Name = "OrganizationName", Value = FilterOrganizationName},
                                                       new Parameter {Name = "OrganizationINN", Value = FilterOrganizationINN},
                                                       new Parameter {Name = "SROId", Value = FilterSROId},
                                                       new Parameter {Name = "FeeTypeId", Value = FilterFeeTypeId},
                                                       new Parameter {Name = "PeriodIdFrom", Value = FilterPeriodIdFrom},
                                                       new Parameter {Name = "PeriodIdTo", Value = FilterPeriodIdTo},
                                                       new Parameter {Name = "BillMailDateFrom", Value = FilterMailDateFrom},
                                                       new Parameter {Name = "BillMailDateTo", Value = FilterMailDateTo},
                                                       new Parameter {Name = "FeeSignedBillStatusId", Value = FilterFeeStatusId}
                                                   });
            return result;
        }

        #endregion

        #endregion

        #region Конструктор формы

        /// <summary>
        /// Only builds the controls; dictionaries, default dates and the data source are set in
        /// LoadData.
        /// </summary>
        public FRMFeeSignedBillList()
        {
            InitializeComponent();
        }

        #endregion Конструктор формы

        #region Основные методы


        /// <summary>
        /// Reloads the grid from the current filter and corrects statuses that no longer match the
        /// files on disk.
        /// </summary>
        public override void RefreshView()
        {
            // No query is made while the form is hidden.
            if (!Visible)
                return;
            try
            {
                List<V_FeeSignedBill> bills = DataAccess.LoadFeeSignedBillByFilter(CreateFilterParameters());
                if (bills != null && bills.Count > 0)
                {
                    // Modified flags are cleared right after loading, before the reconciliation
                    // passes change any status.
                    foreach (V_FeeSignedBill bill in bills)
                        bill.ResetModified();

                    // Demotion runs before promotion. For example, a bill stored as
                    // SignCreatedReadyForMail whose .sig file is gone drops to
                    // BillCreatedReadyForSign, and then to ReadyToCreateBill if its bill file is
                    // also missing. StatusIncrease then re-checks the lowered status against the
                    // same files.
                    StatusDecrease(bills);
                    StatusIncrease(bills);
                }
                // Runs even for a null or empty result, so the grid is cleared when nothing
                // matches.
                ReloadDataSource(bills);
            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Пересчитывает статусы с учетом файлов.
        /// Необходимо, чтобы избежать несоответствий. Например, пользователь мог удалить файл и перезаписать статус в базе, 
        /// либо еще как-то повлиять на генерацию счетов, подписи или отправку счетов.
        /// Итак, каждый раз перепроверяем файлы и правим статусы.
        /// Код можно осмыслить, если не забывать, что статус зависит от нескольких атрибутов (таблица fee_signed_bill_status).
        /// Последовательность генерации (стадии): генерация счета -> создание подписи -> отправка по почте.
        /// </summary>
        /// <param name="bills"></param>
        private void StatusDecrease(List<V_FeeSignedBill> bills)
        {
            foreach (V_FeeSignedBill bill in bills)
            {
                // Only the two "ready" statuses are ever lowered; success and error statuses are
                // left as stored.
                if (bill.FeeSignedBillStatusId == (int)EFeeSignBillStatus.SignCreatedReadyForMail)
                {
                    // The signature counts only when its path contains the bill path. For example,
                    // "a.xls.sig" contains "a.xls", which matches how btnSignBill_Click names the
                    // output by appending ".sig".
                    if (!bill.BillSignDate.HasValue || String.IsNullOrEmpty(bill.FileSignedPath) || !File.Exists(bill.FilePath) || !File.Exists(bill.FileSignedPath) || !bill.FileSignedPath.Contains(bill.FilePath))
                    {
                        bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.BillCreatedReadyForSign;
                    }
                }


                // Reads the status that may have just been lowered above, so one bill can drop two
                // stages in one call.
                if (bill.FeeSignedBillStatusId == (int)EFeeSignBillStatus.BillCreatedReadyForSign &&
                    (!bill.BillCreationDate.HasValue || String.IsNullOrEmpty(bill.FilePath) || !File.Exists(bill.FilePath)))
                {
                    bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.ReadyToCreateBill;
                }

            }
        }

        /// <summary>
        /// Пересчитывает статусы с учетом файлов.
        /// Необходимо, чтобы избежать несоответствий (в противоположном случае, в статистике (ККМС) отображалось не верно кол-во сгенерированных счетов). 
        /// Например, счет уже сгенерировали и создали подпись давно, а потом просто вернули обратно статус.
        /// Каждый раз перепроверяем файлы и правим статусы.
        /// Код можно осмыслить, если не забывать, что статус зависит от нескольких атрибутов (таблица fee_signed_bill_status).
        /// Последовательность генерации (стадии): генерация счета -> создание подписи -> отправка по почте.
        /// </summary>
        /// <param name="bills"></param>
        private void StatusIncrease(List<V_FeeSignedBill> bills)
        {
            foreach (V_FeeSignedBill bill in bills)
            {
                // Only ReadyToCreateBill can be raised here, and only when the creation date, the
                // path and the file are all present.
                if (bill.FeeSignedBillStatusId == (int)EFeeSignBillStatus.ReadyToCreateBill)
                {
                    if (bill.BillCreationDate.HasValue && !String.IsNullOrEmpty(bill.FilePath) && File.Exists(bill.FilePath))
                    {
                        bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.BillCreatedReadyForSign;
                    }
                }

                // Reads the status possibly raised above, so a bill can climb from
                // ReadyToCreateBill straight to SignCreatedReadyForMail in one pass.
                if (bill.FeeSignedBillStatusId == (int)EFeeSignBillStatus.BillCreatedReadyForSign)
                {
                    if (bill.BillSignDate.HasValue && !String.IsNullOrEmpty(bill.FileSignedPath) && File.Exists(bill.FileSignedPath) && bill.FileSignedPath.Contains(bill.FilePath))
                    {
                        bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.SignCreatedReadyForMail;
                    }
                }
            }
        }

        /// <summary>
        /// Метод получает список статусов, подходящих для каждой стадии
        /// Последовательность генерации (стадии): генерация счета -> создание подписи -> отправка по почте.
        /// </summary>
        /// <param name="stage"></param>
        /// <returns></returns>
        private List<int> GetStatusesForEachStage(EFeeSignBillStatus stage)
        {
            // Returns the statuses a bill may have to enter a stage; each later stage accepts a
            // subset of the earlier one's list. ErrorSumDislocation is in no list, so no button
            // processes such bills. Any other argument yields an empty list, which filters out
            // every bill.
            List<int> statuses = new List<int>();
            switch (stage)
            {
                // Генерация счетов:
                // EFeeSignBillStatus.ReadyToCreateBill - сформированные счета, возможно с ошибкой
                case EFeeSignBillStatus.ReadyToCreateBill:
                    // Generation also accepts bills already signed or mailed, and the handler
                    // resets those to BillCreatedReadyForSign.
                    statuses.Add((int)EFeeSignBillStatus.ReadyToCreateBill);
                    statuses.Add((int)EFeeSignBillStatus.BillCreatedReadyForSign);
                    statuses.Add((int)EFeeSignBillStatus.SignCreatedReadyForMail);
                    statuses.Add((int)EFeeSignBillStatus.SuccessBillSignMail);
                    // An Excel generation error is accepted only here, so such a bill must be
                    // regenerated before it can be signed.
                    statuses.Add((int)EFeeSignBillStatus.ErrorExcelGeneration);
                    statuses.Add((int)EFeeSignBillStatus.ErrorBillSign);
                    statuses.Add((int)EFeeSignBillStatus.BillSignMailError);
                    break;
                // Подпись счетов:
                // EFeeSignBillStatus.ErrorBillSign - ошибка при создании подписи, возможно кликнули в неверное окно (в случае с выбором подписи в отдельном окне)
                case EFeeSignBillStatus.BillCreatedReadyForSign:
                    statuses.Add((int)EFeeSignBillStatus.BillCreatedReadyForSign);
                    statuses.Add((int)EFeeSignBillStatus.SignCreatedReadyForMail);
                    statuses.Add((int)EFeeSignBillStatus.SuccessBillSignMail);
                    // A signing error can be retried by signing again, or by regenerating.
                    statuses.Add((int)EFeeSignBillStatus.ErrorBillSign);
                    statuses.Add((int)EFeeSignBillStatus.BillSignMailError);
                    break;
                // Отправка счетов 
                // EFeeSignBillStatus.BillSignMailError - ошибка при отправке письма (письмо не отправилось, проблемы с сервером и т.д.).
                case EFeeSignBillStatus.SignCreatedReadyForMail:
                    // Only signed, mailed or mail-failed bills can be sent; already-mailed ones
                    // trigger a confirmation in btnMailSign_Click.
                    statuses.Add((int)EFeeSignBillStatus.SignCreatedReadyForMail);
                    statuses.Add((int)EFeeSignBillStatus.SuccessBillSignMail);
                    statuses.Add((int)EFeeSignBillStatus.BillSignMailError);
                    break;
            }
            return statuses;
        }

        /// <summary>
        /// Returns a blank bill; adding rows is disabled by AddingNewAllow.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new V_FeeSignedBill();
        }


        public override void LoadData()
        {
            // Default send-date range runs from a fixed start date to the current moment.
            ndtpMailDateFrom.Value = new DateTime(2013, 1, 1);
            ndtpMailDateTo.Value = DateTime.Now;

            // Filter combos get an extra "Все" item and use NullableId as the value, while the
            // grid columns below bind to the same dictionaries without it and use Id.
            vcbFeeTypeId.DataSource = UIDataAccess.GetDictionary().FeeTypeDictionaryWithoutDebtReliefShort.AddNullable("Все");
            vcbFeeTypeId.DisplayMember = "Value";
            vcbFeeTypeId.ValueMember = "NullableId";

            vcbStatusId.DataSource = UIDataAccess.GetDictionary().FeeSignedBillStatus.AddNullable("Все");
            vcbStatusId.DisplayMember = "Value";
            vcbStatusId.ValueMember = "NullableId";

            colFeeSignedBillFeeTypeIdField.DataSource = UIDataAccess.GetDictionary().FeeTypeDictionaryWithoutDebtReliefShort;
            colFeeSignedBillFeeTypeIdField.DisplayMember = "Value";
            colFeeSignedBillFeeTypeIdField.ValueMember = "Id";

            colFeeSignedBillFeeSignedBillStatusId.DataSource = UIDataAccess.GetDictionary().FeeSignedBillStatus;
            colFeeSignedBillFeeSignedBillStatusId.DisplayMember = "Value";
            colFeeSignedBillFeeSignedBillStatusId.ValueMember = "Id";

            // Called after the grid columns have their lookup sources.
            InitDataSource<V_FeeSignedBill>();
        }

        /// <summary>
        /// Persists every bill in the current list flagged IsUpdated, not only those a stage
        /// handler just processed. Any exception returns false, and each handler reports that as an
        /// error.
        /// </summary>
        public override bool Save()
        {
            try
            {
                // Сохраняем изменения.
                var bills = GetCurrentList<V_FeeSignedBill>().Where(p => p.IsUpdated).ToList();
                // An empty list is still passed to the data layer.
                DataAccess.SaveFeeSignedBillList(bills);
                // Сбрасываем признак изменения у сохраненных объектов.
                if (bills != null && bills.Count > 0)
                    foreach (V_FeeSignedBill bill in bills)
                        bill.ResetModified();
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        public override  void OnEntityValidate(ValidateEventArgs e) { }

        /// <summary>
        /// The journal exposes no save, add, edit, copy or delete through the base form; data is
        /// written only when the stage handlers call Save directly.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override  bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        #endregion Основные методы

        #region Работа с файлами

        /// <summary>
        /// Generates bill files for the eligible selected bills, then saves their new statuses and
        /// opens the folder of the first generated file.
        /// </summary>
        private void btnCreateBill_Click(object sender, EventArgs e)
        {
            var bills = GetCurrentItems<V_FeeSignedBill>();
            if (bills == null || bills.Count == 0)
            {
                ProvideMessageHelper().Information("Необходимо выделить одну или несколько строк из таблицы");
                return;
            }
            // Drops selected bills whose status is not accepted for generation, for example
            // ErrorSumDislocation.
            var statuses = GetStatusesForEachStage(EFeeSignBillStatus.ReadyToCreateBill);
            List<V_FeeSignedBill> billsToGenerate = bills.Where(p => statuses.Contains(p.FeeSignedBillStatusId)).ToList();
            if (billsToGenerate.Count == 0)
            {
                ProvideMessageHelper().Information("В выбранном наборе нет ни одной записи готовой для генерации счета. Проверьте статусы");
                return;
            }
            // Bills are processed in reverse of the order GetCurrentItems returned.
            billsToGenerate.Reverse();

            // When no SRO is selected, a fixed company id is used instead. A null company ends the
            // handler silently, before the wait form appears.
            var company = DataAccess.GetCompanyById(FilterSROId ?? 15);
            if (company == null)
                return;

            bool isError = false;
            // Stays null until the first bill that generates successfully and has a FilePath.
            string directoryToOpen = null;
            // Fetched once and shared by every bill in the batch.
            var pathMainBillDirectory = Controller.GetMainBillDirectoryPath();
            splashScreenManager.ShowWaitForm();
            splashScreenManager.SetWaitFormCaption("Генерация счетов");
            splashScreenManager.SetWaitFormDescription(String.Format("Сгенерировано счетов: 0 из {0}", billsToGenerate.Count));
            for (int i = 0; i < billsToGenerate.Count; i++)
            {
                var bill = billsToGenerate[i];

                bool isExcelGeneratin = Controller.GenerateBillToExcel(company, bill, pathMainBillDirectory, false);
                if (isExcelGeneratin)
                {
                    // Success clears any earlier error message; failure below changes only the
                    // status and leaves the old message in place.
                    bill.BillCreationDate = DateTime.Now;
                    bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.BillCreatedReadyForSign;
                    bill.ErrorMessage = null;
                    if (String.IsNullOrEmpty(directoryToOpen) && !String.IsNullOrEmpty(bill.FilePath))
                    {
                        FileInfo fi = new FileInfo(bill.FilePath);
                        directoryToOpen = fi.DirectoryName;
                    }
                }
                else
                {
                    bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.ErrorExcelGeneration;
                    isError = true;
                }
                // Progress counts processed bills, successful or not: after the third of ten it
                // reads "3 из 10".
                splashScreenManager.SetWaitFormDescription(String.Format("Сгенерировано счетов: {0} из {1}", i + 1, billsToGenerate.Count));
            }
            splashScreenManager.SetWaitFormDescription("Счета сгенерированы. Сохранение данных...");
            // A failed save is reported the same way as a failed bill.
            if (!Save())
                isError = true;
            splashScreenManager.CloseWaitForm();
            if (!isError)
                ProvideMessageHelper().Information("Генерация завершена успешно!");
            else
                ProvideMessageHelper().Warning("Генерация завершена. Во время генерации счета произошли ошибки. Проверьте статусы счетов в журнале.");
            // The folder is opened only if it still exists, even after a partly failed run.
            if (!String.IsNullOrEmpty(directoryToOpen) && Directory.Exists(directoryToOpen))
                System.Diagnostics.Process.Start(directoryToOpen);
        }

        /// <summary>
        /// Signs each eligible bill's file into a ".sig" file next to it using the active signing
        /// profile, then saves the results.
        /// </summary>
        private void btnSignBill_Click(object sender, EventArgs e)
        {
            var bills = GetCurrentItems<V_FeeSignedBill>();
            if (bills == null || bills.Count == 0)
            {
                ProvideMessageHelper().Information("Необходимо выделить одну или несколько строк из таблицы");
                return;
            }
            var statuses = GetStatusesForEachStage(EFeeSignBillStatus.BillCreatedReadyForSign);
            List<V_FeeSignedBill> billsToGenerate = bills.Where(p => statuses.Contains(p.FeeSignedBillStatusId)).ToList();
            if (billsToGenerate.Count == 0)
            {
                ProvideMessageHelper().Information("В выбранном наборе нет ни одной записи готовой для формирования подписи. Проверьте статусы.");
                return;
            }
            billsToGenerate.Reverse();

            splashScreenManager.ShowWaitForm();
            splashScreenManager.SetWaitFormCaption("Создание ЭЦП");
            splashScreenManager.SetWaitFormDescription(String.Format("Создано ЭЦП: 0 из {0}", billsToGenerate.Count));
            bool isError = false;
            // One profile is used for the whole batch.
            var profile = CryptoARMProfileManager.GetUsedProfile();
            for (int i = 0; i < billsToGenerate.Count; i++)
            {
                var bill = billsToGenerate[i];
                // Only an empty path is caught here; a missing file surfaces through the signing
                // result's error code instead.
                if (!String.IsNullOrEmpty(bill.FilePath))
                {
                    // For example, bill file "a.xls" gives signature "a.xls.sig"; the status
                    // passes rely on this containment.
                    var outputFilePath = String.Format("{0}.sig", bill.FilePath);
                    V_SignData signData = Controller.CreateSignData(bill, outputFilePath);
                    CryptoARMSignManager.Sign(profile, signData);
                    // Recorded even when signing fails; mailing later uses it to decide whether
                    // the bill file must also exist.
                    bill.IsDetachSign = profile.IsDetach;

                    // Zero is treated as success; any other code stores the signer's message on
                    // the bill.
                    if (signData.ErrorCode == 0)
                    {
                        bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.SignCreatedReadyForMail;
                        bill.BillSignDate = DateTime.Now;
                        bill.FileSignedPath = outputFilePath;
                        bill.ErrorMessage = null;
                    }
                    else
                    {
                        bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.ErrorBillSign;
                        bill.ErrorMessage = signData.ErrorMessage;
                        isError = true;
                    }
                }
                else
                {
                    bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.ErrorBillSign;
                    bill.ErrorMessage = "Файл счета не найден, вероятно он был удален или переименован до создания ЭЦП";
                    isError = true;
                }
                splashScreenManager.SetWaitFormDescription(String.Format("Создано ЭЦП: {0} из {1}", i + 1, billsToGenerate.Count));
            }
            splashScreenManager.SetWaitFormDescription("ЭЦП созданы. Сохранение данных...");
            if (!Save())
                isError = true;
            splashScreenManager.CloseWaitForm();
            if (!isError)
                ProvideMessageHelper().Information("Создание ЭЦП завершено успешно!");
            else
                ProvideMessageHelper().Warning("Создание ЭЦП завершено. Во время создания ЭЦП произошли ошибки. Проверьте статусы счетов в журнале.");
        }

        /// <summary>
        /// Emails each eligible signed bill using a shared mail template, then saves the results.
        /// </summary>
        private void btnMailSign_Click(object sender, EventArgs e)
        {
            var bills = GetCurrentItems<V_FeeSignedBill>();
            if (bills == null || bills.Count == 0)
            {
                ProvideMessageHelper().Information("Необходимо выделить одну или несколько строк из таблицы");
                return;
            }
            var statuses = GetStatusesForEachStage(EFeeSignBillStatus.SignCreatedReadyForMail);
            List<V_FeeSignedBill> billsToGenerate = bills.Where(p => statuses.Contains(p.FeeSignedBillStatusId)).ToList();
            if (billsToGenerate.Count == 0)
            {
                ProvideMessageHelper().Information("В выбранном наборе нет ни одной записи готовой для отправки по  E-mail. Проверьте статусы.");
                return;
            }
            // Answering No cancels the whole batch, including bills not yet sent; any other answer
            // sends them all.
            if (billsToGenerate.Any(a => a.FeeSignedBillStatusId == (int)EFeeSignBillStatus.SuccessBillSignMail))
            {
                DialogResult dr = ProvideMessageHelper().Question("В выбранном наборе присутствуют уже отправленные счета. Отправить их повторно?");
                if (dr == DialogResult.No)
                {
                    return;
                }
            }

            billsToGenerate.Reverse();


            splashScreenManager.ShowWaitForm();
            splashScreenManager.SetWaitFormCaption("Отправка по E-mail");
            splashScreenManager.SetWaitFormDescription(String.Format("Отправка по E-mail: 0 из {0}", billsToGenerate.Count));
            // The template is fetched once for the batch.
            V_MailText mailtext = DataAccess.GetMailText(EMailStereotype.FeeSignedBill);
            bool isError = false;
            for (int i = 0; i < billsToGenerate.Count; i++)
            {
                var bill = billsToGenerate[i];
                // The signature file must exist in every case.
                if (!String.IsNullOrEmpty(bill.FileSignedPath) && File.Exists(bill.FileSignedPath))
                {
                    // A null flag counts as an attached signature, so only the .sig file is
                    // needed.
                    bool isDetach = bill.IsDetachSign ?? false;
                    
                    // A detached signature also needs the original bill file on disk.
                    if(!isDetach  ||  (isDetach && !String.IsNullOrEmpty(bill.FilePath) && File.Exists(bill.FilePath)))
                    {
                        V_MailResult mailResult = Controller.MailBill(bill, mailtext);
                        if (!mailResult.HasError)
                        {
                            // Only a successful send sets BillMailDate, which the send-date filter
                            // reads.
                            bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.SuccessBillSignMail;
                            bill.BillMailDate = DateTime.Now;
                            bill.ErrorMessage = null;
                        }
                        else
                        {
                            bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.BillSignMailError;
                            bill.ErrorMessage = mailResult.ErrorMessage;
                            isError = true;
                        }
                    }
                    else
                    {
                        bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.BillSignMailError;
                        bill.ErrorMessage = "Файл счета не найден, вероятно он был удален или переименован";
                        isError = true;
                    }
                }
                else
                {
                    bill.FeeSignedBillStatusId = (int)EFeeSignBillStatus.BillSignMailError;
                    bill.ErrorMessage = "Файл с подписью не найден, вероятно он был удален или переименован";
                    isError = true;
                }
                splashScreenManager.SetWaitFormDescription(String.Format("Отправка по E-mail: {0} из {1}", i + 1, billsToGenerate.Count));
            }
            splashScreenManager.SetWaitFormDescription("E-mail'ы отправлены. Сохранение данных...");
            if (!Save())
                isError = true;
            splashScreenManager.CloseWaitForm();
            if (!isError)
                ProvideMessageHelper().Information("Отправка счетов по E-mail завершена успешно!");
            else
                ProvideMessageHelper().Warning("Отправка счетов по E-mail завершена. Во время создания некоторых E-mail'ов произошли ошибки. Проверьте статусы счетов в журнале.");
        }

        /// <summary>
        /// Opens the member edit form for the bill's member. MemberId is passed as both Id and
        /// SROMemberFormId, and SROId comes from the current filter, which may be null. A null bill
        /// is ignored.
        /// </summary>
        private void SROMemberFormShow(V_FeeSignedBill bill)
        {
            if (bill == null)
                return;
            var prms = new FormParameterList{
             new Parameter{Name = "Action", Value = TelreDor.Common.Core.Enums.ParameterActionEnum.Edit},
            new Parameter{Name = "FormKey", Value = "Информация о члене СРО"},
            new Parameter{Name = "SROId", Value = this.FilterSROId},
            new Parameter{Name = "SROMemberFormId", Value = bill.MemberId},
            new Parameter{Name = "Id", Value = bill.MemberId}
            };
            ProvidePresenter().Show(prms);
        }

        #endregion Работа с файлами

        #region Визуальное обрамление таблицы

        /// <summary>
        /// Colours the whole row by status, because every cell is formatted the same way from its
        /// row's bound bill.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have negative indices and keep their default style.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var row = dgvItems.Rows[e.RowIndex];
            var item = row.DataBoundItem as V_FeeSignedBill;
            switch (item.FeeSignedBillStatusId)
            {
                case (int)EFeeSignBillStatus.ReadyToCreateBill:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillReadyToCreateBill;
                    break;
                case (int)EFeeSignBillStatus.BillCreatedReadyForSign:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillBillCreatedReadyForSign;
                    break;
                case (int)EFeeSignBillStatus.SignCreatedReadyForMail:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillSignCreatedReadyForMail;
                    break;
                case (int)EFeeSignBillStatus.SuccessBillSignMail:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillSuccess;
                    break;
                case (int)EFeeSignBillStatus.ErrorSumDislocation:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillErrorFee;
                    break;
                case (int)EFeeSignBillStatus.ErrorExcelGeneration:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillErrorExcelGeneration;
                    break;
                case (int)EFeeSignBillStatus.ErrorBillSign:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillErrorSign;
                    break;
                case (int)EFeeSignBillStatus.BillSignMailError:
                    e.CellStyle.BackColor = ClientSettings.FeeSignedBillErrorMail;
                    break;
                // Any status without a case, including ones added later, gets the grid's default
                // background.
                default:
                    e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
                    break;
            }
        }

        #endregion Визуальное обрамление таблицы

        /// <summary>
        /// Opens the questionnaire for the first entry of SelectedRows only.
        /// </summary>
        private void tbbAnketa_ButtonClick(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count == 0)
            {
                ProvideMessageHelper().Information("Для просмотра анкеты организации необходимо выделить строку таблицы");
                return;
            }
            var bill = dgvItems.SelectedRows[0].DataBoundItem as V_FeeSignedBill;
            SROMemberFormShow(bill);
        }

        /// <summary>
        /// Double-clicking any data cell opens the same form as the toolbar button; header clicks
        /// are ignored.
        /// </summary>
        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var row = dgvItems.Rows[e.RowIndex];
            var bill = row.DataBoundItem as V_FeeSignedBill;
            SROMemberFormShow(bill);
        }
    }
}
