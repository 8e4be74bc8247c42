/*
 * Shows one journal record as a read-only card: header boxes bound to the record's properties, a
 * detail grid listing organizations with their student counts, and a one-row grid underneath
 * holding the total. After the base class loads data, CreateSummary builds the total grid's
 * columns as copies of the detail grid's columns and binds a single summed row to it. The two
 * scroll and width handlers then keep that row aligned under the detail columns. Every save, add,
 * edit, copy and delete hook returns false.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    using System.Linq;
    using UI.Core.Attributes;
    using UI.Core.Events;
    using UI.Core.Forms.WinForm;
    using WCFServer.DataContracts;
    using WCFServer.DataContracts.Base;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using UI.Core.Controls.Interfaces;

    /// <summary>
    /// Карточка учебного потока
    /// </summary>
    [FormKey("Карточка учебного потока")]
    public partial class FRMEducationProgramFormNumberTwoTotalJournalAdvancedCard : ParentBindingForm
    {
        /// <summary>
        /// Resolved through GetDataAccess on each access rather than stored in a field.
        /// </summary>
        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMEducationProgramFormNumberTwoTotalJournalAdvancedCard()
        {
            InitializeComponent();
        }

        #region Методы

        public override StateEntity CreateNew()
        {
            return new V_EducationProgramFormNumberTwoTotalJournal();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetEducationProgramFormNumberTwoTotalJournalById(id);
        }

        #endregion

        /// <summary>
        /// The data source name given here must match the one CreateSummary passes to
        /// GetCurrentList, or the summary finds no list.
        /// </summary>
        public override void InitBindings()
        {
            AddParentBinding("EducationProgramTypeFullName", vktbEducationProgramName);
            AddParentBinding("OrganizationFullName", vktbEducationOrganizationName);
            AddParentBinding("DateBegin", vkdtDateBegin);
            AddParentBinding("DateEnd", vkdtDateEnd);
            InitDataSource<V_EducationProgramFormNumberTwoTotalJournalDetail>(
                "EducationProgramFormNumberTwoTotalJournalDetail", dgvItems);
        }

        public override void LoadData()
        {
            base.LoadData();
            // Putting the caret at position 0 makes the box show the beginning of a long name
            // rather than some other part of it.
            if (!string.IsNullOrEmpty(vktbEducationProgramName.Text))
                vktbEducationProgramName.SelectionStart = 0;
            if (!string.IsNullOrEmpty(vktbEducationOrganizationName.Text))
                vktbEducationOrganizationName.SelectionStart = 0;
            // Must follow base.LoadData, because the detail list it sums is filled there.
            CreateSummary();
        }

        /// <summary>
        /// Makes one total column per detail column, in the same order, so that
        /// UpdateSummaryGridColumns can match them by index. Columns with no DataPropertyName, like
        /// the filler column, stay unbound and show blank. On a null or empty list only the
        /// DataSource is cleared, and columns from an earlier build remain.
        /// </summary>
        private void CreateSummary()
        {
            var items = GetCurrentList<V_EducationProgramFormNumberTwoTotalJournalDetail>("EducationProgramFormNumberTwoTotalJournalDetail");
            if (items != null && items.Count > 0)
            {
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = ScrollBars.None;
                foreach (DataGridViewColumn col in dgvItems.Columns)
                {
                    DataGridViewColumn column = new DataGridViewTextBoxColumn
                    {
                        Width = col.Width,
                        DefaultCellStyle = col.DefaultCellStyle,
                        ReadOnly = true,
                        Resizable = DataGridViewTriState.False
                    };
                    if (!string.IsNullOrEmpty(col.DataPropertyName))
                        column.DataPropertyName = col.DataPropertyName;
                    dgvItemsTotal.Columns.Add(column);
                }
                // Counts of 3, 5 and 2 give one row reading "Итого:" with 10, and an empty INN
                // cell.
                var item = new V_EducationProgramFormNumberTwoTotalJournalDetail { SROMemberFormName = "Итого:", StudentCount = items.Sum(s => s.StudentCount) };
                dgvItemsTotal.DataSource = new List<V_EducationProgramFormNumberTwoTotalJournalDetail> { item };
                dgvItemsTotal.Refresh();
            }
            else
            {
                dgvItemsTotal.DataSource = null;
            }
        }

        /// <summary>
        /// Does nothing until CreateSummary has added columns. After that it copies visibility and
        /// width pairwise by column index.
        /// </summary>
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

        public override void OnModifiedChange(StateEventArgs e)
        {
            var Name = e.Name;
        }

        /// <summary>
        /// Returning false here and in the hooks below keeps the card read-only for every data
        /// source.
        /// </summary>
        public override bool Save() { return false; }

        public override bool Saveable(string dataSourceName) { return false; }

        public override bool SimpleJournal(string dataSourceName) { return false; }

        public override bool AddingNewAllow(string dataSourceName) { return false; }

        public override bool EditAllow(string dataSourceName) { return false; }

        public override bool CopyAllow(string dataSourceName) { return false; }

        public override bool DeletedAllow(string dataSourceName) { return false; }

        /// <summary>
        /// Only horizontal scrolling is mirrored. The total grid has no scroll bars and a single
        /// row, so its offset is the only thing to follow.
        /// </summary>
        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
        }

        /// <summary>
        /// Resizing a column can change the detail grid's scroll offset, so the offset is copied
        /// again after the widths.
        /// </summary>
        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }
    }
}
