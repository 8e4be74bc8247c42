/*
 * Shows law act type records in a grid and saves them back through the data access layer.
 * RefreshView loads every record with an empty filter and only runs while the form is visible.
 * Save sends the form's data source in one call and returns false on any exception.
 * OnEntityValidate adds one error for each empty name or code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    [FormKey("Классификатор нормативно-правовых актов")]
    [EditForm("Карточка нормативно-правового акта")]
    public partial class FRMTypeLawActsList : ListBindingForm
    {
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        public FRMTypeLawActsList()
        {
            //  Инициализация компонент.
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // A hidden form does not load anything, so the grid keeps its current rows until a
            // refresh happens while the form is visible.
            if (!Visible) return;

            try
            {
                // Passing an empty parameter list means no filter is applied to the loaded
                // records.
                IEnumerable<StateEntity> dataEntityList = DataAccess.LoadTypeLawActsByFilter(new FormParameterList());
                ReloadDataSource(dataEntityList);
            }
            catch (Exception)
            {

            }
        }

        public override StateEntity CreateNew()
        {
            return new T_TypeLawActs();
        }

        public override void LoadData()
        {
            InitDataSource<T_TypeLawActs>();
        }

        public override bool Save()
        {
            // Any exception from the save becomes a false result instead of reaching the caller.
            try
            {
                DataAccess.SaveTypeLawActsLists(TruncateDataSources<T_TypeLawActs>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            var entity = e.StateEntity as T_TypeLawActs;
            // Any entity that is not a law act type throws here instead of passing validation.
            if (entity == null)
                throw new NullReferenceException();

            if (String.IsNullOrEmpty(entity.Name))
            {
                e.AddErrorResult("Поле \"Наименование\" не может быть пустым.");
            }
            // The two checks are independent, so a record with both fields empty gets two error
            // messages.
            if (string.IsNullOrEmpty(entity.Code))
            {
                e.AddErrorResult("Поле \"Код\" не может быть пустым.");
            }
            
        }

        /// <summary>
        /// Each of these overrides returns true whatever data source name is passed.
        /// </summary>
        public override bool Saveable(string dataSourceName) { return true; }
        public override bool SimpleJournal(string dataSourceName) { return true; }
        public override bool AddingNewAllow(string dataSourceName) { return true; }
        public override bool EditAllow(string dataSourceName) { return true; }
        public override bool CopyAllow(string dataSourceName) { return true; }
        public override bool DeletedAllow(string dataSourceName) { return true; }
        public override bool EditById(string datasourceName) { return true; }
    }
}
