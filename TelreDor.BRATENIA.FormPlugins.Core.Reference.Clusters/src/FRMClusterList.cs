/*
 * Editable WinForms grid of T_Cluster entities. LoadData registers the data source, RefreshView
 * fills it from DataAccess while the form is visible, and CreateNew supplies blank rows. Save
 * sends the accumulated list modifications back through DataAccess. Every permission override
 * returns true, so adding, editing, copying and deleting are allowed for any data source.
 */
using System;
using System.Windows.Forms;

using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.Clusters
{
    public partial class FRMClusterList : ListBindingForm
    {
        #region właŚciwości

        /// <summary>
        /// Obtained from the base form through GetDataAccess on each access; the form keeps no
        /// field for it.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        #endregion
        public FRMClusterList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // A hidden form skips the load, so data is fetched only while it is shown.
            if (!this.Visible)
                return;

            // Any load exception is swallowed, and ReloadDataSource is not reached, so the current
            // rows stay as they were.
            try
            {
                ReloadDataSource(DataAccess.LoadClusterByFilter());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Blank cluster used when the toolbar adds a row.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_Cluster();
        }

        public override void LoadData()
        {
            InitDataSource<T_Cluster>();
        }

        public override bool Save()
        {
            // Save returns false only when this call throws; otherwise it returns true whatever
            // SaveClusterLists returns.
            try
            {
                
                    // The modifications handed to the save come from
                    // TruncateDataSources<T_Cluster>.
                    DataAccess.SaveClusterLists(TruncateDataSources<T_Cluster>());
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
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }       

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
    }
}
