/*
 * Journal of free-form inspection reports: a grid of reports, filtered by SRO, organization,
 * author and a report date range set in the top panel. RefreshView reads the five filter values
 * through the Filter properties and passes them to
 * DataAccess.LoadInspectionFreeFormReportsByFilter. The result is handed to ReloadDataSource. New
 * rows come from CreateNew, and Save hands TruncateDataSources<T_InspectionFreeFormReports>() to
 * DataAccess.SaveInspectionFreeFormReportsLists. The remaining overrides return fixed values
 * whatever the data source name is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    /// <summary>
    /// Журнал свободных отчетов о проверке.
    /// </summary>
    [FormKey("Журнал свободных отчётов о проверке")]
    [EditForm("Карточка свободных отчётов о проверке")]
    public class FRMInspectionFreeFormReportsList : AdvancedJournalForm
    {
        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private Label lblSROId;
        private UI.Core.Controls.Base.LightLookUp lluOrganizationId;
        private Label lblOrganizationId;
        private Label lblReportDateFrom;
        private Label lblReportDateTo;
        private UI.Core.Controls.Base.LightLookUp lluAuthorId;
        private Label lblAuthorId;
        /// <summary>
        /// Seven columns: 90, 30 and 60 px are fixed, and the rest is split 50/25/25 percent. With
        /// the panel at 1015 px, 805 px remain, which gives 402 px for the SRO and author lookups
        /// and about 201 px for each date picker. The organization lookup spans the last three
        /// columns: 201 + 30 + 202 ≈ 433 px.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private UI.Core.Controls.NullableDateTimePicker vdtpReportDateFrom;
        private UI.Core.Controls.NullableDateTimePicker vdtpReportDateTo;
        /// <summary>
        /// Each lookup column uses the same LookUpType as the matching filter control. It binds by
        /// DataPropertyName to SROId, OrganizationId or AuthorId.
        /// </summary>
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colInspectionFreeFormReportsSROId;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colInspectionFreeFormReportsOrganizationId;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colInspectionFreeFormReportsAuthorId;
        private DataGridViewTextBoxColumn colInspectionFreeFormReportsReportDate;
        /// <summary>
        /// colFake has Fill auto-size mode and no DataPropertyName, so it takes the spare grid
        /// width while the bound columns keep their set widths.
        /// </summary>
        private DataGridViewTextBoxColumn colFake;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides and disables the data toolbar's add button. The filter table is added to pnlTop,
        /// and each SetChildIndex(…, 0) brings a control to the front, leaving commonToolbar
        /// frontmost, then dataToolbar, then the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.lluOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblOrganizationId = new System.Windows.Forms.Label();
            this.vdtpReportDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblReportDateFrom = new System.Windows.Forms.Label();
            this.vdtpReportDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblReportDateTo = new System.Windows.Forms.Label();
            this.lluAuthorId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblAuthorId = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.colInspectionFreeFormReportsSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colInspectionFreeFormReportsOrganizationId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colInspectionFreeFormReportsAuthorId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colInspectionFreeFormReportsReportDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInspectionFreeFormReportsSROId,
            this.colInspectionFreeFormReportsOrganizationId,
            this.colInspectionFreeFormReportsAuthorId,
            this.colInspectionFreeFormReportsReportDate,
            this.colFake});
            this.dgvItems.Location = new System.Drawing.Point(1, 129);
            this.dgvItems.Size = new System.Drawing.Size(1021, 383);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(1021, 99);
            this.pnlTop.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pnlTop.Controls.SetChildIndex(dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(commonToolbar, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluSROId.Location = new System.Drawing.Point(90, 3);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(402, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSROId.Location = new System.Drawing.Point(3, 0);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(84, 26);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            this.lblSROId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lluOrganizationId
            // 
            this.lluOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.lluOrganizationId, 3);
            this.lluOrganizationId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluOrganizationId.Location = new System.Drawing.Point(582, 29);
            this.lluOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluOrganizationId.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lluOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluOrganizationId.MaxLenght = 32767;
            this.lluOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluOrganizationId.Multiline = false;
            this.lluOrganizationId.MustHaveNullableValue = true;
            this.lluOrganizationId.Name = "lluOrganizationId";
            this.lluOrganizationId.SelectedValue = null;
            this.lluOrganizationId.Size = new System.Drawing.Size(433, 20);
            this.lluOrganizationId.TabIndex = 7;
            // 
            // lblOrganizationId
            // 
            this.lblOrganizationId.AutoSize = true;
            this.lblOrganizationId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrganizationId.Location = new System.Drawing.Point(3, 26);
            this.lblOrganizationId.Name = "lblOrganizationId";
            this.lblOrganizationId.Size = new System.Drawing.Size(84, 26);
            this.lblOrganizationId.TabIndex = 8;
            this.lblOrganizationId.Text = "Организация:";
            this.lblOrganizationId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vdtpReportDateFrom
            // 
            this.vdtpReportDateFrom.BackColor = System.Drawing.Color.White;
            this.vdtpReportDateFrom.Checked = false;
            this.vdtpReportDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdtpReportDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpReportDateFrom.Location = new System.Drawing.Point(582, 3);
            this.vdtpReportDateFrom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vdtpReportDateFrom.Name = "vdtpReportDateFrom";
            this.vdtpReportDateFrom.NullableValue = null;
            this.vdtpReportDateFrom.ShowCheckBox = true;
            this.vdtpReportDateFrom.Size = new System.Drawing.Size(201, 20);
            this.vdtpReportDateFrom.TabIndex = 9;
            this.vdtpReportDateFrom.ToDateTimePicker = null;
            // 
            // lblReportDateFrom
            // 
            this.lblReportDateFrom.AutoSize = true;
            this.lblReportDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReportDateFrom.Location = new System.Drawing.Point(786, 0);
            this.lblReportDateFrom.Name = "lblReportDateFrom";
            this.lblReportDateFrom.Size = new System.Drawing.Size(24, 26);
            this.lblReportDateFrom.TabIndex = 10;
            this.lblReportDateFrom.Text = "по:";
            this.lblReportDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vdtpReportDateTo
            // 
            this.vdtpReportDateTo.BackColor = System.Drawing.Color.White;
            this.vdtpReportDateTo.Checked = false;
            this.vdtpReportDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdtpReportDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpReportDateTo.Location = new System.Drawing.Point(813, 3);
            this.vdtpReportDateTo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vdtpReportDateTo.Name = "vdtpReportDateTo";
            this.vdtpReportDateTo.NullableValue = null;
            this.vdtpReportDateTo.ShowCheckBox = true;
            this.vdtpReportDateTo.Size = new System.Drawing.Size(202, 20);
            this.vdtpReportDateTo.TabIndex = 11;
            this.vdtpReportDateTo.ToDateTimePicker = null;
            // 
            // lblReportDateTo
            // 
            this.lblReportDateTo.AutoSize = true;
            this.lblReportDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReportDateTo.Location = new System.Drawing.Point(525, 0);
            this.lblReportDateTo.Name = "lblReportDateTo";
            this.lblReportDateTo.Size = new System.Drawing.Size(54, 26);
            this.lblReportDateTo.TabIndex = 12;
            this.lblReportDateTo.Text = "Дата с:";
            this.lblReportDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lluAuthorId
            // 
            this.lluAuthorId.BackColor = System.Drawing.SystemColors.Control;
            this.lluAuthorId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluAuthorId.Location = new System.Drawing.Point(90, 29);
            this.lluAuthorId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluAuthorId.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lluAuthorId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluAuthorId.MaxLenght = 32767;
            this.lluAuthorId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluAuthorId.Multiline = false;
            this.lluAuthorId.MustHaveNullableValue = true;
            this.lluAuthorId.Name = "lluAuthorId";
            this.lluAuthorId.SelectedValue = null;
            this.lluAuthorId.Size = new System.Drawing.Size(402, 20);
            this.lluAuthorId.TabIndex = 13;
            // 
            // lblAuthorId
            // 
            this.lblAuthorId.AutoSize = true;
            this.lblAuthorId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAuthorId.Location = new System.Drawing.Point(525, 26);
            this.lblAuthorId.Name = "lblAuthorId";
            this.lblAuthorId.Size = new System.Drawing.Size(54, 26);
            this.lblAuthorId.TabIndex = 14;
            this.lblAuthorId.Text = "Автор:";
            this.lblAuthorId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblSROId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOrganizationId, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lluOrganizationId, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lluSROId, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblReportDateFrom, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAuthorId, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblReportDateTo, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.vdtpReportDateTo, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.vdtpReportDateFrom, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluAuthorId, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 47);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1015, 52);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // colInspectionFreeFormReportsSROId
            // 
            this.colInspectionFreeFormReportsSROId.DataPropertyName = "SROId";
            this.colInspectionFreeFormReportsSROId.GetOnlyMode = false;
            this.colInspectionFreeFormReportsSROId.HeaderText = "СРО";
            this.colInspectionFreeFormReportsSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colInspectionFreeFormReportsSROId.Name = "colInspectionFreeFormReportsSROId";
            this.colInspectionFreeFormReportsSROId.ReadOnly = true;
            this.colInspectionFreeFormReportsSROId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInspectionFreeFormReportsSROId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colInspectionFreeFormReportsSROId.Width = 150;
            // 
            // colInspectionFreeFormReportsOrganizationId
            // 
            this.colInspectionFreeFormReportsOrganizationId.DataPropertyName = "OrganizationId";
            this.colInspectionFreeFormReportsOrganizationId.GetOnlyMode = false;
            this.colInspectionFreeFormReportsOrganizationId.HeaderText = "Организация";
            this.colInspectionFreeFormReportsOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.colInspectionFreeFormReportsOrganizationId.Name = "colInspectionFreeFormReportsOrganizationId";
            this.colInspectionFreeFormReportsOrganizationId.ReadOnly = true;
            this.colInspectionFreeFormReportsOrganizationId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInspectionFreeFormReportsOrganizationId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colInspectionFreeFormReportsOrganizationId.Width = 200;
            // 
            // colInspectionFreeFormReportsAuthorId
            // 
            this.colInspectionFreeFormReportsAuthorId.DataPropertyName = "AuthorId";
            this.colInspectionFreeFormReportsAuthorId.GetOnlyMode = false;
            this.colInspectionFreeFormReportsAuthorId.HeaderText = "Автор";
            this.colInspectionFreeFormReportsAuthorId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colInspectionFreeFormReportsAuthorId.Name = "colInspectionFreeFormReportsAuthorId";
            this.colInspectionFreeFormReportsAuthorId.ReadOnly = true;
            this.colInspectionFreeFormReportsAuthorId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInspectionFreeFormReportsAuthorId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colInspectionFreeFormReportsAuthorId.Width = 200;
            // 
            // colInspectionFreeFormReportsReportDate
            // 
            this.colInspectionFreeFormReportsReportDate.DataPropertyName = "ReportDate";
            this.colInspectionFreeFormReportsReportDate.HeaderText = "Дата отчёта";
            this.colInspectionFreeFormReportsReportDate.Name = "colInspectionFreeFormReportsReportDate";
            this.colInspectionFreeFormReportsReportDate.ReadOnly = true;
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            // 
            // FRMInspectionFreeFormReportsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1023, 535);
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "FRMInspectionFreeFormReportsList";
            this.Text = "Журнал свободных отчётов о проверке";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region fields\consts

        /// <summary>
        ///     Обработчик БД.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Фильтр по СРО.
        /// </summary>
        private int? FilterSROId
        {
            // SelectedValue is unboxed directly, so it must hold an int or null; any other type
            // throws InvalidCastException. All three lookups start with SelectedValue set to null.
            get { return (int?)lluSROId.SelectedValue; }
        }

        /// <summary>
        /// Фильтр по организации.
        /// </summary>
        private int? FilterOrganizationId
        {
            get { return (int?)lluOrganizationId.SelectedValue; }
        }

        /// <summary>
        /// Фильтр по дате отчёта с.
        /// </summary>
        private DateTime? FilterReportDateFrom
        {
            // Both date pickers start with NullableValue null and their check box cleared.
            get { return vdtpReportDateFrom.NullableValue; }
        }

        /// <summary>
        /// Фильтр по дате отчёта по.
        /// </summary>
        private DateTime? FilterReportDateTo
        {
            get { return vdtpReportDateTo.NullableValue; }
        }

        /// <summary>
        /// Фильтр по автору.
        /// </summary>
        private int? FilterAuthorId
        {
            get { return (int?)lluAuthorId.SelectedValue; }
        }

        #endregion

        #region cnstr

        /// <summary>
        ///     Конструктор по умолчанию
        /// </summary>
        public FRMInspectionFreeFormReportsList()
        {
            InitializeComponent();
        }

        #endregion

        #region journal

        /// <summary>
        ///     Обновить данные на форме.
        /// </summary>
        public override void RefreshView()
        {
            // Skips the server query while the form is hidden.
            if (!Visible)
                return;
            try
            {
                // Filter values are read at the moment of the call, so a refresh after the
                // controls change uses the new criteria.
                ReloadDataSource(DataAccess.LoadInspectionFreeFormReportsByFilter(FilterSROId, FilterOrganizationId, FilterReportDateFrom, FilterReportDateTo, FilterAuthorId));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Создавать новый объект.
        /// </summary>
        /// <returns>Новый объект</returns>
        public override StateEntity CreateNew()
        {
            // DateTime.Now is local time and includes the time of day, so a new report gets the
            // current moment as its report date, not midnight.
            return new T_InspectionFreeFormReports() { ReportDate = DateTime.Now };
        }

        /// <summary>
        ///     Загрузка данных.
        /// </summary>
        public override void LoadData()
        {
            // Sets up the data source for T_InspectionFreeFormReports, the same type that
            // CreateNew returns and that Save passes to TruncateDataSources.
            InitDataSource<T_InspectionFreeFormReports>();
        }

        /// <summary>
        ///     Сохранить данные.
        /// </summary>
        /// <returns>Удачно ли прошло сохранение.</returns>
        public override bool Save()
        {
            // An exception from the save call turns into a false result. True comes back only when
            // SaveInspectionFreeFormReportsLists returns without throwing.
            try
            {
                DataAccess.SaveInspectionFreeFormReportsLists(TruncateDataSources<T_InspectionFreeFormReports>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Обработать событие валидации объекта.
        /// </summary>
        /// <param name="e">Параметры объекта события</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            //нет обработки
        }

        /// <summary>
        ///     Поддерживается ли сохранение в базу.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Да - поддерживается сохранение в базу.</returns>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        ///     Доступна ли связь в виде таблицы "master-detail".
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Да - доступна таблица "master-detail".</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            // Returns false, while Saveable and the Allow overrides return true for any data
            // source name.
            return false;
        }

        /// <summary>
        ///     Разрешено добавление
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Да - разрешено</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        ///     Разрешено ли редактирование.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Да - разрешено.</returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        ///     Разрешено ли копирование
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Да - разрешено</returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        ///     Разрешено ли удаление
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Да - разрешено</returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        ///     Для журнала с детальной таблицей - перейти к редактированию детальной таблицы по заданному идентификатору.
        /// </summary>
        /// <param name="datasourceName">Имя источника данных</param>
        /// <returns>Да - успешно выполнено.</returns>
        public override bool EditById(string datasourceName)
        {
            return true;
        }

        #endregion
    }
}
