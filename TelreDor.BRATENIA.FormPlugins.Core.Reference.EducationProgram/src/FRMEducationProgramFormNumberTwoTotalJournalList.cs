/*
 * Shows a read-only journal of education program rows loaded through DataAccess with the filter
 * values read from the top-panel controls, plus a one-row totals grid under the main grid.
 * LoadData moves the main grid into the upper split panel, sets the default date range and fills
 * the request combo box. RefreshView then reloads rows and calls CreateSummary, which rebuilds the
 * totals grid's columns to mirror the main grid. The scroll and column-width handlers keep the two
 * grids lined up. The SRO selection also feeds the program type lookup's own filter.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    [EditForm("Карточка учебного потока")]
    [FormKey("Журнал годового плана ПК")]
    public partial class FRMEducationProgramFormNumberTwoTotalJournalList : AdvancedJournalForm
    {
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary> Фильтр по СРО </summary>
        private Int32? FilterSROId
        {
            get
            {
                return (Int32?)lluSROId.SelectedValue;
            }
        }
        /// <summary> Фильтр по типу программы ПК </summary>
        private List<Int32> FilterEducationProgramTypeIds
        {
            get
            {
                // Returns null rather than an empty list when nothing is selected, so the
                // parameter carries no ids at all in that case.
                if (lluEducationProgramTypeId.SelectedItems.Count > 0)
                {
                    List<Int32> ids = new List<Int32>();
                    foreach (LV_EducationProgramType item in lluEducationProgramTypeId.SelectedItems)
                    {
                        ids.Add(item.Id);
                    }
                    return ids;
                }
                return null;
            }
        }
        /// <summary> Фильтр по Учебному заведению </summary>
        private Int32? FilterEducationOrganizationId
        {
            get
            {
                return (Int32?)lluEducationOrganizationId.SelectedValue;
            }
        }
        /// <summary> Фильтр по Дате начала </summary>
        private DateTime? FilterDateBegin
        {
            get
            {
                return ndtpDateBegin.NullableValue;
            }
        }
        /// <summary> Фильтр по Дате окончания </summary>
        private DateTime? FilterDateEnd
        {
            get
            {
                return ndtpDateEnd.NullableValue;
            }
        }
        /// <summary> Фильтр по наличию заявки </summary>
        private Int32? FilterProgramCountTypeId
        {
            get
            {
                // ValueMember is NullableId, so the two request options give 1 or 2. The "Все"
                // entry sets no NullableId, so choosing it yields that property's default.
                return (Int32?)cmbProgramCountTypeId.SelectedValue;
            }
        }

        private FormParameterList FilterParameters
        {
            get
            {
                // Every filter is sent each time, including null values for controls left empty;
                // the names are the keys the loader receives.
                FormParameterList filter = new FormParameterList(new Parameter[] {
                    new Parameter(){Name="SROId", Value = FilterSROId},
                    new Parameter(){Name="EducationProgramTypeId", Value = FilterEducationProgramTypeIds},
                    new Parameter(){Name="EducationOrganizationId", Value = FilterEducationOrganizationId},
                    new Parameter(){Name="DateBegin", Value = FilterDateBegin},
                    new Parameter(){Name="DateEnd", Value = FilterDateEnd},
                    new Parameter(){Name="ProgramCountTypeId", Value = FilterProgramCountTypeId}
                });
                return filter;
            }
        }

        public FRMEducationProgramFormNumberTwoTotalJournalList() 
        {
            InitializeComponent();
        }
        
        public override void RefreshView()
        {
            // Skips loading while the form is hidden, so nothing is fetched until it is shown.
            if (!this.Visible)
                return;

            try
            {
                ReloadDataSource(DataAccess.LoadEducationProgramFormNumberTwoTotalJournalByFilter(FilterParameters));
                // Must follow ReloadDataSource, because CreateSummary reads the freshly loaded
                // current list.
                CreateSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recreates every totals column on each call from the main grid's columns, so both grids
        /// keep the same count and order. UpdateSummaryGridColumns relies on this when it matches
        /// columns by index.
        /// </summary>
        private void CreateSummary()
        {
            List<V_EducationProgramFormNumberTwoTotalJournal> list = GetCurrentList<V_EducationProgramFormNumberTwoTotalJournal>();

            if (list != null && list.Count > 0)
            {
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = ScrollBars.None;
                foreach (DataGridViewColumn item in dgvItems.Columns)
                {
                    DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                    newColumn.Width = item.Width;
                    if(!string.IsNullOrEmpty(item.DataPropertyName))
                    {
                        // The organization column stays unbound in the totals row, so that cell is
                        // blank.
                        if (item.DataPropertyName.Equals("OrganizationFullName"))
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else
                        {
                            newColumn.DataPropertyName = item.DataPropertyName;
                        }
                    }
                    newColumn.DefaultCellStyle = item.DefaultCellStyle;
                    newColumn.ReadOnly = true;
                    newColumn.Resizable = DataGridViewTriState.False;
                    dgvItemsTotal.Columns.Add(newColumn);
                }
                List<V_EducationProgramFormNumberTwoTotalJournal> summaryList = new List<V_EducationProgramFormNumberTwoTotalJournal>();
                // Only Code and StudentCount are filled, so the other bound cells show the new
                // object's defaults. For example, rows with StudentCount 3, 5 and 0 give a total
                // of 8.
                V_EducationProgramFormNumberTwoTotalJournal summary = new V_EducationProgramFormNumberTwoTotalJournal()
                {
                    Code = "Итого:",
                    StudentCount = list.Sum(s => s.StudentCount)
                };
                summaryList.Add(summary);
                dgvItemsTotal.DataSource = summaryList;
                dgvItemsTotal.Refresh();
            }
            else
            {
                // With no rows, only the data is cleared; the columns from an earlier summary
                // remain.
                dgvItemsTotal.DataSource = null;
            }
        }

        private void UpdateSummaryGridColumns()
        {
            // No columns exist until CreateSummary has run with data, so there is nothing to sync
            // before then.
            if (dgvItemsTotal.Columns.Count > 0)
            {
                // Indexes the totals grid with the main grid's column positions, which holds while
                // both were built by CreateSummary from the same column set.
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }

        public override void LoadData()
        {
            // The designer leaves dgvItems undocked outside the split. Moving it here and docking
            // it to Fill places it above Panel2, the fixed panel that holds the totals grid.
            splitTotal.Panel1.Controls.Add(dgvItems);
            dgvItems.Dock = DockStyle.Fill;
            DateTime cur = DateTime.Today;
            // November and December select the next year, and any earlier month selects the
            // current one. The range then runs from 1 January to 31 December of that year.
            Int32 nextYear = cur.Month > 10?cur.Year + 1:cur.Year;
            ndtpDateBegin.Value = new DateTime(nextYear, 1, 1);
            ndtpDateEnd.Value = new DateTime(nextYear, 12, 31);
            var programTypeFilter = new List<DictionaryProperty>{
                new DictionaryProperty{
                    Id = 0,
                    Value = "Все"
                },
                new DictionaryProperty{
                    Id = 1,
                    NullableId = 1,
                    Value = "На которые заявился хотя бы один студент"
                },
                new DictionaryProperty{
                    Id = 2,
                    NullableId = 2,
                    Value = "На которые нет заявок"
                }
            };

            // DisplayMember and ValueMember are set after DataSource, as strings that must match
            // the DictionaryProperty property names.
            cmbProgramCountTypeId.DataSource = programTypeFilter;
            cmbProgramCountTypeId.DisplayMember = "Value";
            cmbProgramCountTypeId.ValueMember = "NullableId";

            InitDataSource<V_EducationProgramFormNumberTwoTotalJournal>();
        }

        /// <summary>
        /// Together with the overrides that follow, this keeps the journal view-only. Saving,
        /// adding, copying and deleting are refused, while EditAllow and EditById return true.
        /// </summary>
        public override bool Save()
        {
            return false;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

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
                // Only horizontal scrolling is mirrored, so the totals cells stay under their
                // columns. The totals grid has no scroll bars of its own.
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // After a resize, widths and visibility are copied again and the offset is reapplied,
            // because a width change can shift the main grid's scroll position.
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // The program type lookup is filtered by the selected SRO, so its filter and selection
            // are cleared to avoid keeping a type from another SRO.
            lluEducationProgramTypeId.ClearFilter();
            lluEducationProgramTypeId.SelectItem(null);
        }

        private void lluEducationOrganizationId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                // Adds IsEducationalCenter = true to the organization lookup's query whenever the
                // event supplies a parameter list.
                e.FormParametrList.AddRange(new Parameter[] {new Parameter() {
                    Name = "IsEducationalCenter",
                    Value = true
                }});
            }
        }

        private void lluEducationProgramTypeId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                // Passes the current SRO, which may be null, into the program type lookup's query.
                // This ties that lookup to lluSROId.
                e.FormParametrList.AddRange(new Parameter[] {new Parameter() {
                    Name = "SROId",
                    Value = FilterSROId
                }});
            }
        }
    }
}
