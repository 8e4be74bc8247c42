/*
 * Shows type building object records in a grid and saves them back through DataAccess. RefreshView
 * reloads the grid from LoadTypeBuildingObjectsByFilter, CreateNew supplies a blank
 * T_TypeBuildingObjects for new rows, and Save sends the result of TruncateDataSources to
 * SaveTypeBuildingObjectsLists. The permission overrides return fixed answers that ignore the data
 * source name.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    //Класификатор объекта выполнения работ

    [EditForm("Карточка схемы подряда объекта выполнения работ")]
    [FormKey("Классификатор объектов выполнения работ")]
    public partial class FRMTypeBuildingObjectsList : ListBindingForm
    {
        /// <summary>
        /// The expression body calls GetDataAccess on every access rather than keeping the result
        /// in a field.
        /// </summary>
        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMTypeBuildingObjectsList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // While the form is hidden nothing is loaded, so refreshes before it is shown cost no
            // data call.
            if (!Visible) 
                return;
            
            try
            {
                // An empty FormParameterList is passed, so no filter values are supplied.
                ReloadDataSource(DataAccess.LoadTypeBuildingObjectsByFilter(new FormParameterList()));
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_TypeBuildingObjects();
        }

        public override void LoadData()
        {
            InitDataSource<T_TypeBuildingObjects>();
        }

        public override bool Save()
        {
            try
            {
                DataAccess.SaveTypeBuildingObjectsLists(TruncateDataSources<T_TypeBuildingObjects>());
            }
            catch (Exception)
            {
                // Any exception becomes a false result, so callers learn of failure only through
                // the return value.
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

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            // Returns false for every data source name, unlike the other permission checks, which
            // all return true.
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
