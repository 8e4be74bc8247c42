/*
 * Shows a read-only journal of V_MemberEntryServiceDifference rows with a one-row totals grid
 * under it. LoadData moves dgvItems into the upper panel of splitTotal and fills the two combo
 * boxes, with dgvItemsTotal sitting in the lower panel. RefreshView reads the current filter
 * controls into a FormParameterList, loads matching rows through DataAccess, binds them to the
 * main grid and then rebuilds the totals row. The scroll and column-width handlers keep the totals
 * grid aligned with the main grid. Every save, add, edit, copy and delete check returns false.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using System.Linq;
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    [FormKey("Изменение состава работ по сравнению с предыдущим СОД организаций")]
    public partial class FRMMemberEntryServiceDifferenceList : AdvancedJournalForm
    {
        #region Properties

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Casts the lookup's SelectedValue directly, so the result is null when nothing is
        /// selected.
        /// </summary>
        private int? FilterSROId
        {
            get { return (int?)lluSROId.SelectedValue; }
        }

        private string FilterOrganization
        {
            get { return vtbOrganization.Text; }
        }

        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        /// <summary>
        /// The combo's ValueMember is NullableId, so the "Все" entry produces null here and the
        /// other entries produce 1 or 2.
        /// </summary>
        private int? FilterMemberStatus
        {
            get { return (int?)cmbMemberStatus.SelectedValue; }
        }

        private int? FilterServiceChange
        {
            get { return (int?)cmbServiceChange.SelectedValue; }
        }

        /// <summary>
        /// Built anew on each read, so it always reflects the controls at the moment of the call;
        /// the parameter names are the keys the loader receives.
        /// </summary>
        private FormParameterList FilterParameters
        {
            get
            {
                var res = new FormParameterList(new List<Parameter>
                      {
                          new Parameter {Name = "SROId", Value = FilterSROId},
                          new Parameter {Name = "Organization", Value = FilterOrganization},
                          new Parameter {Name = "INN", Value = FilterINN},
                          new Parameter {Name = "MemberStatus", Value = FilterMemberStatus},
                          new Parameter {Name = "ServiceChange", Value = FilterServiceChange}
                      });

                return res;
            }
        }

        #endregion

        #region Constructors

        public FRMMemberEntryServiceDifferenceList()
        {
            InitializeComponent();
        }

        #endregion

        #region AdvancedJournalForm

        public override void RefreshView()
        {
            // Nothing happens while the form is hidden. Any exception from the load or from
            // CreateSummary is swallowed, so a failing load call leaves the previous rows and
            // totals on screen.
            if (Visible)
            {
                try
                {
                    ReloadDataSource(DataAccess.LoadMemberEntryServiceDifferenceByFilter(FilterParameters));
                    // Must run after ReloadDataSource, because CreateSummary reads the freshly
                    // bound list through GetCurrentList.
                    CreateSummary();
                }
                catch (Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// Rebuilds dgvItemsTotal as a single-row grid mirroring the main grid's columns, filled
        /// with averages, sums and the row count of the current list.
        /// </summary>
        private void CreateSummary()
        {
            List<V_MemberEntryServiceDifference> lst = GetCurrentList<V_MemberEntryServiceDifference>();

            if (lst != null && lst.Count > 0)
            {
                // Columns are recreated on every call, one per main-grid column in the same order,
                // so column index i matches in both grids; UpdateSummaryGridColumns relies on
                // this.
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = ScrollBars.None;

                foreach (DataGridViewColumn column in dgvItems.Columns)
                {
                    var totalColumn = new DataGridViewTextBoxColumn();
                    totalColumn.Width = column.Width;
                    // The four numeric columns are rebound to their *String properties, because
                    // the totals row puts text such as "2.00 (среднее)" in them. Other columns
                    // keep their binding, and a column without a DataPropertyName, such as the
                    // empty filler, gets null.
                    totalColumn.DataPropertyName = !String.IsNullOrEmpty(column.DataPropertyName)
                        ? (column.DataPropertyName.Equals("OldMemberFeeAmount")
                            ? "OldMemberFeeAmountString"
                            : (column.DataPropertyName.Equals("NewMemberFeeAmount")
                                ? "NewMemberFeeAmountString"
                                : (column.DataPropertyName.Equals("OldServiceCategoryCount")
                                    ? "OldServiceCategoryCountString"
                                    : (column.DataPropertyName.Equals("NewServiceCategoryCount")
                                        ? "NewServiceCategoryCountString"
                                        : column.DataPropertyName))))
                        : null;
                    totalColumn.DefaultCellStyle = column.DefaultCellStyle;
                    totalColumn.ReadOnly = true;
                    totalColumn.Resizable = DataGridViewTriState.False;
                    dgvItemsTotal.Columns.Add(totalColumn);
                }

                double oldServiceListCount = 0;
                double newServiceListCount = 0;
                double oldServiceCategoryCount = 0;
                double newServiceCategoryCount = 0;

                foreach (V_MemberEntryServiceDifference item in lst)
                {
                    // Counts space-separated tokens: "12 14 20" gives 3, while a null or empty
                    // list adds 0.
                    oldServiceListCount += (!String.IsNullOrEmpty(item.OldServiceList) ? item.OldServiceList.Split(' ').Length : 0);
                    newServiceListCount += (!String.IsNullOrEmpty(item.NewServiceList) ? item.NewServiceList.Split(' ').Length : 0);
                    oldServiceCategoryCount += item.OldServiceCategoryCount;
                    newServiceCategoryCount += item.NewServiceCategoryCount;                                     
                }

                // Example: two rows with OldServiceList "1 2 3" and "4" give oldServiceListCount
                // 4, shown as "2.00 (среднее)". The INN cell carries the row count, and the fee
                // columns show plain sums.
                var totalItem = new V_MemberEntryServiceDifference
                {
                    Organization = "Итого:",
                    INN = lst.Count.ToString(),
                    OldServiceList = string.Format("{0:N2} (среднее)", lst.Count > 0 ? oldServiceListCount/lst.Count: 0),
                    NewServiceList = string.Format("{0:N2} (среднее)", lst.Count > 0 ? newServiceListCount/lst.Count : 0),
                    OldServiceCategoryCountString = string.Format("{0:N2} (среднее)", lst.Count > 0 ? oldServiceCategoryCount/lst.Count : 0),
                    NewServiceCategoryCountString = string.Format("{0:N2} (среднее)", lst.Count > 0 ? newServiceCategoryCount/lst.Count : 0),
                    OldMemberFeeAmountString = string.Format("{0} (сумма)", lst.Sum(s => s.OldMemberFeeAmount)),
                    NewMemberFeeAmountString = string.Format("{0} (сумма)", lst.Sum(s => s.NewMemberFeeAmount))
                };

                dgvItemsTotal.DataSource = new List<V_MemberEntryServiceDifference> { totalItem };

                dgvItemsTotal.Refresh();
            }
            else
                dgvItemsTotal.DataSource = null;
        }
        #region Summary

        /// <summary>
        /// Обновить видимость и ширину колонок итогов в соответствии с колонками в основном гриде
        /// </summary>
        private void UpdateSummaryGridColumns()
        {
            // Before the first CreateSummary the totals grid has no columns, so this guard skips
            // syncing. The loop indexes both grids by the main grid's column count.
            if (dgvItemsTotal.Columns.Count > 0)
            {
                //Меняем размерность колонок, синхронизируем с колонками в основном гриде
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns an empty entity.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new V_MemberEntryServiceDifference();
        }

        public override void LoadData()
        {
            // Putting dgvItems in Panel1 and docking it to fill places it above the totals grid,
            // which sits in Panel2. Panel2 is the fixed panel, so resizing the form resizes only
            // the main grid.
            splitTotal.Panel1.Controls.Add(dgvItems);
            dgvItems.Dock = DockStyle.Fill;

            //Инициализируем комбо статуса членства организации
            var memberStatusList = new List<DictionaryProperty>
            {
               new DictionaryProperty {Id = 0, NullableId = null, Value = "Все"},
               new DictionaryProperty
               {
                   Id = 1,
                   NullableId = 1,
                   Value = "Член СРО"
               },
               new DictionaryProperty
               {
                   Id = 2,
                   NullableId = 2,
                   Value = "Исключен"
               }
            };

            cmbMemberStatus.DataSource = memberStatusList;
            cmbMemberStatus.DisplayMember = "Value";
            cmbMemberStatus.ValueMember = "NullableId";
            // Index 1 preselects "Член СРО" (NullableId 1), so the first load shows members only.
            // cmbServiceChange is left at its default selection.
            cmbMemberStatus.SelectedIndex = 1;

            //Инициализируем комбо типов изменения состава работ в СОД
            var serviceChangeList = new List<DictionaryProperty>
            {
               new DictionaryProperty {Id = 0, NullableId = null, Value = EServiceDifferenceType.All.ToDescriptionString()},
               new DictionaryProperty
               {
                   Id = 1,
                   NullableId = (int) EServiceDifferenceType.Same,
                   Value = EServiceDifferenceType.Same.ToDescriptionString()
               },
               new DictionaryProperty
               {
                   Id = 2,
                   NullableId = (int) EServiceDifferenceType.Decrease,
                   Value = EServiceDifferenceType.Decrease.ToDescriptionString()
               },
               new DictionaryProperty
               {
                   Id = 3,
                   NullableId = (int) EServiceDifferenceType.Increase,
                   Value = EServiceDifferenceType.Increase.ToDescriptionString()
               },
               new DictionaryProperty
               {
                   Id = 4,
                   NullableId = (int) EServiceDifferenceType.Change,
                   Value = EServiceDifferenceType.Change.ToDescriptionString()
               }
            };

            cmbServiceChange.DataSource = serviceChangeList;
            cmbServiceChange.DisplayMember = "Value";
            cmbServiceChange.ValueMember = "NullableId";

            // Binds the grid's data source to the entity type; the actual rows arrive later
            // through RefreshView.
            InitDataSource<V_MemberEntryServiceDifference>();

        }

        /// <summary>
        /// Together with Saveable and the *Allow overrides below, this keeps the journal view-only.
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
            return true;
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

        #endregion

        #region EventHandlers

        /// <summary>
        /// Only horizontal scrolling is mirrored, because the totals grid has a single row and no
        /// scroll bars of its own.
        /// </summary>
        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        /// <summary>
        /// Resyncs widths and visibility first, then copies the offset, since a width change can
        /// move the main grid's horizontal position.
        /// </summary>
        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

        #endregion      
    }
}
