/*
 * A card form for one annual request from an organization. Its header fields are bound to the
 * parent entity, and its detail rows are filtered by status and summed in a one-row totals grid
 * beneath them. InitBindings fills the status combo, binds the header fields, registers the combo
 * as a filter and binds the detail grid. OnLoad then sets the status label and runs FilterDetails.
 * The same step runs again when the filter changes or a detail row's IsDeleted changes.
 * FilterDetails always applies FilterDetail first and then rebuilds the totals row from the rows
 * that remain. Scroll and column-width handlers keep the totals grid lined up under the detail
 * grid, and Save sends the parent entity through DataAccess and reloads it from the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Filters;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;


using TelreDor.WCFServer.DataContracts.Base;
using Interfaces = TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Events;
using TelreDor.Common;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    /// <summary>
    /// Карточка годовой заявки организации
    /// </summary>
    [FormKey("Карточка годовой заявки организации")]
    public class FRMEducationProgramFormNumberTwoTotalShortJournalAdvancedCard : ParentBindingForm
    {
        public FRMEducationProgramFormNumberTwoTotalShortJournalAdvancedCard()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data access object is fetched through GetDataAccess on every read rather than kept
        /// in a field.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Reads the NullableId of the selected status entry, so "Все" gives null, "Активные" gives
        /// 1 and "Удаленные" gives 2.
        /// </summary>
        private int? FilterStatusId { get { return (int?)cmbStatus.SelectedValue; } }

        #region отображение данных

        /// <summary>
        /// A new card starts from an empty parent entity; detail rows come only through the bound
        /// data source.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_EducationProgramFormNumberTwoTotal();
        }

        /// <summary>
        /// Loads the parent entity by id through DataAccess.
        /// </summary>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetEducationProgramFormNumberTwoTotalById(id);
        }

        public override void InitBindings()
        {
            // The "all" entry has Id 0 but a null NullableId, so FilterStatusId is null and
            // neither status check in FilterDetail matches; every row then passes.
            List<DictionaryProperty> statuses = new List<DictionaryProperty>()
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
            cmbStatus.DataSource = statuses;
            cmbStatus.DisplayMember = "Value";
            // Binding the value to NullableId rather than Id is what makes the "all" entry yield
            // null instead of 0.
            cmbStatus.ValueMember = "NullableId";
            // The form opens filtered to active rows only.
            cmbStatus.SelectedIndex = 1;

            AddParentBinding("OrganizationName", vtbOrganizationName);
            AddParentBinding("INN", vtbINN);
            // The submit date is bound through the CustomSubmitDate property into a read-only text
            // box, not a date picker.
            AddParentBinding("CustomSubmitDate", vktbSubmitDate);
            AddParentBinding("OfficialEmail", vtbOfficialEmail);
            AddParentBinding("ContactFIO", vtbContactFIO);
            AddParentBinding("ContactEmail", vtbContactEmail);
            AddParentBinding("ContactPhone", vtbContactPhone);
            AddParentBinding("ContactFax", vtbContactFax);
            AddParentBinding("IsDeleted", vchkIsDeleted);

            // The filter is registered under the combo's Name, and OnFilterValueChange matches on
            // that same name, so renaming the control changes both sides together.
            AddFilter<ComboBoxFilter>(cmbStatus.Name, cmbStatus, true, true);
            
            // This data source name must match the literal used in FilterDetails, CreateSummary
            // and OnModifiedChange, or those calls address a different list.
            InitDataSource<T_EducationProgramFormNumberTwoTotalDetail>(
                "T_EducationProgramFormNumberTwoTotalDetail", 
                dgvItems);
            
            FilterEnabled = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            T_EducationProgramFormNumberTwoTotal entity = GetParentEntity<T_EducationProgramFormNumberTwoTotal>();
            // A null IsDeleted is treated as active, the same as false.
            if (entity.IsDeleted.HasValue && entity.IsDeleted.Value)
            {
                lblCurrentStatus.Text = "Заявка удалена";
                lblCurrentStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblCurrentStatus.Text = "Заявка активна";
                lblCurrentStatus.ForeColor = System.Drawing.Color.Green;
            }

            // Runs after base.OnLoad so the initial "Активные" filter and its total are applied
            // before the user sees the grid.
            FilterDetails();
        }

        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);
            // Only the status combo re-filters; other filters pass through to the base handler
            // alone.
            if (e.FilterName == cmbStatus.Name)
                FilterDetails();
        }

        private void FilterDetails()
        {
            // Filtering has to come before CreateSummary, because the summary reads the filtered
            // list.
            Filter<T_EducationProgramFormNumberTwoTotalDetail>("T_EducationProgramFormNumberTwoTotalDetail",
                FilterDetail);
            CreateSummary();
        }

        /// <summary>
        /// Returns whether a detail row stays visible. With status 1, a row whose IsDeleted is true
        /// is hidden. With status 2, rows whose IsDeleted is false or null are hidden. With null,
        /// every row is kept.
        /// </summary>
        private bool FilterDetail(T_EducationProgramFormNumberTwoTotalDetail detail)
        {
            if (FilterStatusId == 1 && detail.IsDeleted == true)
                return false;
            if (FilterStatusId == 2 && detail.IsDeleted != true)
                return false;
            return true;
        }

        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case "OrganizationName":
                    break;
                case "INN":
                    break;
                case "SubmitDate":
                    break;
                case "OfficialEmail":
                    break;
                case "ContactFIO":
                    break;
                case "ContactEmail":
                    break;
                case "ContactPhone":
                    break;
                case "ContactFax":
                    break;
                case "IsDeleted":
                    break;
            }
            // Only an IsDeleted edit on a detail row re-filters. Ticking "Удалить" while viewing
            // active rows hides that row at once and lowers the total.
            switch(e.DataSourceName)
            {
                case "T_EducationProgramFormNumberTwoTotalDetail":
                    switch(e.Name)
                    {
                        case "IsDeleted":
                            FilterDetails();
                            break;
                    }
                    break;
            }
        }

        private void CreateSummary()
        {
            // Takes the rows left after FilterDetail, not the full list, so the total follows the
            // status filter.
            var details = GetFilteredCurrentList<T_EducationProgramFormNumberTwoTotalDetail>(
                "T_EducationProgramFormNumberTwoTotalDetail");
            if (details != null && details.Count > 0)
            {
                // The totals columns are rebuilt on every call as one column per detail column, in
                // the same order. UpdateSummaryGridColumns relies on that order to match columns
                // by index.
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = ScrollBars.None;
                foreach(DataGridViewColumn column in dgvItems.Columns)
                {
                    DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                    newColumn.Width = column.Width;
                    if (!string.IsNullOrEmpty(column.DataPropertyName))
                    {
                        // The date, deletion and organization columns get no data property, so
                        // they stay blank in the totals row. Other bound columns copy their
                        // property and style; for example, StudentCount keeps its right alignment.
                        // Columns with no data property, such as the filler column, stay unbound.
                        if (column.DataPropertyName.Equals("DateBegin"))
                            newColumn.DataPropertyName = null;
                        else if (column.DataPropertyName.Equals("DateEnd"))
                            newColumn.DataPropertyName = null;
                        else if (column.DataPropertyName.Equals("IsDeleted"))
                            newColumn.DataPropertyName = null;
                        else if (column.DataPropertyName.Equals("OrganizationFullName"))
                            newColumn.DataPropertyName = null;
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
                // The totals row reuses the detail type, putting "Итого:" in Code and the sum in
                // StudentCount. For example, filtered rows with 10, 5 and 7 students show 22.
                T_EducationProgramFormNumberTwoTotalDetail sumDetail = new T_EducationProgramFormNumberTwoTotalDetail()
                                                                           {
                                                                               Code = "Итого:",
                                                                               StudentCount = details.Sum(s=>s.StudentCount)
                                                                           };
                dgvItemsTotal.DataSource = new List<T_EducationProgramFormNumberTwoTotalDetail>()
                                               {
                                                   sumDetail
                                               };
                dgvItemsTotal.Refresh();
                // Returning here skips the clearing step below, which is reached only when the
                // filtered list is null or empty.
                return;
            }
            // On an empty list only the data source is cleared; the columns from the last rebuild
            // stay in place.
            dgvItemsTotal.DataSource = null;
        }

        private void UpdateSummaryGridColumns()
        {
            // Until CreateSummary has built columns there is nothing to align. The loop then
            // assumes both grids have the same column count, which the rebuild provides.
            if (dgvItemsTotal.Columns.Count > 0)
            {
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }
        #endregion

        /// <summary>
        /// Sends the parent entity to the data layer and reloads the form from the entity it
        /// returns. Any exception makes Save return false without rethrowing it.
        /// </summary>
        public override bool Save()
        {
            try
            {
                T_EducationProgramFormNumberTwoTotal parentEntity = GetParentEntity<T_EducationProgramFormNumberTwoTotal>();
                
                ReloadParentEntity(DataAccess.SaveEducationProgramFormNumberTwoTotalSoursable(parentEntity));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            // No validation rules are applied; an empty ValidateResult is returned for every
            // entity.
            return new ValidateResult();
        }

        /// <summary>
        /// Saving and editing are allowed for every data source, while adding, copying and deleting
        /// rows are refused below, so rows are marked deleted only through the IsDeleted checkbox.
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

        #region сервисные функции
        /// <summary>
        /// When SaveChanged returns Cancel the form stays open; any other answer closes it with
        /// DialogResult.Yes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveChanged(false) == DialogResult.Cancel)
                return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The totals grid has its scrollbars turned off in CreateSummary, so it follows the detail
        /// grid's horizontal offset instead.
        /// </summary>
        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            if(e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        /// <summary>
        /// A width change alters the scrollable extent, so the widths are copied first and the
        /// offset is synced after them.
        /// </summary>
        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }
        #endregion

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
        /// Holds designer components that Dispose releases when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VKTextBox vtbOrganizationName;
        private System.Windows.Forms.Label lblOrganizationName;
        private VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private System.Windows.Forms.Label lblSubmitDate;
        private VKTextBox vtbOfficialEmail;
        private System.Windows.Forms.Label lblOfficialEmail;
        private VKTextBox vtbContactFIO;
        private System.Windows.Forms.Label lblContactFIO;
        private VKTextBox vtbContactEmail;
        private System.Windows.Forms.Label lblContactEmail;
        private VKTextBox vtbContactPhone;
        private System.Windows.Forms.Label lblContactPhone;
        private VKTextBox vtbContactFax;
        private System.Windows.Forms.Label lblContactFax;
        private VKCheckBox vchkIsDeleted;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitHeader;
        private System.Windows.Forms.SplitContainer splitTotal;
        private CoreDataGridView dgvItemsTotal;
        private System.Windows.Forms.GroupBox gbDetail;
        private CoreDataGridView dgvItems;
        private System.Windows.Forms.SplitContainer splitBottom;
        private BaseButton btnCancel;
        private BaseButton btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalDetailCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalDetailOrganizationFullName;
        private CalendarColumn colEducationProgramFormNumberTwoTotalDetailDateBegin;
        private CalendarColumn colEducationProgramFormNumberTwoTotalDetailDateEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalDetailStudentCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEducationProgramFormNumberTwoTotalDetailIsDeleted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramFormNumberTwoTotalDetailEmpty;
        private VKComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.SplitContainer splitGrid;
        private VKTextBox vktbSubmitDate;
        private CommonToolbar exportToolbar;

        /// <summary>
        /// Builds the layout as nested split panels. The header fields sit on top. Below them is
        /// the detail group with the toolbar and status filter above dgvItems. The one-row totals
        /// grid sits in a fixed bottom panel, with OK and Cancel under it. The grid scroll,
        /// column-width and button click handlers are wired here.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMEducationProgramFormNumberTwoTotalShortJournalAdvancedCard));
            this.vtbOrganizationName = new VKTextBox();
            this.lblOrganizationName = new System.Windows.Forms.Label();
            this.vtbINN = new VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.lblSubmitDate = new System.Windows.Forms.Label();
            this.vtbOfficialEmail = new VKTextBox();
            this.lblOfficialEmail = new System.Windows.Forms.Label();
            this.vtbContactFIO = new VKTextBox();
            this.lblContactFIO = new System.Windows.Forms.Label();
            this.vtbContactEmail = new VKTextBox();
            this.lblContactEmail = new System.Windows.Forms.Label();
            this.vtbContactPhone = new VKTextBox();
            this.lblContactPhone = new System.Windows.Forms.Label();
            this.vtbContactFax = new VKTextBox();
            this.lblContactFax = new System.Windows.Forms.Label();
            this.vchkIsDeleted = new VKCheckBox();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.splitHeader = new System.Windows.Forms.SplitContainer();
            this.vktbSubmitDate = new VKTextBox();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.splitBottom = new System.Windows.Forms.SplitContainer();
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.splitGrid = new System.Windows.Forms.SplitContainer();
            this.exportToolbar = new CommonToolbar();
            this.dgvItems = new CoreDataGridView();
            this.colEducationProgramFormNumberTwoTotalDetailCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin = new CalendarColumn();
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd = new CalendarColumn();
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramFormNumberTwoTotalDetailIsDeleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramFormNumberTwoTotalDetailEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new VKComboBox();
            this.dgvItemsTotal = new CoreDataGridView();
            this.btnCancel = new BaseButton();
            this.btnOK = new BaseButton();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitHeader.Panel2.SuspendLayout();
            this.splitHeader.SuspendLayout();
            this.splitBottom.Panel1.SuspendLayout();
            this.splitBottom.Panel2.SuspendLayout();
            this.splitBottom.SuspendLayout();
            this.splitTotal.Panel1.SuspendLayout();
            this.splitTotal.Panel2.SuspendLayout();
            this.splitTotal.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.splitGrid.Panel1.SuspendLayout();
            this.splitGrid.Panel2.SuspendLayout();
            this.splitGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).BeginInit();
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
            this.vtbOfficialEmail.Size = new System.Drawing.Size(230, 20);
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
            this.vtbContactEmail.Size = new System.Drawing.Size(230, 20);
            this.vtbContactEmail.TabIndex = 14;
            // 
            // lblContactEmail
            // 
            this.lblContactEmail.AutoSize = true;
            this.lblContactEmail.Location = new System.Drawing.Point(636, 67);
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
            this.vtbContactFax.Size = new System.Drawing.Size(230, 20);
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
            this.splitMain.Size = new System.Drawing.Size(1038, 514);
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
            this.splitHeader.Size = new System.Drawing.Size(1038, 117);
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
            this.vktbSubmitDate.TabIndex = 24;
            this.vktbSubmitDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentStatus.AutoSize = true;
            this.lblCurrentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCurrentStatus.Location = new System.Drawing.Point(844, 10);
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
            this.splitBottom.Panel1.Controls.Add(this.splitTotal);
            this.splitBottom.Panel2.Controls.Add(this.btnCancel);
            this.splitBottom.Panel2.Controls.Add(this.btnOK);
            this.splitBottom.Size = new System.Drawing.Size(1038, 393);
            this.splitBottom.SplitterDistance = 361;
            this.splitBottom.TabIndex = 1;
            // 
            // splitTotal
            // 
            this.splitTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTotal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTotal.Location = new System.Drawing.Point(0, 0);
            this.splitTotal.Name = "splitTotal";
            this.splitTotal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitTotal.Panel1.Controls.Add(this.gbDetail);
            this.splitTotal.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitTotal.Size = new System.Drawing.Size(1038, 361);
            this.splitTotal.SplitterDistance = 332;
            this.splitTotal.TabIndex = 0;
            // 
            // gbDetail
            // 
            this.gbDetail.Controls.Add(this.splitGrid);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 0);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(1038, 332);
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
            this.splitGrid.Panel1.Controls.Add(this.exportToolbar);
            this.splitGrid.Panel1.Controls.Add(this.lblStatus);
            this.splitGrid.Panel1.Controls.Add(this.cmbStatus);
            this.splitGrid.Panel2.Controls.Add(this.dgvItems);
            this.splitGrid.Size = new System.Drawing.Size(1032, 313);
            this.splitGrid.SplitterDistance = 45;
            this.splitGrid.TabIndex = 6;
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
            this.colEducationProgramFormNumberTwoTotalDetailCode,
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName,
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin,
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd,
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount,
            this.colEducationProgramFormNumberTwoTotalDetailIsDeleted,
            this.colEducationProgramFormNumberTwoTotalDetailEmpty});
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
            this.dgvItems.Size = new System.Drawing.Size(1032, 264);
            this.dgvItems.TabIndex = 5;
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // colEducationProgramFormNumberTwoTotalDetailCode
            // 
            this.colEducationProgramFormNumberTwoTotalDetailCode.DataPropertyName = "Code";
            this.colEducationProgramFormNumberTwoTotalDetailCode.HeaderText = "Шифр";
            this.colEducationProgramFormNumberTwoTotalDetailCode.Name = "colEducationProgramFormNumberTwoTotalDetailCode";
            this.colEducationProgramFormNumberTwoTotalDetailCode.ReadOnly = true;
            // 
            // colEducationProgramFormNumberTwoTotalDetailOrganizationFullName
            // 
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName.DataPropertyName = "OrganizationFullName";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName.HeaderText = "Учебное заведение";
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName.Name = "colEducationProgramFormNumberTwoTotalDetailOrganizationFullName";
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalDetailOrganizationFullName.Width = 200;
            // 
            // colEducationProgramFormNumberTwoTotalDetailDateBegin
            // 
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.DataPropertyName = "DateBegin";
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.HeaderText = "Дата начала очного этапа";
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.Name = "colEducationProgramFormNumberTwoTotalDetailDateBegin";
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.ShowCheckBox = false;
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.UseDetailedTime = false;
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.UseTime = false;
            this.colEducationProgramFormNumberTwoTotalDetailDateBegin.Width = 200;
            // 
            // colEducationProgramFormNumberTwoTotalDetailDateEnd
            // 
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.DataPropertyName = "DateEnd";
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.HeaderText = "Дата окончания очного этапа";
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.MinimumWidth = 200;
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.Name = "colEducationProgramFormNumberTwoTotalDetailDateEnd";
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.ShowCheckBox = false;
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.UseDetailedTime = false;
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.UseTime = false;
            this.colEducationProgramFormNumberTwoTotalDetailDateEnd.Width = 200;
            // 
            // colEducationProgramFormNumberTwoTotalDetailStudentCount
            // 
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount.DataPropertyName = "StudentCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount.HeaderText = "Кол-во студентов";
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount.MinimumWidth = 150;
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount.Name = "colEducationProgramFormNumberTwoTotalDetailStudentCount";
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount.ReadOnly = true;
            this.colEducationProgramFormNumberTwoTotalDetailStudentCount.Width = 150;
            // 
            // colEducationProgramFormNumberTwoTotalDetailIsDeleted
            // 
            this.colEducationProgramFormNumberTwoTotalDetailIsDeleted.DataPropertyName = "IsDeleted";
            this.colEducationProgramFormNumberTwoTotalDetailIsDeleted.HeaderText = "Удалить";
            this.colEducationProgramFormNumberTwoTotalDetailIsDeleted.Name = "colEducationProgramFormNumberTwoTotalDetailIsDeleted";
            // 
            // colEducationProgramFormNumberTwoTotalDetailEmpty
            // 
            this.colEducationProgramFormNumberTwoTotalDetailEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramFormNumberTwoTotalDetailEmpty.HeaderText = "";
            this.colEducationProgramFormNumberTwoTotalDetailEmpty.Name = "colEducationProgramFormNumberTwoTotalDetailEmpty";
            this.colEducationProgramFormNumberTwoTotalDetailEmpty.ReadOnly = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(83, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(44, 13);
            this.lblStatus.TabIndex = 21;
            this.lblStatus.Text = "Статус:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(133, 12);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(132, 21);
            this.cmbStatus.TabIndex = 22;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvItemsTotal.DataSourceName = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvItemsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsTotal.EnableHeadersVisualStyles = false;
            this.dgvItemsTotal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsTotal.Name = "dgvItemsTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsTotal.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvItemsTotal.Size = new System.Drawing.Size(1038, 25);
            this.dgvItemsTotal.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(960, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(879, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FRMEducationProgramFormNumberTwoTotalShortJournalAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1040, 567);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.vchkIsDeleted);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramFormNumberTwoTotalShortJournalAdvancedCard";
            this.Text = "Карточка годовой заявки организации";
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
            this.splitTotal.Panel1.ResumeLayout(false);
            this.splitTotal.Panel2.ResumeLayout(false);
            this.splitTotal.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.splitGrid.Panel1.ResumeLayout(false);
            this.splitGrid.Panel1.PerformLayout();
            this.splitGrid.Panel2.ResumeLayout(false);
            this.splitGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
