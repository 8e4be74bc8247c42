/*
 * Shows and edits insurance class program rows for the company picked in the lookup, with one data
 * source of T_InsuranceClassProgram. RefreshView fills that source from DataAccess using the
 * selected company id. New rows are seeded from the same filter and checked by OnEntityValidate.
 * Both Save overloads send the added, updated and deleted rows in one DataAccess call.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Exceptions;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.InsuranceClassProgram.InsuranceClassProgram
{
    [FormKeyAttribute("Классификатор страховых программ")]
    public partial class FRMInsuranceClassProgramList : ListBindingForm
    {
        public FRMInsuranceClassProgramList()
        {
            InitializeComponent();
        }

        #region НАСТРОЙКИ ФОРМЫ

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Start is today and end is tomorrow, so a new row already passes the date-order check.
        /// The company comes from the filter, which is 0 when nothing is selected, and validation
        /// rejects 0.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_InsuranceClassProgram
            {
                DateBegin = DateTime.Today,
                DateEnd = DateTime.Today.AddDays(1),
                InsuranceCompanyId = FilterCompany
            };
        }

        #endregion

        #region ЗАГРУЗКА ДАННЫХ

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public override void LoadData()
        {
            InitDataSource<T_InsuranceClassProgram>();
        }

        #endregion

        #region ВАЛИДАЦИЯ

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);

            var entity = e.StateEntity as T_InsuranceClassProgram;

            if (string.IsNullOrEmpty(entity.FullName))
            {
                e.AddErrorResult("Название пустое!");
            }

            // Only a start strictly later than the end fails, so a one-day period with equal dates
            // is accepted.
            if (entity.DateBegin > entity.DateEnd)
            {
                e.AddErrorResult("Дата начала больше даты окончания!");
            }

            // 0 is the value FilterCompany returns when no company is chosen in the lookup.
            if (entity.InsuranceCompanyId == 0)
            {
                e.AddErrorResult("Компаняни не задана");
            }
        }

        #endregion

        #region СОХРАНЕНИЕ ДАННЫХ

        public override bool Save()
        {
            try
            {
                // Any exception from the combined save is shown as an error message and reported
                // as false instead of being rethrown.
                DataAccess.SaveInsuranceClassProgramLists(GetAddedList<T_InsuranceClassProgram>(),
                    GetUpdatedList<T_InsuranceClassProgram>(), GetDeletedList<T_InsuranceClassProgram>());
            }
            catch (Exception ex)
            {
                ProvideMessageHelper().Error(String.Format("Ошибка сохранения {0}", ex.Message));
                return false;
            }

            return true;
        }

        public override bool Save(string dataSourceName)
        {
            try
            {
                DataAccess.SaveInsuranceClassProgramLists(GetAddedList<T_InsuranceClassProgram>(),
                    GetUpdatedList<T_InsuranceClassProgram>(), GetDeletedList<T_InsuranceClassProgram>());
            }
            catch (Exception ex)
            {

                ProvideMessageHelper().Error(String.Format("Ошибка сохранения {0}", ex.Message));
                return false;
            }

            return true;
        }

        #endregion

        #region ПЕРЕЗАГРУЗКА ВЬЮВЕРА

        public override void RefreshView()
        {
            // A hidden form skips the reload entirely and keeps its current rows.
            if (!Visible)
            {
                return;
            }

            try
            {
                // Only rows for the selected company are loaded. With no selection, the filter
                // value passed is 0.
                ReloadDataSource(DataAccess.LoadInsuranceClassProgramByFilter(FilterCompany));
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region ПРОПЕРТИ

        private int FilterCompany
        {
            // A null selection maps to 0. Otherwise the selected value is unboxed, so it must hold
            // an int.
            get { return (int)(lluCompany.SelectedValue ?? 0); }
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion
    }
}
