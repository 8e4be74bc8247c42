/*
 * Shows the education type reference as an editable journal of T_SYS_EducationType rows and writes
 * changes back through DataAccess. LoadData sets up the data source, RefreshView fills it from
 * LoadEducationTypeByFilter, and CreateNew supplies blank rows. OnEntityValidate rejects rows
 * whose Value is empty, and Save sends the added, updated and deleted rows in one call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.EducationTypeService;

namespace TelreDor.BRATENIA.FormPlugins.Reference.DicEducationType.EducationType
{
    [FormKey("Типы учебных заведений")]
    public partial class FRMEducationTypeList : AdvancedJournalForm
    {
        #region Доступ к данным

        private DataAccess DataAccess
        {
            // GetDataAccess is called on every access, so this form keeps no DataAccess instance
            // in a field of its own.
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        #region Конструтор

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMEducationTypeList()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределеные методы

        public override Boolean SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override Boolean AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override StateEntity CreateNew()
        {
            return new T_SYS_EducationType();
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);

            var educationType = e.StateEntity as T_SYS_EducationType;

            // A null or empty Value adds an error for that row, and e.Index supplies the row
            // number shown in the message.
            if (String.IsNullOrEmpty(educationType.Value))
                e.AddErrorResult(String.Format("В строке № {0} незаполнено поле", e.Index));
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public override void LoadData()
        {
            InitDataSource<T_SYS_EducationType>();
        }

        public override Boolean Save()
        {
            try
            {
                // Any exception from the save is caught and turned into a false return; if none is
                // thrown, the method returns true.
                DataAccess.SaveEducationTypeLists(GetAddedList<T_SYS_EducationType>(),
                    GetUpdatedList<T_SYS_EducationType>(), GetDeletedList<T_SYS_EducationType>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public override void RefreshView()
        {
            try
            {
                // If loading throws, the exception is caught before ReloadDataSource runs, so the
                // grid keeps the rows it already had.
                ReloadDataSource(DataAccess.LoadEducationTypeByFilter());
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
