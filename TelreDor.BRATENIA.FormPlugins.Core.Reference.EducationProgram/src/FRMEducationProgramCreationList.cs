/*
 * Shows a journal of education programs filtered by SRO, education organization, one or more
 * program types, a date range and status, with a one-row totals grid under the main grid. LoadData
 * must run before the first refresh: it moves the main grid into the upper split panel, fills the
 * status list and sets up the data source. RefreshView turns the filter controls into a parameter
 * list, loads the matching rows through DataAccess, reloads the main grid and then rebuilds the
 * totals row from that list. Scroll and column-width handlers keep the totals grid lined up with
 * the main grid, and cell formatting colours each row by its status and flags.
 */
#region Using directives

using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;


using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Consts;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Controls;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;


#endregion

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    /// <summary>
    /// The journal allows opening existing records for editing but refuses adding, copying,
    /// deleting and saving, as the permission overrides below return.
    /// </summary>
    [EditForm("Карточка формирования и проведения учебного потока")]
    [FormKey("Журнал формирования и проведения учебных потоков")]
    public class FRMEducationProgramCreationList : AdvancedJournalForm
    {
        #region Vars

        #region comps

        private System.ComponentModel.IContainer components;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private NullableDateTimePicker dtDateEnd;
        private NullableDateTimePicker dtDateBegin;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationOrganizationId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationProgramTypeId;
        private System.Windows.Forms.Label lblEducationOrganizationTypeId;
        private System.Windows.Forms.Label lblEducationProgramTypeId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.Label lblDateBegin;
        private System.Windows.Forms.Label lblSROId;
        /// <summary>
        /// The upper panel receives dgvItems in LoadData. The lower panel is fixed and holds the
        /// totals grid, so it keeps its height when the form is resized.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitGrids;
        /// <summary>
        /// Holds one summary row. CreateSummary rebuilds its columns so that they match dgvItems
        /// column for column.
        /// </summary>
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItemsCreationTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationProgramTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationOrganizationFullShortName;
        private CalendarColumn colEducationProgramCreationDateBegin;
        private CalendarColumn colEducationProgramCreationDateEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationTotalSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationLocalSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationFactSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationPrintGroupNumber;
        /// <summary>
        /// Has no data property and fills the remaining width, so in the totals grid its mirrored
        /// column also stays blank.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramCreationProgramEmpty;

        #endregion

        
        #endregion
        #region ProtectionFunctional

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and wires the grid and lookup events. dgvItems is left undocked here
        /// because LoadData later moves it into the split container and docks it there.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtDateEnd = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.dtDateBegin = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lluEducationOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluEducationProgramTypeId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationOrganizationTypeId = new System.Windows.Forms.Label();
            this.lblEducationProgramTypeId = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.lblDateBegin = new System.Windows.Forms.Label();
            this.lblSROId = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.splitGrids = new System.Windows.Forms.SplitContainer();
            this.dgvItemsCreationTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationProgramCreationProgramTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramCreationOrganizationFullShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramCreationDateBegin = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEducationProgramCreationDateEnd = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEducationProgramCreationTotalSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramCreationLocalSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramCreationFactSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramCreationStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramCreationPrintGroupNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramCreationProgramEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.splitGrids.Panel2.SuspendLayout();
            this.splitGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsCreationTotal)).BeginInit();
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
            this.colEducationProgramCreationProgramTypeCode,
            this.colEducationProgramCreationOrganizationFullShortName,
            this.colEducationProgramCreationDateBegin,
            this.colEducationProgramCreationDateEnd,
            this.colEducationProgramCreationTotalSum,
            this.colEducationProgramCreationLocalSum,
            this.colEducationProgramCreationFactSum,
            this.colEducationProgramCreationStatus,
            this.colEducationProgramCreationPrintGroupNumber,
            this.colEducationProgramCreationProgramEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(5, 147);
            this.dgvItems.Size = new System.Drawing.Size(649, 122);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            this.dgvItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellValueChanged);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbStatus);
            this.pnlTop.Controls.Add(this.lblStatus);
            this.pnlTop.Controls.Add(this.dtDateEnd);
            this.pnlTop.Controls.Add(this.dtDateBegin);
            this.pnlTop.Controls.Add(this.lluEducationOrganizationId);
            this.pnlTop.Controls.Add(this.lluEducationProgramTypeId);
            this.pnlTop.Controls.Add(this.lblEducationOrganizationTypeId);
            this.pnlTop.Controls.Add(this.lblEducationProgramTypeId);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.lblDateEnd);
            this.pnlTop.Controls.Add(this.lblDateBegin);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Size = new System.Drawing.Size(1314, 111);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationProgramTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationOrganizationTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluEducationProgramTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluEducationOrganizationId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbStatus, 0);
            // 
            // dtDateEnd
            // 
            this.dtDateEnd.BackColor = System.Drawing.Color.White;
            this.dtDateEnd.Checked = false;
            this.dtDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateEnd.Location = new System.Drawing.Point(504, 83);
            this.dtDateEnd.Name = "dtDateEnd";
            this.dtDateEnd.NullableValue = null;
            this.dtDateEnd.ShowCheckBox = true;
            this.dtDateEnd.Size = new System.Drawing.Size(166, 20);
            this.dtDateEnd.TabIndex = 25;
            this.dtDateEnd.ToDateTimePicker = null;
            // 
            // dtDateBegin
            // 
            this.dtDateBegin.BackColor = System.Drawing.Color.White;
            this.dtDateBegin.Checked = false;
            this.dtDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateBegin.Location = new System.Drawing.Point(298, 83);
            this.dtDateBegin.Name = "dtDateBegin";
            this.dtDateBegin.NullableValue = null;
            this.dtDateBegin.ShowCheckBox = true;
            this.dtDateBegin.Size = new System.Drawing.Size(166, 20);
            this.dtDateBegin.TabIndex = 24;
            this.dtDateBegin.ToDateTimePicker = null;
            // 
            // lluEducationOrganizationId
            // 
            this.lluEducationOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationOrganizationId.Location = new System.Drawing.Point(610, 29);
            this.lluEducationOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationOrganizationInfo;
            this.lluEducationOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationOrganizationId.MaxLenght = 32767;
            this.lluEducationOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationOrganizationId.Multiline = false;
            this.lluEducationOrganizationId.MustHaveNullableValue = true;
            this.lluEducationOrganizationId.Name = "lluEducationOrganizationId";
            this.lluEducationOrganizationId.SelectedValue = null;
            this.lluEducationOrganizationId.Size = new System.Drawing.Size(630, 20);
            this.lluEducationOrganizationId.TabIndex = 23;
            this.lluEducationOrganizationId.BeforeLookUpFilter += new DictionaryEventHandler(this.lluEducationOrganizationId_BeforeLookUpFilter);
            // 
            // lluEducationProgramTypeId
            // 
            this.lluEducationProgramTypeId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationProgramTypeId.IsMultiSelect = true;
            this.lluEducationProgramTypeId.Location = new System.Drawing.Point(99, 55);
            this.lluEducationProgramTypeId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramTypeInfo;
            this.lluEducationProgramTypeId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationProgramTypeId.MaxLenght = 32767;
            this.lluEducationProgramTypeId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationProgramTypeId.Multiline = false;
            this.lluEducationProgramTypeId.MustHaveNullableValue = true;
            this.lluEducationProgramTypeId.Name = "lluEducationProgramTypeId";
            this.lluEducationProgramTypeId.SelectedValue = null;
            this.lluEducationProgramTypeId.Size = new System.Drawing.Size(1141, 20);
            this.lluEducationProgramTypeId.TabIndex = 22;
            this.lluEducationProgramTypeId.BeforeLookUpFilter += new DictionaryEventHandler(this.lluEducationProgramTypeId_BeforeLookUpFilter);
            // 
            // lblEducationOrganizationTypeId
            // 
            this.lblEducationOrganizationTypeId.AutoSize = true;
            this.lblEducationOrganizationTypeId.Location = new System.Drawing.Point(440, 32);
            this.lblEducationOrganizationTypeId.Name = "lblEducationOrganizationTypeId";
            this.lblEducationOrganizationTypeId.Size = new System.Drawing.Size(164, 13);
            this.lblEducationOrganizationTypeId.TabIndex = 21;
            this.lblEducationOrganizationTypeId.Text = "Образовательное учреждение:";
            // 
            // lblEducationProgramTypeId
            // 
            this.lblEducationProgramTypeId.AutoSize = true;
            this.lblEducationProgramTypeId.Location = new System.Drawing.Point(6, 59);
            this.lblEducationProgramTypeId.Name = "lblEducationProgramTypeId";
            this.lblEducationProgramTypeId.Size = new System.Drawing.Size(87, 13);
            this.lblEducationProgramTypeId.TabIndex = 20;
            this.lblEducationProgramTypeId.Text = "Программа ПК:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(610, 3);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(630, 20);
            this.lluSROId.TabIndex = 19;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(470, 86);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(28, 13);
            this.lblDateEnd.TabIndex = 18;
            this.lblDateEnd.Text = "по...";
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Location = new System.Drawing.Point(6, 86);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new System.Drawing.Size(290, 13);
            this.lblDateBegin.TabIndex = 17;
            this.lblDateBegin.Text = "Начало очного этапа обучение попадает в диапазон с...";
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(440, 6);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 16;
            this.lblSROId.Text = "СРО:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(956, 83);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(44, 13);
            this.lblStatus.TabIndex = 26;
            this.lblStatus.Text = "Статус:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(1006, 78);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(234, 21);
            this.cmbStatus.TabIndex = 27;
            // 
            // splitGrids
            // 
            this.splitGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGrids.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitGrids.IsSplitterFixed = true;
            this.splitGrids.Location = new System.Drawing.Point(1, 141);
            this.splitGrids.Name = "splitGrids";
            this.splitGrids.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitGrids.Panel2
            // 
            this.splitGrids.Panel2.Controls.Add(this.dgvItemsCreationTotal);
            this.splitGrids.Size = new System.Drawing.Size(1314, 291);
            this.splitGrids.SplitterDistance = 258;
            this.splitGrids.TabIndex = 5;
            // 
            // dgvItemsCreationTotal
            // 
            this.dgvItemsCreationTotal.AllowUserToAddRows = false;
            this.dgvItemsCreationTotal.AllowUserToDeleteRows = false;
            this.dgvItemsCreationTotal.AllowUserToOrderColumns = true;
            this.dgvItemsCreationTotal.AllowUserToResizeRows = false;
            this.dgvItemsCreationTotal.AutoGenerateColumns = false;
            this.dgvItemsCreationTotal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvItemsCreationTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemsCreationTotal.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsCreationTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemsCreationTotal.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsCreationTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemsCreationTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsCreationTotal.EnableHeadersVisualStyles = false;
            this.dgvItemsCreationTotal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsCreationTotal.Name = "dgvItemsCreationTotal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsCreationTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsCreationTotal.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemsCreationTotal.Size = new System.Drawing.Size(1314, 29);
            this.dgvItemsCreationTotal.TabIndex = 5;
            // 
            // colEducationProgramCreationProgramTypeCode
            // 
            this.colEducationProgramCreationProgramTypeCode.DataPropertyName = "EducationProgramTypeCode";
            this.colEducationProgramCreationProgramTypeCode.HeaderText = "Шифр программы";
            this.colEducationProgramCreationProgramTypeCode.Name = "colEducationProgramCreationProgramTypeCode";
            this.colEducationProgramCreationProgramTypeCode.ReadOnly = true;
            // 
            // colEducationProgramCreationOrganizationFullShortName
            // 
            this.colEducationProgramCreationOrganizationFullShortName.DataPropertyName = "EducationOrganizationFullShortName";
            this.colEducationProgramCreationOrganizationFullShortName.HeaderText = "Учебное заведение";
            this.colEducationProgramCreationOrganizationFullShortName.Name = "colEducationProgramCreationOrganizationFullShortName";
            this.colEducationProgramCreationOrganizationFullShortName.ReadOnly = true;
            this.colEducationProgramCreationOrganizationFullShortName.Width = 200;
            // 
            // colEducationProgramCreationDateBegin
            // 
            this.colEducationProgramCreationDateBegin.DataPropertyName = "DateBegin";
            this.colEducationProgramCreationDateBegin.HeaderText = "Дата начала очного этапа обучения";
            this.colEducationProgramCreationDateBegin.Name = "colEducationProgramCreationDateBegin";
            this.colEducationProgramCreationDateBegin.ReadOnly = true;
            this.colEducationProgramCreationDateBegin.ShowCheckBox = false;
            this.colEducationProgramCreationDateBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramCreationDateBegin.UseDetailedTime = false;
            this.colEducationProgramCreationDateBegin.UseTime = false;
            this.colEducationProgramCreationDateBegin.Width = 150;
            // 
            // colEducationProgramCreationDateEnd
            // 
            this.colEducationProgramCreationDateEnd.DataPropertyName = "DateEnd";
            this.colEducationProgramCreationDateEnd.HeaderText = "Дата окончания очного этапа обучения";
            this.colEducationProgramCreationDateEnd.Name = "colEducationProgramCreationDateEnd";
            this.colEducationProgramCreationDateEnd.ReadOnly = true;
            this.colEducationProgramCreationDateEnd.ShowCheckBox = false;
            this.colEducationProgramCreationDateEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramCreationDateEnd.UseDetailedTime = false;
            this.colEducationProgramCreationDateEnd.UseTime = false;
            this.colEducationProgramCreationDateEnd.Width = 150;
            // 
            // colEducationProgramCreationTotalSum
            // 
            this.colEducationProgramCreationTotalSum.DataPropertyName = "TotalSum";
            this.colEducationProgramCreationTotalSum.HeaderText = "Сумма по годовым заявкам";
            this.colEducationProgramCreationTotalSum.Name = "colEducationProgramCreationTotalSum";
            this.colEducationProgramCreationTotalSum.ReadOnly = true;
            this.colEducationProgramCreationTotalSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramCreationTotalSum.Width = 150;
            //
            // colEducationProgramCreationLocalSum
            //
            this.colEducationProgramCreationLocalSum.DataPropertyName = "LocalSum";
            this.colEducationProgramCreationLocalSum.HeaderText = "Сумма по оперативным заявкам";
            this.colEducationProgramCreationLocalSum.Name = "colEducationProgramCreationLocalSum";
            this.colEducationProgramCreationLocalSum.ReadOnly = true;
            this.colEducationProgramCreationLocalSum.Width = 150;
            // 
            // colEducationProgramCreationFactSum
            // 
            this.colEducationProgramCreationFactSum.DataPropertyName = "FactSum";
            this.colEducationProgramCreationFactSum.HeaderText = "Сумма по факту";
            this.colEducationProgramCreationFactSum.Name = "colEducationProgramCreationFactSum";
            this.colEducationProgramCreationFactSum.ReadOnly = true;
            this.colEducationProgramCreationFactSum.Width = 150;
            // 
            // colEducationProgramCreationStatus
            // 
            this.colEducationProgramCreationStatus.DataPropertyName = "Status";
            this.colEducationProgramCreationStatus.HeaderText = "Статус";
            this.colEducationProgramCreationStatus.Name = "colEducationProgramCreationStatus";
            this.colEducationProgramCreationStatus.ReadOnly = true;
            this.colEducationProgramCreationStatus.Width = 150;
            // 
            // colEducationProgramCreationPrintGroupNumber
            // 
            this.colEducationProgramCreationPrintGroupNumber.DataPropertyName = "PrintGroupNumber";
            this.colEducationProgramCreationPrintGroupNumber.HeaderText = "Номер группы (для ВУЗа)";
            this.colEducationProgramCreationPrintGroupNumber.Name = "colEducationProgramCreationPrintGroupNumber";
            this.colEducationProgramCreationPrintGroupNumber.ReadOnly = true;
            // 
            // colEducationProgramCreationProgramEmpty
            // 
            this.colEducationProgramCreationProgramEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramCreationProgramEmpty.HeaderText = "";
            this.colEducationProgramCreationProgramEmpty.Name = "colEducationProgramCreationProgramEmpty";
            this.colEducationProgramCreationProgramEmpty.ReadOnly = true;
            // 
            // FRMEducationProgramCreationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 455);
            this.Controls.Add(this.splitGrids);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramCreationList";
            this.Text = "Журнал формирования и проведения учебных потоков";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitGrids, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.splitGrids.Panel2.ResumeLayout(false);
            this.splitGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsCreationTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region PublicProperty
        /// <summary>
        /// Fetched from the base form on every access rather than cached in a field.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }
        #endregion

        #region Constructors

        public FRMEducationProgramCreationList()
        {
            InitializeComponent();
        }

        #endregion

        #region PrivateProperty

        /// <summary>
        /// Null when no SRO is chosen. The cast expects SelectedValue to hold either an int or
        /// null.
        /// </summary>
        private int? FilterSROId
        {
            get
            {
                return (int?)lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Prefers the multi-select items and falls back to the single SelectedValue. Returns null,
        /// not an empty list, when neither is set. For example, selected items with Ids 5 and 9
        /// give [5, 9].
        /// </summary>
        private List<Int32> FilterEducationProgramTypeIds
        {
            get
            {
                List<Int32> ids = new List<Int32>();
                if (lluEducationProgramTypeId.SelectedItems.Count > 0)
                {
                    foreach (LV_EducationProgramType item in lluEducationProgramTypeId.SelectedItems)
                    {
                        ids.Add(item.Id);
                    }
                    return ids;
                }
                else
                {
                    if (lluEducationProgramTypeId.SelectedValue != null)
                    {
                        ids.Add((Int32)lluEducationProgramTypeId.SelectedValue);
                        return ids;
                    }
                }
                return null;
            }
        }


        private int? FilterEducationOrganizationId
        {
            get
            {
                return (int?)lluEducationOrganizationId.SelectedValue;
            }
        }

        /// <summary>
        /// The picker shows a checkbox and starts unchecked, so the bound stays null until the user
        /// ticks it.
        /// </summary>
        private DateTime? FilterDateBegin
        {
            get
            {
                if (dtDateBegin.Checked)
                    return dtDateBegin.Value;
                return null;
            }
        }

        private DateTime? FilterDateEnd
        {
            get
            {
                if (dtDateEnd.Checked)
                    return dtDateEnd.Value;
                return null;
            }
        }

        /// <summary>
        /// ValueMember is NullableId, so the "Все" entry yields null and the other entries yield
        /// their status enum value as an int.
        /// </summary>
        private int? FilterStatusId
        {
            get
            {
                return (int?)cmbStatus.SelectedValue;
            }
        }

        /// <summary>
        /// Rebuilt on every refresh from the current control values, so a filter left empty is sent
        /// with a null value. IsSumLoad is always passed as true.
        /// </summary>
        private FormParameterList FilterParameterList()
        {
            return new FormParameterList(new[] 
            {
                new Parameter { Name = "SROId", Value = FilterSROId },
                new Parameter { Name = "EducationalOrganizationId", Value = FilterEducationOrganizationId },
                new Parameter { Name = "EducationalProgramTypeId", Value = FilterEducationProgramTypeIds },
                new Parameter { Name = "DateBegin", Value = FilterDateBegin },
                new Parameter { Name = "DateEnd", Value = FilterDateEnd },
                new Parameter { Name = "StatusId", Value = FilterStatusId },
                new Parameter { Name = "IsSumLoad", Value = true }
            }
            );
        }

        /// <summary>
        /// Returns the row currently selected in the main grid, as read through the base form.
        /// </summary>
        private T_EducationProgram CurrentEducationProgram
        {
            get
            {
                return GetCurrentItem<T_EducationProgram>();
            }
        }

        #endregion



        #region PublicMethods
        /// <summary>
        /// Does nothing while the form is hidden. Any exception from loading or summarising is
        /// caught, and the only action taken is hiding the progress indicator, so the grids keep
        /// whatever they showed before.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible) return;
            try
            {
                ProvidePresenter().ShowProgress("Данные формируются. Ожидайте...");
                ReloadDataSource(
                    DataAccess.LoadEducationProgramByFilter(FilterParameterList())
                    );
                // Must follow ReloadDataSource, because CreateSummary reads the list that call has
                // just loaded.
                CreateSummary();
                ProvidePresenter().HideProgress();
            }
            catch (Exception)
            {
                ProvidePresenter().HideProgress();
            }
        }
        /// <summary>
        /// Moves dgvItems into the upper split panel and docks it there before the data source is
        /// set up.
        /// </summary>
        public override void LoadData()
        {
            splitGrids.Panel1.Controls.Add(this.dgvItems);
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;

            // Entry 0 has a null NullableId, so choosing "Все" removes the status filter. The
            // other three entries map Id 1 to 3 onto the enum statuses.
            List<DictionaryProperty> pl = new List<DictionaryProperty>
            {
                new DictionaryProperty { Id = 0, NullableId = null, Value = "Все" },
                new DictionaryProperty
                {
                    Id = 1,
                    NullableId = (int) EEducationProgramStatus.Planned,
                    Value = EEducationProgramStatus.Planned.ToDescriptionString()
                },
                new DictionaryProperty
                {
                    Id = 2,
                    NullableId = (int) EEducationProgramStatus.Succeed,
                    Value = EEducationProgramStatus.Succeed.ToDescriptionString()
                },
                new DictionaryProperty
                {
                    Id = 3,
                    NullableId = (int) EEducationProgramStatus.Canceled,
                    Value = EEducationProgramStatus.Canceled.ToDescriptionString()
                }
            };

            cmbStatus.DataSource = pl;
            cmbStatus.ValueMember = "NullableId";
            cmbStatus.DisplayMember = "Value";

            // Sets up the main grid's data source for T_EducationProgram items after the status
            // list is in place.
            InitDataSource<T_EducationProgram>();
        }

        #region Summary
        /// <summary>
        /// Adds exactly one column for each dgvItems column, in the same order and at the same
        /// width, so index i refers to the same column in both grids. UpdateSummaryGridColumns
        /// relies on this. The date and organization-name columns are left unbound so their cells
        /// stay blank in the total row. For an empty or null list, only the data source is cleared
        /// and the old columns stay.
        /// </summary>
        private void CreateSummary()
        {
            List<T_EducationProgram> list = GetCurrentList<T_EducationProgram>();

            if (list != null && list.Count > 0)
            {
                // Clears the columns from any earlier refresh so that columns are not added twice.
                dgvItemsCreationTotal.Columns.Clear();
                dgvItemsCreationTotal.ColumnHeadersVisible = false;
                dgvItemsCreationTotal.ScrollBars = ScrollBars.None;
                foreach (DataGridViewColumn dc in dgvItems.Columns)
                {
                    var col = new DataGridViewTextBoxColumn();
                    col.Width = dc.Width;
                    // A column without a data property, such as the fill column, stays unbound.
                    if (!string.IsNullOrEmpty(dc.DataPropertyName))
                    {
                        if (dc.DataPropertyName.Equals("DateBegin"))
                        {
                            col.DataPropertyName = null;
                        }
                        else if (dc.DataPropertyName.Equals("DateEnd"))
                        {
                            col.DataPropertyName = null;
                        }
                        else if (dc.DataPropertyName.Equals("EducationOrganizationFullShortName"))
                        {
                            col.DataPropertyName = null;
                        }
                        else
                        {
                            col.DataPropertyName = dc.DataPropertyName;
                            col.DefaultCellStyle = dc.DefaultCellStyle;
                        }
                    }
                    col.ReadOnly = true;
                    col.Resizable = DataGridViewTriState.False;
                    dgvItemsCreationTotal.Columns.Add(col);
                }
                // The type-code column shows the label "Итого:", and each sum adds up that field
                // over all loaded rows. For example, TotalSum values of 100 and 250 give 350.
                var total = new T_EducationProgram
                {
                    EducationProgramTypeCode = "Итого:",
                    TotalSum = list.Sum(s => s.TotalSum),
                    LocalSum = list.Sum(s => s.LocalSum),
                    FactSum = list.Sum(s => s.FactSum),
                };
                dgvItemsCreationTotal.DataSource = new List<T_EducationProgram>
                                              {
                                                  total
                                              };
                dgvItemsCreationTotal.Refresh();
            }
            else
                dgvItemsCreationTotal.DataSource = null;

        }

        /// <summary>
        /// Copies visibility and width index by index from dgvItems. It is skipped until
        /// CreateSummary has built the columns, which gives both grids the same column count.
        /// </summary>
        private void UpdateSummaryGridColumns()
        {
            if (dgvItemsCreationTotal.Columns.Count > 0)
            {
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsCreationTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsCreationTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }
        #endregion

        #region Permitions
        /// <summary>
        /// Returning false here and in the other overrides below hides or blocks the matching
        /// journal actions. Edit and edit-by-id stay enabled.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }
        public override bool AddingNewAllow(string dataSourceName)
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
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }
        public override bool EditById(string datasourceName)
        {
            return true;
        }
        #endregion

        #endregion

        #region Events 
        /// <summary>
        /// Adds the flag IsEducationalCenter = true to the organization lookup's query.
        /// </summary>
        private void lluEducationOrganizationId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                var CurrentEducationProgram = GetCurrentItem<T_EducationProgram>();
                e.FormParametrList.AddRange(new[]
                    {
                        new Parameter { Name = "IsEducationalCenter", Value = true },
                    });
            }
        }

        /// <summary>
        /// Limits the program types offered in the lookup to the currently selected SRO, or passes
        /// null when no SRO is chosen.
        /// </summary>
        private void lluEducationProgramTypeId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                var CurrentEducationProgram = GetCurrentItem<T_EducationProgram>();
                e.FormParametrList.AddRange(new[]
                    {
                        new Parameter { Name = "SROId", Value = FilterSROId },
                    });
            }
        }

        /// <summary>
        /// The program-type lookup depends on FilterSROId, so its filter and selection are reset
        /// whenever the SRO changes.
        /// </summary>
        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            lluEducationProgramTypeId.ClearFilter();
            lluEducationProgramTypeId.SelectItem(null);
        }
        
        #endregion

        #region Grid events

        private void dgvItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Skips header cells. The checks run in a fixed order: Succeed, then Canceled, then
        /// outside-program, then published, then the default colour. For example, a row that is
        /// both canceled and published gets the canceled colour.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            var row = dgvItems.Rows[e.RowIndex].DataBoundItem as T_EducationProgram;
            if (row.StatusId == (Int32)EEducationProgramStatus.Succeed)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramStatusSucceedColor;
            }
            else if (row.StatusId == (Int32)EEducationProgramStatus.Canceled)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramStatusCanceledColor;
            }
            else if (row.IsOutsideProgram == true)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramIsOutsideProgramColor;
            }
            else if (row.WasPublished == true)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramWasPublishedColor;
            }
            else
            {
                e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
            }
        }

        /// <summary>
        /// Follows only horizontal scrolling, giving the totals grid the same offset so its cells
        /// stay under the matching columns.
        /// </summary>
        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgvItemsCreationTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        /// <summary>
        /// After a resize, the new widths and the current scroll offset are copied, because
        /// changing a width can shift the main grid's horizontal offset.
        /// </summary>
        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateSummaryGridColumns();
            dgvItemsCreationTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

    }
}
