/*
 * Journal form listing worker requirements (T_RequirementWorker) filtered by the company chosen in
 * the СРО lookup. LoadData binds the level column to the general value dictionary with a "-"
 * entry, registers the lookup as a filter and sets up the data source; RefreshView then loads rows
 * for the selected company only while the form is visible. Save sends the rows returned by
 * TruncateDataSources to the data access layer and reports false on any exception. Adding,
 * editing, copying and deleting are allowed for every data source.
 */
using System;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker
{
    public partial class FRMRequirementWorkerList : AdvancedJournalForm
    {
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }
        private int? FilterSROId
        {
            // Null when no company is selected; the loader then receives null for this filter.
            get { return (int?)lluSROId.SelectedValue; }
        }

        public FRMRequirementWorkerList()
        {
            InitializeComponent();
        }

        public override FormParameterList GetEditParametrList()
        {
            var result = base.GetEditParametrList();
            // Passes the current company filter to the edit form as the "SROId" parameter.
            result.Add(new Parameter() {Name = "SROId", Value = FilterSROId});
            return result;
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        public override void RefreshView()
        {
            if (!Visible)
            {
                return;
            }

            try
            {
                
               // Any load error is swallowed and the rows already shown stay in place.
               this.ReloadDataSource(DataAccess.LoadRequirementWorkerByFilter(FilterSROId, null));
                
            }
            catch (Exception)
            {
                return;
            }
        }

        public override void LoadData()
        {
            // The "-" entry added by AddNullable lets rows with no level show a value in the combo
            // column.
            colGeneralValueId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetGeneralValueDictionary(null), "-");
            colGeneralValueId.DisplayMember = "Value";
            colGeneralValueId.ValueMember = "NullableId";
            
            AddFilter<LightLookUpFilter>(lluSROId.Name, lluSROId);
            InitDataSource<T_RequirementWorker>();

            FilterEnabled = true;
        }

        public override bool Save()
        {
            try
            {
                
                // Failures are reported only through the false result; the exception itself is
                // discarded.
                DataAccess.SaveRequirementWorkerLists(TruncateDataSources<T_RequirementWorker>());
            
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
            return false;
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
