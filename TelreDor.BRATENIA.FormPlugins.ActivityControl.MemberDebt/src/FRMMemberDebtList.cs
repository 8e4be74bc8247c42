/*
 * Shows a read-only journal of organization debts. LoadData moves the main grid into the upper
 * split panel, presets two date filters and fills the status list. RefreshView then passes every
 * filter value to the data access object and rebuilds a one-row totals grid under the list. The
 * totals grid copies the main grid's columns, and the width and scroll handlers keep the two grids
 * lined up. Adding, editing, copying and deleting are refused, so rows can only be opened in a
 * member card dialog or gathered into a mailing card dialog. Both dialogs are opened through
 * parameter lists handed to the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Enums;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt
{
    /// <summary>
    /// Журнал задолжностей организаций. 
    /// </summary>
    [FormKey("Журнал задолженностей организаций")]
    public partial class FRMMemberDebtList : AdvancedJournalForm
    {
        public FRMMemberDebtList()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Hides the base property with new, so calls in this form get the typed object returned by
        /// GetDataAccess.
        /// </summary>
        private new DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        private int? FilterSRO
        {
            // The designer starts the lookup with a null SelectedValue, so with no company chosen
            // this yields null.
            get { return (int?)lluSRO.SelectedValue; }
        }

        private string FilterOrganization
        {
            get { return vtbOrganization.Text; }
        }

        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        private DateTime? FilterDecisionDateFrom
        {
            get { return ndtpDecisionDateFrom.NullableValue; }
        }

        private DateTime? FilterDecisionDateTo
        {
            get { return ndtpDecisionDateTo.NullableValue; }
        }

        private DateTime? FilterFeeDebtOnDate
        {
            get { return ndtpFeeDebtOnDate.NullableValue; }
        }

        private DateTime? FilterIncludePaymentsTo
        {
            get { return ndtpIncludePaymentsTo.NullableValue; }
        }

        private int? FilterStatus
        {
            // The status combo's ValueMember is NullableId, so "Все" gives null and the other two
            // entries give 2 or 4.
            get { return (int?)vkcbStatus.SelectedValue; }
        }
        #endregion

        #region Overrides

        public override void RefreshView()
        {
            // The load is skipped while the form is hidden, so no server call is made for an
            // invisible journal.
            if (!Visible)
                return;

            // Any exception from loading or building the summary is discarded without a message.
            try
            {
                ReloadDataSource(DataAccess.LoadMemberDebtByFilter(FilterSRO, FilterOrganization, FilterINN,
                     FilterDecisionDateFrom, FilterDecisionDateTo, FilterFeeDebtOnDate, FilterIncludePaymentsTo, FilterStatus));
                // Must run after ReloadDataSource, because CreateSummary totals the list that the
                // reload has just put in place.
                CreateSummary();
            }
            catch (Exception)
            {
            }
        }

        public override StateEntity CreateNew()
        {
            return new V_MemberDebt();
        }

        public override void LoadData()
        {
            // The designer leaves dgvItems at form level with Dock None. Moving it into Panel1 and
            // filling that panel puts it directly above the totals grid in Panel2.
            splitContainer1.Panel1.Controls.Add(dgvItems);
            dgvItems.Dock = DockStyle.Fill;

            DateTime endDeptDate;
            // Takes the first day of the current month and subtracts one day, which gives the last
            // day of the previous month. In January the result falls in the previous year.
            endDeptDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);

            ndtpFeeDebtOnDate.Value = endDeptDate;
            // Both pickers start unchecked in the designer, so checking them here marks these two
            // filters as set when the form opens.
            ndtpFeeDebtOnDate.Checked = true;

            ndtpIncludePaymentsTo.Value = endDeptDate;
            ndtpIncludePaymentsTo.Checked = true;

            // Id is not read here. NullableId is what FilterStatus returns, so "Все" passes no
            // status value.
            var debtStatus = new List<DictionaryProperty>
                        {
                            new DictionaryProperty {Id = 0, NullableId = null, Value = "Все"},
                            new DictionaryProperty {Id = 2, NullableId = 2, Value = "Член СРО"},
                            new DictionaryProperty {Id = 4, NullableId = 4, Value = "Исключен"}
                        };

            vkcbStatus.DataSource = debtStatus;
            vkcbStatus.DisplayMember = "Value";
            vkcbStatus.ValueMember = "NullableId";
            // The list always has three entries, so this always selects index 1, "Член СРО", and
            // the journal opens filtered to status 2.
            if (debtStatus.Count > 1)
                vkcbStatus.SelectedIndex = 1;

            // Runs last, after the filter controls and status list already hold their defaults.
            InitDataSource<V_MemberDebt>();
        }

        public override bool Save()
        {
           
            try
            {
                // Whatever TruncateDataSources returns is handed to SaveMemberDebtLists. Any
                // exception turns into a false result instead of propagating.
                DataAccess.SaveMemberDebtLists(TruncateDataSources<V_MemberDebt>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        public override bool Saveable(string dataSourceName)
        {
            // Returns false for every data source name, as the other permission overrides below
            // also do.
            return false;
        }

        #endregion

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

        /// <summary>
        /// Создает итоговую строку внизу журнала.
        /// </summary>
        private void CreateSummary()
        {
            // The totals grid's columns are cleared and rebuilt from dgvItems on every call, in
            // the same order. UpdateSummaryGridColumns relies on that order when it matches
            // columns by index.
            var mdList = GetCurrentList<V_MemberDebt>();
            if (mdList != null && mdList.Count > 0)
            {
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = ScrollBars.None;
                foreach (DataGridViewColumn col in dgvItems.Columns)
                {
                    var dgvColTotal = new DataGridViewTextBoxColumn();
                    dgvColTotal.Width = col.Width;
                    // The designer turns off AutoGenerateColumns on the totals grid. Copying the
                    // DataPropertyName is what binds each total cell to the same V_MemberDebt
                    // property as the column above it.
                    if (!string.IsNullOrEmpty(col.DataPropertyName))
                        dgvColTotal.DataPropertyName = col.DataPropertyName;
                    // Reuses the main column's cell style, so numeric totals get the same N0 or N1
                    // format and right alignment.
                    dgvColTotal.DefaultCellStyle = col.DefaultCellStyle;
                    dgvColTotal.ReadOnly = true;
                    dgvColTotal.Resizable = DataGridViewTriState.False;
                    dgvItemsTotal.Columns.Add(dgvColTotal);
                }
                // The single row puts "Итого:" in SROName, which the first column shows. When
                // vkcbPositiveDebt is checked, each money field sums only positive values. For
                // example, Debt values 100, -30 and null give 100 when checked and 70 when
                // unchecked, because LINQ Sum skips nulls. DebtMonth and InclusiveCount are always
                // summed over every row.
                var stmdList = new List<V_MemberDebt>();
                stmdList.Add(new V_MemberDebt()
                {
                    SROName = "Итого:",
                    Debt = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.Debt > 0) && p.Debt.HasValue).Sum(s => s.Debt) : mdList.Sum(s => s.Debt),
                    DebtMonth = mdList.Sum(s => s.DebtMonth),
                    DimensionSimple = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.DimensionSimple > 0) && p.DimensionSimple.HasValue).Sum(s => s.DimensionSimple) : mdList.Sum(s => s.DimensionSimple),
                    DimensionAdvanced = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.DimensionAdvanced > 0) && p.DimensionAdvanced.HasValue).Sum(s => s.DimensionAdvanced) : mdList.Sum(s => s.DimensionAdvanced),
                    DimensionGeneral = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.DimensionGeneral > 0) && p.DimensionGeneral.HasValue).Sum(s => s.DimensionGeneral) : mdList.Sum(s => s.DimensionGeneral),
                    DimensionAll = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.DimensionAll > 0) && p.DimensionAll.HasValue).Sum(s => s.DimensionAll) : mdList.Sum(s => s.DimensionAll),
                    SimpleMemberAmountFee = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.SimpleMemberAmountFee > 0) && p.SimpleMemberAmountFee.HasValue).Sum(s => s.SimpleMemberAmountFee) : mdList.Sum(s => s.SimpleMemberAmountFee),
                    AdvancedMemberAmountFee = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.AdvancedMemberAmountFee > 0) && p.AdvancedMemberAmountFee.HasValue).Sum(s => s.AdvancedMemberAmountFee) : mdList.Sum(s => s.AdvancedMemberAmountFee),
                    GeneralMemberAmountFee = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.GeneralMemberAmountFee > 0) && p.GeneralMemberAmountFee.HasValue).Sum(s => s.GeneralMemberAmountFee) : mdList.Sum(s => s.GeneralMemberAmountFee),
                    TotalMemberAmountFee = vkcbPositiveDebt.Checked ? mdList.Where(p => (p.TotalMemberAmountFee > 0) && p.TotalMemberAmountFee.HasValue).Sum(s => s.TotalMemberAmountFee) : mdList.Sum(s => s.TotalMemberAmountFee),
                    InclusiveCount = mdList.Sum(s => s.InclusiveCount)
                });
                dgvItemsTotal.DataSource = stmdList;
                dgvItemsTotal.Refresh();
            }
            else
            {
                // With an empty list the old columns stay, but their data source is cleared, so no
                // totals row is shown.
                dgvItemsTotal.DataSource = null;
            }
        }

        private void UpdateSummaryGridColumns()
        {
            // Does nothing until CreateSummary has built the columns. After that, index i in both
            // grids refers to the same column.
            if (dgvItemsTotal.Columns.Count > 0)
            {
                for (var i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }

        private void OperationGroupShow()
        {
            // Uses the first selected row. If no whole row is selected, it falls back to the row
            // of the first selected cell. With nothing selected, no dialog opens.
            V_MemberDebt memberDebt = null;
            if (dgvItems.SelectedRows.Count > 0)
            {
                memberDebt = (V_MemberDebt)dgvItems.GetRowItem(dgvItems.SelectedRows[0].Index); 
            }
            else if (dgvItems.SelectedCells.Count > 0)
            {
                memberDebt = (V_MemberDebt)dgvItems.GetRowItem(dgvItems.SelectedCells[0].RowIndex);
            }
            if (memberDebt == null)
                return;

            // Opens the member card in view mode on the "vcFinancialPassport" and
            // "tpFinDincipline" tabs. MemberFormId is passed twice, as "SROMemberFormId" and as
            // "Id".
            var paramList = new FormParameterList(new[] {
                                            new Parameter
                                                {
                                                    Name = "Action",
                                                    Value = ParameterActionEnum.ViewModel
                                                },
                                            new Parameter
                                                {
                                                    Name = "FormKey",
                                                    Value = "Информация о члене СРО"
                                                },
                                            new Parameter("FirstLevelTab", "vcFinancialPassport"),
                                            new Parameter("SecondLevelTab", "tpFinDincipline"),
                                            new Parameter("SROId", memberDebt.SROId),
                                            new Parameter("MemberFellowId", memberDebt.MemberFellowId),
                                            new Parameter("SROMemberFormId", memberDebt.MemberFormId),
                                            new Parameter("Id", memberDebt.MemberFormId) });
            // The dialog is modal, so the journal waits until the card is closed.
            ProvidePresenter().ShowDialog(paramList);
        }

        private void MassMailingShow()
        {
            // Only whole-row selections count here. Selected cells without a full row selected
            // leave the mailing dialog closed.
            if (dgvItems.SelectedRows.Count == 0)
                return;
            var selectedMemberDebts = new List<V_MemberDebt>();
            for (var i = 0; i < dgvItems.SelectedRows.Count; i++)
            {
                selectedMemberDebts.Add(dgvItems.SelectedRows[i].DataBoundItem as V_MemberDebt);
            }

            var paramList = new FormParameterList(new[] {
                                                  new Parameter
                                                      {
                                                          Name = "Action",
                                                          Value = ParameterActionEnum.New
                                                      },
                                                  new Parameter
                                                      {
                                                          Name = "FormKey",
                                                          Value = "Карточка рассылки"
                                                      },
                                                  new Parameter("SROId", selectedMemberDebts[0].SROId),
                                                  new Parameter("MailingHeader", "Рассылка по организациям, имеющим задолженности"),
                                                  new Parameter("MailingType", MailingTypes.EMail),
                                                  new Parameter("MemberDebtIds", SROMemberFormIds(selectedMemberDebts)) });

            ProvidePresenter().ShowDialog(paramList); 
        }

        /// <summary>
        /// Collects MemberFormId in selection order, without removing duplicates.
        /// </summary>
        private List<int> SROMemberFormIds(List<V_MemberDebt> memberDebts)
        {
            var ids = new List<Int32>();
            ids.AddRange(memberDebts.Select(s => s.MemberFormId).ToList());
            return ids;
        }

        #region Events

        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps column widths and visibility matched. The scroll offset is then copied again,
            // because a width change can move the main grid's scroll position.
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling is ignored, because the totals grid holds only one row.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
        }

        private void tbbOperationGroup_ButtonClick(object sender, EventArgs e)
        {
            OperationGroupShow();
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OperationGroupShow();
        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report index -1, and they have no bound item to colour.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            var member = dgvItems.Rows[e.RowIndex].DataBoundItem as V_MemberDebt;
            if (member != null)
            {
                if (member.DebtMonth != null)
                {
                    // Every cell in the row gets a colour from DebtMonth. Values in (0,2] give
                    // LightPink, (2,4] LightCoral, (4,6] IndianRed and above 6 Red. For example,
                    // 3.5 gives LightCoral and exactly 2 gives LightPink. Zero or a negative value
                    // restores the default colour, and null leaves the style unchanged.
                    if (member.DebtMonth > 0 && member.DebtMonth <= 2) e.CellStyle.BackColor = System.Drawing.Color.LightPink;
                    else if (member.DebtMonth > 2 && member.DebtMonth <= 4) e.CellStyle.BackColor = System.Drawing.Color.LightCoral;
                    else if (member.DebtMonth > 4 && member.DebtMonth <= 6) e.CellStyle.BackColor = System.Drawing.Color.IndianRed;
                    else if (member.DebtMonth > 6) e.CellStyle.BackColor = System.Drawing.Color.Red;
                    else e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
                }
            }
        }

        private void tbbMassMailing_ButtonClick(object sender, EventArgs e)
        {
            // Starts the mailing from the rows currently selected in the main grid.
            MassMailingShow();
        }
        #endregion
    }
}
