/*
 * Shows one organization request as an editable card: header text boxes bound to fields of the
 * parent entity, a grid of its detail rows, a status combo that filters those rows, and a one-row
 * summary grid under them. InitBindings fills the combo, binds the header and registers the detail
 * data source. OnLoad, a change of the status filter, and an edit of a row's IsDeleted all call
 * FilterDetails, which refilters the rows and then rebuilds the summary. The summary grid copies
 * the detail grid's columns by index, and the scroll and width handlers keep the two grids
 * aligned. The move button reassigns the program of the selected rows and saves the whole entity.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using Helpers=TelreDor.Common.Helpers;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    /// <summary>
    /// Карточка журнала оперативных заявок организаций.
    /// </summary>
    [FormKey("Карточка оперативной заявки организации")]
    public class FRMEducationProgramFormNumberTwoLocalShortJournalAdvancedCard : ParentBindingForm
    {
        #region Constructor & Destructor

        public FRMEducationProgramFormNumberTwoLocalShortJournalAdvancedCard()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Looked up through GetDataAccess on every access; this class keeps no cached instance.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return this.GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Выбранный идентификатор статуса фильтра.
        /// </summary>
        private int? FilterStatusId
        {
            // SelectedValue comes from NullableId (see ValueMember), so the result is null for
            // "Все", 1 for "Активные" and 2 for "Удаленные".
            get { return (int?) cmbStatus.SelectedValue; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Gives the base form a fresh empty request entity to bind when there is no stored one.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_EducationProgramFormNumberTwoLocal();
        }

        /// <summary>
        /// Loads the stored request with this id through the data access layer.
        /// </summary>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetEducationProgramFormNumberTwoLocalById(id);
        }

        public override void InitBindings()
        {
            // Id gives each item a non-null key, while NullableId is the value FilterDetail reads;
            // null on "Все" makes FilterDetail pass every row.
            List<DictionaryProperty> statusCmbItems = new List<DictionaryProperty>()
            {
                new DictionaryProperty()
                {
                    Id = 0,
                    NullableId = null,
                    Value = "Все"
                },
                new DictionaryProperty()
                {
                    Id = 1,
                    NullableId = 1,
                    Value = "Активные"
                },
                new DictionaryProperty()
                {
                    Id = 2,
                    NullableId = 2,
                    Value = "Удаленные"
                }
            };
            cmbStatus.DataSource = statusCmbItems;
            cmbStatus.DisplayMember = "Value";
            // Binding the value to NullableId rather than Id lets "Все" produce null instead of 0.
            cmbStatus.ValueMember = "NullableId";
            // Index 1 selects "Активные", so rows marked deleted are hidden when the card opens.
            cmbStatus.SelectedIndex = 1;

            // Each string names a field of the parent entity bound to the control beside it; the
            // compiler does not check these names.
            AddParentBinding("OrganizationName", vtbOrganizationName);
            AddParentBinding("INN", vtbINN);
            AddParentBinding("CustomSubmitDate", vktbSubmitDate);
            AddParentBinding("OfficialEmail", vtbOfficialEmail);
            AddParentBinding("ContactFIO", vtbContactFIO);
            AddParentBinding("ContactEmail", vtbContactEmail);
            AddParentBinding("ContactPhone", vtbContactPhone);
            AddParentBinding("ContactFax", vtbContactFax);
            // The checkbox is hidden in the designer but stays bound, so IsDeleted still
            // round-trips through the binding.
            AddParentBinding("IsDeleted", vchkIsDeleted);

            // Фильтры
            AddFilter<ComboBoxFilter>(cmbStatus.Name, cmbStatus, true, true);

            // The same data source name is used again by Filter, GetFilteredCurrentList,
            // GetCurrentItems and OnModifiedChange; all of these strings must match.
            InitDataSource<T_EducationProgramFormNumberTwoLocalDetail>("T_EducationProgramFormNumberTwoLocalDetail", dgvItems);

            FilterEnabled = true;
        }

        /// <summary>
        /// A null IsDeleted counts as active. FilterDetails runs after base.OnLoad so the default
        /// "Активные" filter and the summary apply to the loaded rows.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            T_EducationProgramFormNumberTwoLocal locale = GetParentEntity<T_EducationProgramFormNumberTwoLocal>();
            if (locale.IsDeleted.HasValue && locale.IsDeleted.Value)
            {
                lblCurrentStatus.Text = "Заявка удалена";
                lblCurrentStatus.ForeColor = Color.Red;
            }
            else
            {
                lblCurrentStatus.Text = "Заявка активна";
                lblCurrentStatus.ForeColor = Color.Green;
            }

            FilterDetails();
        }

        /// <summary>
        /// Only the status combo's filter triggers a refilter; other filter names just go to the
        /// base handler.
        /// </summary>
        public override void OnFilterValueChange(TelreDor.UI.Core.Events.FilterEventArgs e)
        {
            base.OnFilterValueChange(e);
            if (e.FilterName == cmbStatus.Name)
            {
                FilterDetails();
            }
        }

        // Перефильтровываем данные
        private void FilterDetails()
        {
            // The filter must run before CreateSummary, because the summary counts the filtered
            // list; in the reverse order the count would reflect the previous filter.
            Filter<T_EducationProgramFormNumberTwoLocalDetail>("T_EducationProgramFormNumberTwoLocalDetail", FilterDetail);
            CreateSummary();
        }

        /// <summary>
        /// Keeps a row unless the status filter excludes it; a null IsDeleted is treated as false.
        /// Example: filter 1 with IsDeleted true gives false, filter 2 with IsDeleted null gives
        /// false, and filter null always gives true.
        /// </summary>
        private bool FilterDetail(T_EducationProgramFormNumberTwoLocalDetail detail)
        {
            // Фильтр по статусу заявки
            if (FilterStatusId == 1)
                if (detail.IsDeleted ?? false)
                    return false;
            if (FilterStatusId == 2)
                if (!(detail.IsDeleted ?? false))
                    return false;

            return true;
        }

        /// <summary>
        /// Refilters as soon as a row's IsDeleted changes, so a ticked row drops out of the
        /// "Активные" view and the total updates at once. Changes to other fields or data sources
        /// do nothing here.
        /// </summary>
        public override void OnModifiedChange(TelreDor.UI.Core.Events.StateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_EducationProgramFormNumberTwoLocalDetail":
                    switch (e.Name)
                    {
                        case "IsDeleted":
                            // Перефильтровываем данные
                            FilterDetails();
                            break;
                    }
                    break;
            }

        }

        /// <summary>
        /// Создание суммарной таблицы.
        /// </summary>
        private void CreateSummary()
        {
            // Rebuilds the summary grid from scratch on every call: one read-only, fixed-width
            // text column per detail column, then a single row. That row is a new detail object
            // with StudentFIO "Итого:" and StudentPosition holding the row count, e.g. 7 filtered
            // rows show "7" under the position column.
            List<T_EducationProgramFormNumberTwoLocalDetail> currentList =
                GetFilteredCurrentList<T_EducationProgramFormNumberTwoLocalDetail>("T_EducationProgramFormNumberTwoLocalDetail");
            if (currentList != null && currentList.Count > 0)
            {
                // Создаем суммарную таблицу
                dgvItemsLocal.Columns.Clear();
                dgvItemsLocal.ColumnHeadersVisible = false;
                dgvItemsLocal.ScrollBars = ScrollBars.None;
                foreach (DataGridViewColumn column in dgvItems.Columns)
                {
                    DataGridViewTextBoxColumn summaryColumn = new DataGridViewTextBoxColumn();
                    summaryColumn.Width = column.Width;
                    // Columns without a data property, such as the trailing fill column, still get
                    // an unbound summary column, which keeps the summary columns at the same
                    // indices as the detail columns.
                    if (!string.IsNullOrEmpty(column.DataPropertyName))
                    {
                        // The date, deleted and organization columns are left unbound so the total
                        // row shows blanks there; the other bound columns copy the property name
                        // and the cell style.
                        if (column.DataPropertyName.Equals("DateBegin")) summaryColumn.DataPropertyName = null;
                        else if (column.DataPropertyName.Equals("DateEnd")) summaryColumn.DataPropertyName = null;
                        else if (column.DataPropertyName.Equals("IsDeleted")) summaryColumn.DataPropertyName = null;
                        else if (column.DataPropertyName.Equals("OrganizationFullName"))
                            summaryColumn.DataPropertyName = null;
                        else
                        {
                            summaryColumn.DataPropertyName = column.DataPropertyName;
                            summaryColumn.DefaultCellStyle = column.DefaultCellStyle;
                        }
                    }
                    
                    summaryColumn.ReadOnly = true;
                    summaryColumn.Resizable = DataGridViewTriState.False;
                    dgvItemsLocal.Columns.Add(summaryColumn);
                }

                // Заполняем суммарную таблицу данными
                T_EducationProgramFormNumberTwoLocalDetail detail = new T_EducationProgramFormNumberTwoLocalDetail()
                {
                    StudentFIO = "Итого:",
                    StudentPosition = string.Format("{0}", currentList.Count)
                };
                // A one-element list is enough for the grid to bind and show the single total row.
                dgvItemsLocal.DataSource = new List<T_EducationProgramFormNumberTwoLocalDetail>() {detail};

                dgvItemsLocal.Refresh();
            }
            else
            {
                // With no rows the data source is removed, but the columns from the previous build
                // stay in place.
                dgvItemsLocal.DataSource = null;
            }
        }

        /// <summary>
        /// Copies visibility and width from each detail column to the summary column at the same
        /// index; this depends on CreateSummary having built the columns in the same order. It is
        /// skipped while no summary columns exist.
        /// </summary>
        private void UpdateSummaryGridColumns()
        {
            if (dgvItemsLocal.Columns.Count > 0)
            {
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsLocal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsLocal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }

        /// <summary>
        /// Sends the parent entity to the data layer and reloads the form from the entity it
        /// returns. Any exception is swallowed and reported only as false.
        /// </summary>
        public override bool Save()
        {
            try
            {
                T_EducationProgramFormNumberTwoLocal entity = GetParentEntity<T_EducationProgramFormNumberTwoLocal>();

                ReloadParentEntity(DataAccess.SaveEducationProgramFormNumberTwoLocalSoursable(entity));
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Performs no checks; always returns a default result.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            return new ValidateResult();
        }

        /// <summary>
        /// These overrides apply to every data source name: saving and editing are allowed, while
        /// adding, copying and deleting through the form are refused.
        /// </summary>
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

        #endregion Methods


        /// <summary>
        /// A Cancel result from SaveChanged keeps the card open; any other result closes it with
        /// DialogResult.Yes, not OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveChanged(false) == DialogResult.Cancel)
                return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Closes without calling any save method.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only horizontal scrolling is copied, because the summary grid has no scrollbars and
        /// holds a single row; NewValue is the new pixel offset.
        /// </summary>
        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgvItemsLocal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        /// <summary>
        /// Widths are copied first, then the offset is resynced, since changed widths can move the
        /// detail grid's scroll position.
        /// </summary>
        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateSummaryGridColumns();
            dgvItemsLocal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

        /// <summary>
        /// Header cells, with index -1, are skipped. Every data cell of a row flagged
        /// IsOutsideProgram gets the configured highlight colour; the other rows get the grid's
        /// default colour.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            var item = dgvItems.Rows[e.RowIndex].DataBoundItem as T_EducationProgramFormNumberTwoLocalDetail;

            if (item.IsOutsideProgram)
            {
                // Не выбрал оба направления 2 и 3 типа
                e.CellStyle.BackColor = ClientSettings.EducationProgramIsOutsideProgramColor;
            }
            else
            {
                e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
            }
        }

        /// <summary>
        /// All selected rows must share one SROId, with null counted as 0. The check compares the
        /// smallest and largest values: SROIds 3, 3, 3 pass and send 3 to the dialog, while null
        /// and 4 give 0 and 4 and show a warning. Only a Yes result that carries an Id sets that
        /// program on every selected row and saves.
        /// </summary>
        private void btnChangeEducationProgram_Click(object sender, EventArgs e)
        {
            var items = GetCurrentItems<T_EducationProgramFormNumberTwoLocalDetail>("T_EducationProgramFormNumberTwoLocalDetail");
            if (items != null && items.Count > 0)
            {
                // Действие нельзя выполнить для студентов с разними СРО
                var itemSROMinId = items.OrderBy(o => o.SROId).FirstOrDefault();
                var itemSROMaxId = items.OrderByDescending(o => o.SROId).FirstOrDefault();
                if ((itemSROMinId.SROId ?? 0) == (itemSROMaxId.SROId ?? 0))
                {
                    var res = this.ProvidePresenter().ShowDialog<FRMChangeStudentEducationProgram>(
                        new FormParameterList(
                            new Parameter
                            {
                                Name = "SROId",
                                Value = itemSROMinId.SROId ?? 0
                            }));
                    if (res["DialogResult"].Parse<DialogResult>() == DialogResult.Yes)
                    {
                        if (res.HasValue("Id"))
                        {
                            int newEducationProgramId = res["Id"].Parse<int>();
                            foreach (var detail in items)
                            {
                                detail.EducationProgramId = newEducationProgramId;
                            }

                            // Сохраняем
                            Save();
                        }
                    }
                }
                else
                {
                    this.ProvideMessageHelper().Warning("Изменить учебный поток можно только для студентов, выбравших программы, относящиеся к одному СРО");
                }
            }
            else
            {
                this.ProvideMessageHelper().Warning("Необходимо выделить хотя бы одну запись в таблице");
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components; Dispose releases them when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganizationName;
        private System.Windows.Forms.Label lblOrganizationName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private System.Windows.Forms.Label lblSubmitDate;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOfficialEmail;
        private System.Windows.Forms.Label lblOfficialEmail;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbContactFIO;
        private System.Windows.Forms.Label lblContactFIO;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbContactEmail;
        private System.Windows.Forms.Label lblContactEmail;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbContactPhone;
        private System.Windows.Forms.Label lblContactPhone;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbContactFax;
        private System.Windows.Forms.Label lblContactFax;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkIsDeleted;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitHeader;
        private System.Windows.Forms.SplitContainer splitLocal;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItemsLocal;
        private System.Windows.Forms.GroupBox gbDetail;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItems;
        private System.Windows.Forms.SplitContainer splitBottom;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.SplitContainer splitGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalDetailStudentFIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalDetailStudentPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalDetailCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalDetailOrganizationFullName;
        private TelreDor.UI.Core.Controls.CalendarColumn colEducationProgramFormNumberTwoLocalDetailDateBegin;
        private TelreDor.UI.Core.Controls.CalendarColumn colEducationProgramFormNumberTwoLocalDetailDateEnd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEducationProgramFormNumberTwoLocalDetailIsDeleted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoLocalDetailEmpty;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbSubmitDate;
        private TelreDor.UI.Core.Controls.CommonToolbar exportToolbar;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnChangeEducationProgram;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from nested horizontal splitters: the header fields on top, then the
        /// filter bar with the detail grid, the 25-pixel summary grid below it, and the OK and
        /// Cancel buttons at the bottom. It also attaches the button and grid event handlers. The
        /// order of the detail grid columns set here fixes the indices used by CreateSummary and
        /// UpdateSummaryGridColumns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMEducationProgramFormNumberTwoLocalShortJournalAdvancedCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vtbOrganizationName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganizationName = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.lblSubmitDate = new System.Windows.Forms.Label();
            this.vtbOfficialEmail = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOfficialEmail = new System.Windows.Forms.Label();
            this.vtbContactFIO = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblContactFIO = new System.Windows.Forms.Label();
            this.vtbContactEmail = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblContactEmail = new System.Windows.Forms.Label();
            this.vtbContactPhone = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblContactPhone = new System.Windows.Forms.Label();
            this.vtbContactFax = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblContactFax = new System.Windows.Forms.Label();
            this.vchkIsDeleted = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.splitHeader = new System.Windows.Forms.SplitContainer();
            this.vktbSubmitDate = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.splitBottom = new System.Windows.Forms.SplitContainer();
            this.splitLocal = new System.Windows.Forms.SplitContainer();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.splitGrid = new System.Windows.Forms.SplitContainer();
            this.btnChangeEducationProgram = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.exportToolbar = new TelreDor.UI.Core.Controls.CommonToolbar();
            this.dgvItems = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalDetailStudentPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalDetailCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEducationProgramFormNumberTwoLocalDetailIsDeleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramFormNumberTwoLocalDetailEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.dgvItemsLocal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitHeader.Panel2.SuspendLayout();
            this.splitHeader.SuspendLayout();
            this.splitBottom.Panel1.SuspendLayout();
            this.splitBottom.Panel2.SuspendLayout();
            this.splitBottom.SuspendLayout();
            this.splitLocal.Panel1.SuspendLayout();
            this.splitLocal.Panel2.SuspendLayout();
            this.splitLocal.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.splitGrid.Panel1.SuspendLayout();
            this.splitGrid.Panel2.SuspendLayout();
            this.splitGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsLocal)).BeginInit();
            this.SuspendLayout();
            // 
            // vtbOrganizationName
            // 
            this.vtbOrganizationName.BackColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.vtbOrganizationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganizationName.Location = new System.Drawing.Point(157, 13);
            this.vtbOrganizationName.Name = "vtbOrganizationName";
            this.vtbOrganizationName.ReadOnly = true;
            this.vtbOrganizationName.Size = new System.Drawing.Size(472, 20);
            this.vtbOrganizationName.TabIndex = 4;
            // 
            // lblOrganizationName
            // 
            this.lblOrganizationName.AutoSize = true;
            this.lblOrganizationName.Location = new System.Drawing.Point(3, 15);
            this.lblOrganizationName.Name = "lblOrganizationName";
            this.lblOrganizationName.Size = new System.Drawing.Size(154, 13);
            this.lblOrganizationName.TabIndex = 5;
            this.lblOrganizationName.Text = "Наименование организации:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(157, 39);
            this.vtbINN.MaxLength = 20;
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.ReadOnly = true;
            this.vtbINN.Size = new System.Drawing.Size(111, 20);
            this.vtbINN.TabIndex = 6;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(3, 42);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 7;
            this.lblINN.Text = "ИНН:";
            // 
            // lblSubmitDate
            // 
            this.lblSubmitDate.AutoSize = true;
            this.lblSubmitDate.Location = new System.Drawing.Point(274, 42);
            this.lblSubmitDate.Name = "lblSubmitDate";
            this.lblSubmitDate.Size = new System.Drawing.Size(198, 13);
            this.lblSubmitDate.TabIndex = 9;
            this.lblSubmitDate.Text = "Дата и время формирования заявки:";
            // 
            // vtbOfficialEmail
            // 
            this.vtbOfficialEmail.BackColor = System.Drawing.Color.White;
            this.vtbOfficialEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOfficialEmail.Location = new System.Drawing.Point(805, 40);
            this.vtbOfficialEmail.MaxLength = 2048;
            this.vtbOfficialEmail.Name = "vtbOfficialEmail";
            this.vtbOfficialEmail.Size = new System.Drawing.Size(326, 20);
            this.vtbOfficialEmail.TabIndex = 10;
            // 
            // lblOfficialEmail
            // 
            this.lblOfficialEmail.AutoSize = true;
            this.lblOfficialEmail.Location = new System.Drawing.Point(635, 42);
            this.lblOfficialEmail.Name = "lblOfficialEmail";
            this.lblOfficialEmail.Size = new System.Drawing.Size(164, 13);
            this.lblOfficialEmail.TabIndex = 11;
            this.lblOfficialEmail.Text = "Официальный e-mail (talteria):";
            // 
            // vtbContactFIO
            // 
            this.vtbContactFIO.BackColor = System.Drawing.Color.White;
            this.vtbContactFIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbContactFIO.Location = new System.Drawing.Point(157, 65);
            this.vtbContactFIO.MaxLength = 2048;
            this.vtbContactFIO.Name = "vtbContactFIO";
            this.vtbContactFIO.Size = new System.Drawing.Size(472, 20);
            this.vtbContactFIO.TabIndex = 12;
            // 
            // lblContactFIO
            // 
            this.lblContactFIO.AutoSize = true;
            this.lblContactFIO.Location = new System.Drawing.Point(3, 67);
            this.lblContactFIO.Name = "lblContactFIO";
            this.lblContactFIO.Size = new System.Drawing.Size(96, 13);
            this.lblContactFIO.TabIndex = 13;
            this.lblContactFIO.Text = "Контактное лицо:";
            // 
            // vtbContactEmail
            // 
            this.vtbContactEmail.BackColor = System.Drawing.Color.White;
            this.vtbContactEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbContactEmail.Location = new System.Drawing.Point(805, 65);
            this.vtbContactEmail.MaxLength = 2048;
            this.vtbContactEmail.Name = "vtbContactEmail";
            this.vtbContactEmail.Size = new System.Drawing.Size(326, 20);
            this.vtbContactEmail.TabIndex = 14;
            // 
            // lblContactEmail
            // 
            this.lblContactEmail.AutoSize = true;
            this.lblContactEmail.Location = new System.Drawing.Point(635, 67);
            this.lblContactEmail.Name = "lblContactEmail";
            this.lblContactEmail.Size = new System.Drawing.Size(131, 13);
            this.lblContactEmail.TabIndex = 15;
            this.lblContactEmail.Text = "E-mail контактного лица:";
            // 
            // vtbContactPhone
            // 
            this.vtbContactPhone.BackColor = System.Drawing.Color.White;
            this.vtbContactPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbContactPhone.Location = new System.Drawing.Point(157, 91);
            this.vtbContactPhone.MaxLength = 2048;
            this.vtbContactPhone.Name = "vtbContactPhone";
            this.vtbContactPhone.Size = new System.Drawing.Size(472, 20);
            this.vtbContactPhone.TabIndex = 16;
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.Location = new System.Drawing.Point(3, 93);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new System.Drawing.Size(148, 13);
            this.lblContactPhone.TabIndex = 17;
            this.lblContactPhone.Text = "Телефон контактного лица:";
            // 
            // vtbContactFax
            // 
            this.vtbContactFax.BackColor = System.Drawing.Color.White;
            this.vtbContactFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbContactFax.Location = new System.Drawing.Point(805, 91);
            this.vtbContactFax.MaxLength = 2048;
            this.vtbContactFax.Name = "vtbContactFax";
            this.vtbContactFax.Size = new System.Drawing.Size(326, 20);
            this.vtbContactFax.TabIndex = 18;
            // 
            // lblContactFax
            // 
            this.lblContactFax.AutoSize = true;
            this.lblContactFax.Location = new System.Drawing.Point(635, 93);
            this.lblContactFax.Name = "lblContactFax";
            this.lblContactFax.Size = new System.Drawing.Size(132, 13);
            this.lblContactFax.TabIndex = 19;
            this.lblContactFax.Text = "Факс контактного лица:";
            // 
            // vchkIsDeleted
            // 
            this.vchkIsDeleted.AutoSize = true;
            this.vchkIsDeleted.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsDeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsDeleted.Location = new System.Drawing.Point(600, 7);
            this.vchkIsDeleted.Name = "vchkIsDeleted";
            this.vchkIsDeleted.Size = new System.Drawing.Size(331, 17);
            this.vchkIsDeleted.TabIndex = 20;
            this.vchkIsDeleted.Text = "Удалить заявку целиком (аналогично удалению из журнала)";
            this.vchkIsDeleted.Visible = false;
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.Location = new System.Drawing.Point(1, 30);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.Panel1.Controls.Add(this.splitHeader);
            this.splitMain.Panel2.Controls.Add(this.splitBottom);
            this.splitMain.Size = new System.Drawing.Size(1153, 514);
            this.splitMain.SplitterDistance = 117;
            this.splitMain.TabIndex = 22;
            // 
            // splitHeader
            // 
            this.splitHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHeader.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitHeader.Location = new System.Drawing.Point(0, 0);
            this.splitHeader.Name = "splitHeader";
            this.splitHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitHeader.Panel1Collapsed = true;
            this.splitHeader.Panel2.Controls.Add(this.vktbSubmitDate);
            this.splitHeader.Panel2.Controls.Add(this.lblCurrentStatus);
            this.splitHeader.Panel2.Controls.Add(this.vtbContactFIO);
            this.splitHeader.Panel2.Controls.Add(this.vtbOrganizationName);
            this.splitHeader.Panel2.Controls.Add(this.lblContactFax);
            this.splitHeader.Panel2.Controls.Add(this.lblOrganizationName);
            this.splitHeader.Panel2.Controls.Add(this.vtbContactFax);
            this.splitHeader.Panel2.Controls.Add(this.vtbINN);
            this.splitHeader.Panel2.Controls.Add(this.lblContactPhone);
            this.splitHeader.Panel2.Controls.Add(this.lblINN);
            this.splitHeader.Panel2.Controls.Add(this.vtbContactPhone);
            this.splitHeader.Panel2.Controls.Add(this.lblContactEmail);
            this.splitHeader.Panel2.Controls.Add(this.lblSubmitDate);
            this.splitHeader.Panel2.Controls.Add(this.vtbContactEmail);
            this.splitHeader.Panel2.Controls.Add(this.vtbOfficialEmail);
            this.splitHeader.Panel2.Controls.Add(this.lblContactFIO);
            this.splitHeader.Panel2.Controls.Add(this.lblOfficialEmail);
            this.splitHeader.Size = new System.Drawing.Size(1153, 117);
            this.splitHeader.SplitterDistance = 36;
            this.splitHeader.TabIndex = 0;
            // 
            // vktbSubmitDate
            // 
            this.vktbSubmitDate.BackColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.vktbSubmitDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbSubmitDate.Location = new System.Drawing.Point(478, 39);
            this.vktbSubmitDate.MaxLength = 2048;
            this.vktbSubmitDate.Name = "vktbSubmitDate";
            this.vktbSubmitDate.ReadOnly = true;
            this.vktbSubmitDate.Size = new System.Drawing.Size(151, 20);
            this.vktbSubmitDate.TabIndex = 25;
            this.vktbSubmitDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentStatus.AutoSize = true;
            this.lblCurrentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCurrentStatus.Location = new System.Drawing.Point(898, 10);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.lblCurrentStatus.Size = new System.Drawing.Size(68, 20);
            this.lblCurrentStatus.TabIndex = 23;
            this.lblCurrentStatus.Text = "Статус";
            // 
            // splitBottom
            // 
            this.splitBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitBottom.Location = new System.Drawing.Point(0, 0);
            this.splitBottom.Name = "splitBottom";
            this.splitBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitBottom.Panel1.Controls.Add(this.splitLocal);
            this.splitBottom.Panel2.Controls.Add(this.btnCancel);
            this.splitBottom.Panel2.Controls.Add(this.btnOK);
            this.splitBottom.Size = new System.Drawing.Size(1153, 393);
            this.splitBottom.SplitterDistance = 361;
            this.splitBottom.TabIndex = 1;
            // 
            // splitLocal
            // 
            this.splitLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitLocal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitLocal.Location = new System.Drawing.Point(0, 0);
            this.splitLocal.Name = "splitLocal";
            this.splitLocal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitLocal.Panel1.Controls.Add(this.gbDetail);
            this.splitLocal.Panel2.Controls.Add(this.dgvItemsLocal);
            this.splitLocal.Size = new System.Drawing.Size(1153, 361);
            this.splitLocal.SplitterDistance = 332;
            this.splitLocal.TabIndex = 0;
            // 
            // gbDetail
            // 
            this.gbDetail.Controls.Add(this.splitGrid);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 0);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(1153, 332);
            this.gbDetail.TabIndex = 6;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "Детализация по учебным потокам:";
            // 
            // splitGrid
            // 
            this.splitGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGrid.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitGrid.Location = new System.Drawing.Point(3, 16);
            this.splitGrid.Name = "splitGrid";
            this.splitGrid.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitGrid.Panel1.Controls.Add(this.btnChangeEducationProgram);
            this.splitGrid.Panel1.Controls.Add(this.exportToolbar);
            this.splitGrid.Panel1.Controls.Add(this.lblStatus);
            this.splitGrid.Panel1.Controls.Add(this.cmbStatus);
            this.splitGrid.Panel2.Controls.Add(this.dgvItems);
            this.splitGrid.Size = new System.Drawing.Size(1147, 313);
            this.splitGrid.SplitterDistance = 45;
            this.splitGrid.TabIndex = 6;
            // 
            // btnChangeEducationProgram
            // 
            this.btnChangeEducationProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeEducationProgram.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangeEducationProgram.BackgroundImage")));
            this.btnChangeEducationProgram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeEducationProgram.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnChangeEducationProgram.FlatAppearance.BorderSize = 0;
            this.btnChangeEducationProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeEducationProgram.Location = new System.Drawing.Point(802, 11);
            this.btnChangeEducationProgram.Name = "btnChangeEducationProgram";
            this.btnChangeEducationProgram.Size = new System.Drawing.Size(326, 23);
            this.btnChangeEducationProgram.TabIndex = 24;
            this.btnChangeEducationProgram.Text = "Перенос студентов в другой учебный поток";
            this.btnChangeEducationProgram.UseVisualStyleBackColor = true;
            this.btnChangeEducationProgram.Click += new System.EventHandler(this.btnChangeEducationProgram_Click);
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
            this.exportToolbar.Location = new System.Drawing.Point(3, 3);
            this.exportToolbar.MaximumSize = new System.Drawing.Size(0, 42);
            this.exportToolbar.MinimumSize = new System.Drawing.Size(0, 42);
            this.exportToolbar.Name = "exportToolbar";
            this.exportToolbar.PrintVisible = false;
            this.exportToolbar.Size = new System.Drawing.Size(42, 42);
            this.exportToolbar.TabIndex = 23;
            this.exportToolbar.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO,
            this.colEducationProgramFormNumberTwoLocalDetailStudentPosition,
            this.colEducationProgramFormNumberTwoLocalDetailCode,
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName,
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin,
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd,
            this.colEducationProgramFormNumberTwoLocalDetailIsDeleted,
            this.colEducationProgramFormNumberTwoLocalDetailEmpty});
            this.dgvItems.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItems.EnableHeadersVisualStyles = false;
            this.dgvItems.Location = new System.Drawing.Point(0, 0);
            this.dgvItems.Name = "dgvItems";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItems.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(1147, 264);
            this.dgvItems.TabIndex = 5;
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // colEducationProgramFormNumberTwoLocalDetailStudentFIO
            // 
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO.DataPropertyName = "StudentFIO";
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO.HeaderText = "Сотрудник";
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO.Name = "colEducationProgramFormNumberTwoLocalDetailStudentFIO";
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO.ReadOnly = true;
            this.colEducationProgramFormNumberTwoLocalDetailStudentFIO.Width = 200;
            // 
            // colEducationProgramFormNumberTwoLocalDetailStudentPosition
            // 
            this.colEducationProgramFormNumberTwoLocalDetailStudentPosition.DataPropertyName = "StudentPosition";
            this.colEducationProgramFormNumberTwoLocalDetailStudentPosition.HeaderText = "Должность";
            this.colEducationProgramFormNumberTwoLocalDetailStudentPosition.Name = "colEducationProgramFormNumberTwoLocalDetailStudentPosition";
            this.colEducationProgramFormNumberTwoLocalDetailStudentPosition.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalDetailCode
            // 
            this.colEducationProgramFormNumberTwoLocalDetailCode.DataPropertyName = "Code";
            this.colEducationProgramFormNumberTwoLocalDetailCode.HeaderText = "Шифр";
            this.colEducationProgramFormNumberTwoLocalDetailCode.Name = "colEducationProgramFormNumberTwoLocalDetailCode";
            this.colEducationProgramFormNumberTwoLocalDetailCode.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoLocalDetailOrganizationFullName
            // 
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName.DataPropertyName = "OrganizationFullName";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName.HeaderText = "Учебное заведение";
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName.Name = "colEducationProgramFormNumberTwoLocalDetailOrganizationFullName";
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName.ReadOnly = true;
            this.colEducationProgramFormNumberTwoLocalDetailOrganizationFullName.Width = 200;
            // 
            // colEducationProgramFormNumberTwoLocalDetailDateBegin
            // 
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.DataPropertyName = "DateBegin";
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.HeaderText = "Дата начала очного этапа";
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.Name = "colEducationProgramFormNumberTwoLocalDetailDateBegin";
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.ReadOnly = true;
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.ShowCheckBox = false;
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.UseDetailedTime = false;
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.UseTime = false;
            this.colEducationProgramFormNumberTwoLocalDetailDateBegin.Width = 200;
            // 
            // colEducationProgramFormNumberTwoLocalDetailDateEnd
            // 
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.DataPropertyName = "DateEnd";
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.HeaderText = "Дата окончания очного этапа";
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.Name = "colEducationProgramFormNumberTwoLocalDetailDateEnd";
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.ReadOnly = true;
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.ShowCheckBox = false;
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.UseDetailedTime = false;
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.UseTime = false;
            this.colEducationProgramFormNumberTwoLocalDetailDateEnd.Width = 200;
            // 
            // colEducationProgramFormNumberTwoLocalDetailIsDeleted
            // 
            this.colEducationProgramFormNumberTwoLocalDetailIsDeleted.DataPropertyName = "IsDeleted";
            this.colEducationProgramFormNumberTwoLocalDetailIsDeleted.HeaderText = "Удалить";
            this.colEducationProgramFormNumberTwoLocalDetailIsDeleted.Name = "colEducationProgramFormNumberTwoLocalDetailIsDeleted";
            // 
            // colEducationProgramFormNumberTwoLocalDetailEmpty
            // 
            this.colEducationProgramFormNumberTwoLocalDetailEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramFormNumberTwoLocalDetailEmpty.HeaderText = "";
            this.colEducationProgramFormNumberTwoLocalDetailEmpty.Name = "colEducationProgramFormNumberTwoLocalDetailEmpty";
            this.colEducationProgramFormNumberTwoLocalDetailEmpty.ReadOnly = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(87, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(44, 13);
            this.lblStatus.TabIndex = 21;
            this.lblStatus.Text = "Статус:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(137, 13);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(132, 21);
            this.cmbStatus.TabIndex = 22;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsLocal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvItemsLocal.DataSourceName = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsLocal.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvItemsLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsLocal.EnableHeadersVisualStyles = false;
            this.dgvItemsLocal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsLocal.Name = "dgvItemsLocal";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsLocal.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsLocal.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvItemsLocal.Size = new System.Drawing.Size(1153, 25);
            this.dgvItemsLocal.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(1056, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(975, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FRMEducationProgramFormNumberTwoLocalShortJournalAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1155, 567);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.vchkIsDeleted);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramFormNumberTwoLocalShortJournalAdvancedCard";
            this.Text = "Карточка оперативной заявки организации";
            this.Controls.SetChildIndex(this.vchkIsDeleted, 0);
            this.Controls.SetChildIndex(this.splitMain, 0);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.splitHeader.Panel2.ResumeLayout(false);
            this.splitHeader.Panel2.PerformLayout();
            this.splitHeader.ResumeLayout(false);
            this.splitBottom.Panel1.ResumeLayout(false);
            this.splitBottom.Panel2.ResumeLayout(false);
            this.splitBottom.ResumeLayout(false);
            this.splitLocal.Panel1.ResumeLayout(false);
            this.splitLocal.Panel2.ResumeLayout(false);
            this.splitLocal.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.splitGrid.Panel1.ResumeLayout(false);
            this.splitGrid.Panel1.PerformLayout();
            this.splitGrid.Panel2.ResumeLayout(false);
            this.splitGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsLocal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
