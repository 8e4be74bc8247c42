/*
 * Loads member-fee difference rows for the chosen SRO, period, organization, INN, membership
 * status and service-change kind, shows them in dgvItems, and puts a one-row totals grid
 * (dgvItemsTotal) under it in the fixed lower panel of splitTotal. LoadData must run first: it
 * moves dgvItems into the upper split panel, sets the filter defaults and binds the combo boxes.
 * RefreshView then reads the filters through FilterParameters, reloads the data and rebuilds the
 * totals row. The two grids share column order and width, and the scroll and column-width handlers
 * keep the totals grid lined up with the main one. Every save, add, edit, copy and delete override
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    /// <summary>
    /// Форма анализа изменений членских взносов
    /// </summary>
    [FormKey("Анализ изменений членских взносов")]
    public partial class FRMMemberFeeDifferenceList : AdvancedJournalForm
    {
        /// <summary>
        /// Fetched anew through GetDataAccess on every read; no instance is cached in the form.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        private LightLookUp lluSROId;

        private Label lblSROId;

        private VKDateTimePicker vdtpDateBegin;

        private Label lblDateBegin;

        private VKDateTimePicker vdtpDateEnd;

        private Label lblDateEnd;

        private VKTextBox vtbOrganization;

        private Label lblOrganization;

        private VKTextBox vtbINN;

        private Label lblINN;

        private VKComboBox cmbMemberStatus;
        private Label lblMemberStatus;

        private VKComboBox cmbServiceChange;
        private Label lblServiceChange;

        private int FilterSROId
        {
            get
            {
                // Unboxes SelectedValue to int, so a company must be selected. A null value throws
                // here, and RefreshView's empty catch then skips the reload.
                return (int)lluSROId.SelectedValue;
            }
        }

        private DateTime FilterDateBegin
        {
            get
            {
                    return vdtpDateBegin.Value;
            }
        }

        private DateTime FilterDateEnd
        {
            get
            {
                return vdtpDateEnd.Value;
            }
        }

        private string FilterOrganization
        {
            get
            {
                return vtbOrganization.Text;
            }
        }

        private string FilterINN
        {
            get
            {
                return vtbINN.Text;
            }
        }

        private int? FilterMemberStatus
        {
            get
            {
                // ValueMember is NullableId, so the "Все" item yields null and the others yield 1
                // or 2.
                return (int?) cmbMemberStatus.SelectedValue;
            }
        }

        private int? FilterServiceChange
        {
            get
            {
                return (int?)cmbServiceChange.SelectedValue;
            }
        }
        
        /// <summary>
        /// Built from the live control values on each read. The parameter names are the keys passed
        /// to LoadMemberFeeDifferenceByFilter.
        /// </summary>
        private FormParameterList FilterParameters
        {
            get
            {
                FormParameterList param = new FormParameterList(new Parameter[]
				{
					new Parameter { Name = "SROId", Value = FilterSROId },
                    new Parameter { Name = "Organization", Value = FilterOrganization },
                    new Parameter { Name = "INN", Value = FilterINN },
                    new Parameter { Name = "MemberStatus", Value = FilterMemberStatus },
                    new Parameter { Name = "ServiceChange", Value = FilterServiceChange },
                    new Parameter { Name = "DateBegin", Value = FilterDateBegin },
                    new Parameter { Name = "DateEnd", Value = FilterDateEnd }
				});
                return param;
            }
        }

        public FRMMemberFeeDifferenceList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // A hidden form is not reloaded.
            if (!Visible)
                return;
            // Any exception from loading or summarising is swallowed with no message. If the
            // failure is in CreateSummary, the main grid is already reloaded and the totals row is
            // stale.
            try
            {
                // The order matters: CreateSummary reads GetCurrentList, so it must run after
                // ReloadDataSource has replaced the list.
                ReloadDataSource(DataAccess.LoadMemberFeeDifferenceByFilter(FilterParameters));
                CreateSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the totals grid so it has one column per dgvItems column in the same order.
        /// UpdateSummaryGridColumns can then match columns by index.
        /// </summary>
        private void CreateSummary()
        {
            List<V_MemberFeeDifference> listDataSource = GetCurrentList<V_MemberFeeDifference>();
            if (listDataSource != null && listDataSource.Count > 0)
            {
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = ScrollBars.None;
                foreach (DataGridViewColumn col in dgvItems.Columns)
                {
                    DataGridViewTextBoxColumn newCol = new DataGridViewTextBoxColumn();
                    newCol.Width = col.Width;
                    // Numeric and boolean columns are bound to their *String counterparts so the
                    // totals cell can hold text such as "12.50 (среднее)". A column with no
                    // DataPropertyName, such as the empty filler column, stays unbound.
                    if (!String.IsNullOrEmpty(col.DataPropertyName))
                    {
                        if (col.DataPropertyName.Equals("BeginMemberFeeAmount"))
                            newCol.DataPropertyName = "BeginMemberFeeAmountString";
                        else if (col.DataPropertyName.Equals("EndMemberFeeAmount"))
                            newCol.DataPropertyName = "EndMemberFeeAmountString";
                        else if (col.DataPropertyName.Equals("BeginServiceCategoryCount"))
                            newCol.DataPropertyName = "BeginServiceCategoryCountString";
                        else if (col.DataPropertyName.Equals("EndServiceCategoryCount"))
                            newCol.DataPropertyName = "EndServiceCategoryCountString";
                        else if (col.DataPropertyName.Equals("MemberFeePeriodSum"))
                            newCol.DataPropertyName = "MemberFeePeriodSumString";
                        else if (col.DataPropertyName.Equals("IsExclude"))
                            newCol.DataPropertyName = "IsExcludeString";
                        else
                            newCol.DataPropertyName = col.DataPropertyName;
                    }
                    newCol.ReadOnly = true;
                    newCol.Resizable = DataGridViewTriState.False;
                    dgvItemsTotal.Columns.Add(newCol);
                }
                // Counts the months inclusively from the first row's DateBegin and DateEnd. For
                // example, 1 Jan to 31 Dec of one year gives 0*12 + 11 + 1 = 12. If DateEnd is not
                // after DateBegin, the count stays 1.
                int countMonth = 1;
                if (listDataSource.Count > 0)
                {
                    DateTime dateBegin = listDataSource[0].DateBegin;
                    DateTime dateEnd = listDataSource[0].DateEnd;
                    if (dateEnd > dateBegin)
                    {
                        int diffYears = dateEnd.Year - dateBegin.Year;
                        int diffMonths = dateEnd.Month - dateBegin.Month;
                        countMonth = diffYears * 12 + diffMonths + 1;
                    }
                }
                // The INN cell shows the row count. The period sum is divided by both the month
                // count and the row count: 3 rows totalling 36000 over 12 months give 36000/12/3 =
                // 1,000.00. The service-category counts are averaged as double, and the begin and
                // end fee amounts are plain sums. IsExcludeString is not set here.
                V_MemberFeeDifference total = new TelreDor.WCFServer.DataContracts.V_MemberFeeDifference
                {
                    Organization = "Итого:",
                    INN = listDataSource.Count.ToString(),
                    MemberFeePeriodSumString = String.Format("{0:N2} (среднее)", listDataSource.Sum(s => s.MemberFeePeriodSum) / countMonth / listDataSource.Count),
                    BeginServiceCategoryCountString = String.Format("{0:N2} (среднее)", listDataSource.Count > 0 ? listDataSource.Sum(s => s.BeginServiceCategoryCount) / (double)listDataSource.Count : 0),
                    EndServiceCategoryCountString = String.Format("{0:N2} (среднее)", listDataSource.Count > 0 ? listDataSource.Sum(s => s.EndServiceCategoryCount) / (double)listDataSource.Count : 0),
                    BeginMemberFeeAmountString = String.Format("{0} (сумма)", listDataSource.Sum(s => s.BeginMemberFeeAmount)),
                    EndMemberFeeAmountString = String.Format("{0} (сумма)", listDataSource.Sum(s => s.EndMemberFeeAmount))
                };
                // A single-item list makes the totals grid show exactly one row.
                dgvItemsTotal.DataSource = new List<V_MemberFeeDifference> { total };
                dgvItemsTotal.Refresh();
            }
            else
            {
                // With no rows the grid is unbound, but the columns from the last build remain.
                dgvItemsTotal.DataSource = null;
            }
        }

        /// <summary>
        /// Copies visibility and width by index. This relies on CreateSummary having made as many
        /// totals columns as dgvItems has, and it does nothing before the first summary exists.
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

        public override void LoadData()
        {
            // The designer leaves dgvItems undocked at a fixed position. Moving it into Panel1
            // with Fill stacks it above the fixed-height Panel2 that holds the totals grid.
            splitTotal.Panel1.Controls.Add(dgvItems);
            dgvItems.Dock = DockStyle.Fill;
            // The default period is the whole current calendar year.
            vdtpDateBegin.Value = new DateTime(DateTime.Today.Year, 1, 1);
            vdtpDateEnd.Value = new DateTime(DateTime.Today.Year, 12, 31);
            // "Все" carries a null NullableId. SelectedIndex 1 preselects "Член СРО", so the first
            // load shows current members.
            List<DictionaryProperty> statuses = new List<DictionaryProperty>
            {
                new DictionaryProperty {Id = 0, NullableId = null, Value = "Все"},
                new DictionaryProperty {Id = 1, NullableId = 1, Value = "Член СРО"},
                new DictionaryProperty {Id = 2, NullableId = 2, Value = "Исключен"},
            };
            cmbMemberStatus.DataSource = statuses;
            cmbMemberStatus.DisplayMember = "Value";
            cmbMemberStatus.ValueMember = "NullableId";
            cmbMemberStatus.SelectedIndex = 1;

            // The NullableId values 1–4 are paired with the EServiceDifferenceType descriptions,
            // and "All" maps to null. No SelectedIndex is set here.
            List<DictionaryProperty> serviceChanges = new List<DictionaryProperty>
            {
                new DictionaryProperty {Id = 0, NullableId = null, Value = EServiceDifferenceType.All.ToDescriptionString()},
                new DictionaryProperty {Id = 1, NullableId = 1, Value = EServiceDifferenceType.Increase.ToDescriptionString()},
                new DictionaryProperty {Id = 2, NullableId = 2, Value = EServiceDifferenceType.Decrease.ToDescriptionString()},
                new DictionaryProperty {Id = 3, NullableId = 3, Value = EServiceDifferenceType.Change.ToDescriptionString()},
                new DictionaryProperty {Id = 4, NullableId = 4, Value = EServiceDifferenceType.Same.ToDescriptionString()}
            };
            cmbServiceChange.DataSource = serviceChanges;
            cmbServiceChange.DisplayMember = "Value";
            cmbServiceChange.ValueMember = "NullableId";

            // Called after the combo boxes are bound, so their values are ready when data is first
            // requested.
            InitDataSource<V_MemberFeeDifference>();
        }

        /// <summary>
        /// Returning false here and in the Allow overrides makes the journal read-only.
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

        /// <summary>
        /// Only horizontal scrolling is mirrored. The totals grid has its scroll bars turned off
        /// and shows a single row.
        /// </summary>
        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this.dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        /// <summary>
        /// The width is copied first because resizing a column can change the main grid's scroll
        /// offset, and that new offset is then applied to the totals grid.
        /// </summary>
        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }
    }
}
