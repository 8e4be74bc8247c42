/*
 * A read-only journal of debt-relief records, filtered by the SRO lookup, the organization text
 * and the INN text from the designer controls. RefreshView passes those three filter values to
 * DataAccess and reloads the grid with the result. The toolbar button and a grid double-click both
 * run OperationGroupShow, which takes the selected record's ids and opens the member information
 * form as a dialog.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Events;


namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt
{
    [FormKey("Журнал организаций со списанной безнадежной задолженностью")]
    public partial class FRMMemberDebtReliefList : AdvancedJournalForm
    {
        /// <summary>
        /// Resolved through GetDataAccess on every access, not cached in a field.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        private int? FilterSROId
        {
            // When nothing is selected, SelectedValue is null and the cast gives null, so the SRO
            // filter is passed as null.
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

        public FRMMemberDebtReliefList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // A hidden form makes no server call; the grid is filled once the form is visible and
            // refreshed.
            if (!Visible)
            {
                return;
            }

            // A failure while loading is swallowed, so RefreshView returns without reporting an
            // error.
            try
            {
                ReloadDataSource(
                    DataAccess.LoadMemberDebtReliefByFilter(FilterSROId, FilterOrganization, FilterINN));
            }
            catch (Exception)
            {
            }
        }

        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            return new WCFServer.DataContracts.V_MemberDebtRelief();
        }

        public override void LoadData()
        {
            InitDataSource<WCFServer.DataContracts.V_MemberDebtRelief>();
        }

        public override bool Save()
        {
            try
            {
                // Any exception from the save call turns into a false result instead of
                // propagating.
                DataAccess.SaveMemberDebtReliefLists(TruncateDataSources<WCFServer.DataContracts.V_MemberDebtRelief>());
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
            // Together with the Allow overrides below, returning false keeps every data source
            // read-only and hides add, edit, copy and delete.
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

        private void OperationGroupShow()
        {
            WCFServer.DataContracts.V_MemberDebtRelief item = null;

            // Uses the first selected row; if only cells are selected, falls back to the row of
            // the first selected cell. With no selection, item stays null and nothing opens.
            if (dgvItems.SelectedRows.Count > 0)
            {
                item = (WCFServer.DataContracts.V_MemberDebtRelief)dgvItems.GetRowItem(dgvItems.SelectedRows[0].Index);
            }
            else if (dgvItems.SelectedCells.Count > 0)
            {
                item = (WCFServer.DataContracts.V_MemberDebtRelief)dgvItems.GetRowItem(dgvItems.SelectedCells[0].RowIndex);
            }

            if (item == null)
            {
                return;
            }

            // Opens the member form in edit mode on the finance-discipline tab of the financial
            // passport; SROMemberFormId and Id both carry the record's MemberFormId.
            var formParameters = new FormParameterList(new[]
            {
                new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                new Parameter { Name = "FormKey", Value = "Информация о члене СРО" },
                new Parameter("FirstLevelTab", "vcFinancialPassport"),
                new Parameter("SecondLevelTab", "tpFinDincipline"),
                new Parameter("SROId", item.SROId),
                new Parameter("MemberFellowId", item.MemberFellowId),
                new Parameter("SROMemberFormId", item.MemberFormId),
                new Parameter("Id", item.MemberFormId)
            });

            ProvidePresenter().ShowDialog(formParameters);
        }

        private void tbbOperationGroup_ButtonClick(object sender, EventArgs e)
        {
            OperationGroupShow();
        }

        /// <summary>
        /// The event's row index is ignored; the current selection decides which record opens.
        /// </summary>
        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OperationGroupShow();
        }

    }
}
