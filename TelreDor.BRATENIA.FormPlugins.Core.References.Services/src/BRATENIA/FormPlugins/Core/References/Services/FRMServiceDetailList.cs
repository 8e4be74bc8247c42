/*
 * Lists service detail records in an editable grid whose columns bind to Code and FullName.
 * LoadData sets up the T_ServiceDetail source, RefreshView fills it from DataAccess, and CreateNew
 * supplies blank rows. Save hands the truncated data sources to DataAccess and reports success as
 * a bool. The permission overrides allow adding, editing, deleting and saving but not copying.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.LORREVIA.FormPlugins.Core.References.Services;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Services
{
    [FormKey("Детализация работ")]
    public partial class FRMServiceDetailList : ListBindingForm
    {
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public FRMServiceDetailList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // A hidden form skips the server load entirely.
            if (!this.Visible) return;

            try
            {
                // If the load throws, ReloadDataSource is not reached, so the data source is not
                // reloaded.
                ReloadDataSource(DataAccess.LoadServiceDetailByFilter());
            }
            catch (Exception)
            {
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_ServiceDetail();
        }

        public override void LoadData()
        {
            InitDataSource<T_ServiceDetail>();
        }

        public override bool Save()
        {
            try
            {
                // Any exception here becomes a false result instead of reaching the caller.
                DataAccess.SaveServiceDetailLists(TruncateDataSources<T_ServiceDetail>());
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
            // Copying is the only one of these permissions that this form refuses.
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
    }
}
