/*
 * Shows a read-only journal of rows with a code and added and deleted counts, filtered by SRO,
 * organization text and INN. LoadData sets up the row type, and RefreshView, when the form is
 * visible, asks the data access layer for rows matching the current filter values and reloads the
 * grid with them. The permission overrides refuse saving, adding, editing, copying and deleting,
 * in line with the toolbar buttons hidden in the designer.
 */
using System;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    [FormKey("Кол-во добавленных и убранных видов работ с разбивкой по категориям")]
    public partial class FRMCategoryAddedServiceCountList : AdvancedJournalForm
    {
        private DataAccess DataAccess => this.GetDataAccess<DataAccess>();

        /// <summary>
        /// A cleared lookup gives a null SRO filter; otherwise the selected value is cast to int.
        /// </summary>
        private int? FilterSROId => lluSROId.SelectedValue == null ? (int?) null : (int?) lluSROId.SelectedValue;

        private string FilterOrganization => this.vtbOrganization.Text;

        private string FilterINN => this.vtbINN.Text;

        public FRMCategoryAddedServiceCountList()
        {
            InitializeComponent();
        }

        #region Factory methods
        public override void RefreshView()
        {
            // While the form is hidden, no data is loaded.
            if (!Visible)
                return;

            try
            {
                // The three filters are read at the moment of this call, so edits to the filter
                // fields take effect on the next refresh.
                ReloadDataSource(DataAccess.LoadCategoryAddedServiceCountByFilter(FilterSROId, FilterOrganization, FilterINN));
            }
            catch (Exception ex)
            {   
            }
        }

        /// <summary>
        /// Nothing built here is ever stored, since Save and Saveable both return false.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new V_CategoryAddedServiceCount();
        }

        public override void LoadData()
        {
            // Registers V_CategoryAddedServiceCount as the row type that RefreshView later fills.
            InitDataSource<V_CategoryAddedServiceCount>();
        }

        public override bool Save()
        {
            return false;
        }

        #endregion

        #region Control events

        public override void OnEntityValidate(TelreDor.UI.Core.Events.ValidateEventArgs e)
        {
        }

        #endregion

        #region Control permission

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
    }
}
