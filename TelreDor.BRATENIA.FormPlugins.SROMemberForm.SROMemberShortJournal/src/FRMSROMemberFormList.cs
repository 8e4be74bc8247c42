/*
 * Runs a journal of organisations (T_SROMemberForm), with a child grid of their activities
 * (T_SROMemberFormActivity) shown below it. LoadData has to run before the rest: it binds the
 * status and industrial-type lists, registers the two activity-date pickers as filters and creates
 * both data sources. RefreshView then reads every filter control at call time, packs the values
 * into named parameters and replaces the main source with the server result. Activity rows are
 * narrowed in memory by FilterActivity whenever an activity-date picker changes or the activity
 * source reloads. Save sends the truncated main source back through DataAccess.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal.Controllers;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal
{
    [EditForm("Краткая информация о компании")]
    [FormKey("Управление взаимоотношениями с организациями")]
    public partial class FRMSROMemberFormList : AdvancedJournalForm
    {
        /// <summary>
        /// Resolved through GetDataAccess on every use instead of being kept in a field.
        /// </summary>
        private DataAccess DataAccess => GetDataAccess<DataAccess>();
    

        #region Поля

        /// <summary>
        /// Each filter property reads its control when it is read, so RefreshView always sends what
        /// is on screen at that moment; text filters pass the raw Text, possibly an empty string.
        /// </summary>
        private string FilterDirector => vktbDirector.Text;

        private string FilterDirectorContacts => vktbDirectorContact.Text;

        private string FilterRepresenter => vktbRepresenter.Text;

        private string FilterRepresenterContacts => vktbRepresenterContact.Text;

        private string FilterINN => vktbINN.Text;

        /// <summary>
        /// The cast from object yields null when SelectedValue is null and unboxes a boxed int; a
        /// value of any other type throws InvalidCastException.
        /// </summary>
        private int? FilterInitiator => (int?) lluInitiator.SelectedValue;

        private int? FilterExecutor => (int?) lluExecutor.SelectedValue;

        private string FilterCompany => vktbCompany.Text;

        private int? FilterMemberStatus => ncbMemberStatus.NullableSelectedValue;

        private int? FilterSROCompany => (int?) lluSROCompany.SelectedValue;

        /// <summary>
        /// This pair serves two purposes: it is sent to the server as
        /// ActivityDateFrom/ActivityDateTo and it also drives the local FilterActivity check.
        /// </summary>
        private DateTime? FilterBeginDate => ndtpBeginDate.NullableValue;

        private DateTime? FilterEndDate => ndtpEndDate.NullableValue;

        private DateTime? FilterMessageDateFrom => ndpMessageDateFrom.NullableValue;

        private DateTime? FilterMessageDateTo => ndpMessageDateTo.NullableValue;
        #endregion

        public FRMSROMemberFormList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Тип будуего адаптера контента для EditPresenter
        /// </summary>
        protected override Type ContentAdapterType
        {
            get
            {
                return typeof(SROMemberFormListController);
            }
        }


        /// <summary>
        /// Текущий элемент
        /// </summary>
        private T_SROMemberForm CurrentMember => GetCurrentItem<T_SROMemberForm>();

        /// <summary>
        /// Инициализация параметров формы
        /// </summary>
        /// <param name="parameterList">Входные параметры формы</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Параметры для формы редактирования
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            var parameterList = base.GetEditParametrList();
            // Both values come from the current organisation row. Its Id goes out under the name
            // SROId, and the logged-in user's id goes out as Initiator.
            parameterList.Add(new Parameter("ShortName", GetCurrentItem<T_SROMemberForm>().ShortName));
            parameterList.Add(new Parameter("SROId", GetCurrentItem<T_SROMemberForm>().Id));
            parameterList.Add(new Parameter("Initiator", ProvidePresenter().ProvideSingleService<Common.UserContextService>().UserContext.UserId));
            return parameterList;
        }

        /// <summary>
        /// Редактирование по идентификатору
        /// </summary>
        public override bool EditById(string datasourceName)
        {
            // Only the activity source answers true here; every other name falls through to the
            // base behaviour.
            switch (datasourceName)
            {
                case "T_SROMemberFormActivity":
                    return true;
            }
            return base.EditById(datasourceName);
        }

        /// <summary>
        /// Загрузка данных и обновление вида формы после OnInitializeParams
        /// </summary>
        public override void RefreshView()
        {
            // While the form is hidden nothing loads, so a refresh made before the form is shown
            // has to be repeated once it is visible.
            if (!Visible)
            {
                return;
            }
            try
            {
                // Each filter goes out under a fixed name, and the whole list is what
                // LoadSROMemberFormByFilter receives, so renaming a key changes the query input.
                var filterParameters = new FormParameterList
                    {
                        new Parameter("T_Company", FilterCompany), 
                        new Parameter("StatusId", FilterMemberStatus),
                        new Parameter("SROId", FilterSROCompany), 
                        new Parameter("INN", FilterINN),
                        new Parameter("Director", FilterDirector),
                        new Parameter("DirectorContacts", FilterDirectorContacts),
                        new Parameter("Representative", FilterRepresenter),
                        new Parameter("RepresenterContacts", FilterRepresenterContacts),
                        new Parameter("Initiator", FilterInitiator),
                        new Parameter("Executor", FilterExecutor),
                        new Parameter("ActivityDateFrom", FilterBeginDate),
                        new Parameter("ActivityDateTo", FilterEndDate),
                        new Parameter("MessageDateFrom", FilterMessageDateFrom),
                        new Parameter("MessageDateTo", FilterMessageDateTo),
                    };

                // The server result replaces the main journal source as a whole.
                ReloadDataSource(DataAccess.LoadSROMemberFormByFilter(filterParameters));
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Загрузка данных и обновление вида формы после OnInitializeParams
        /// </summary>
        public override void RefreshView(string dataSourceName)
        {
            base.RefreshView(dataSourceName);
            // An empty name runs the full filtered reload above, after the base refresh; any other
            // name gets only the base refresh.
            switch (dataSourceName)
            {
                case "":
                    RefreshView();
                    break;
            }
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public override void LoadData()
        {
            // Binding ValueMember to NullableId is what makes
            // ncbMemberStatus.NullableSelectedValue, and so FilterMemberStatus, an int?.
            ncbMemberStatus.DataSource = DataAccess.GetEntryApplicationStatus();
            ncbMemberStatus.DisplayMember = "Value";
            ncbMemberStatus.ValueMember = "NullableId";

            // The grid column shows Value for the row whose NullableId matches the cell's
            // IndustrialTypeId; the list first goes through AddZero with "-".
            colSROMemberFormIndustrialType.DataSource = DictionaryPropertyHelper.AddZero(DataAccess.GetIndustrialTypes(), "-");
            colSROMemberFormIndustrialType.DisplayMember = "Value";
            colSROMemberFormIndustrialType.ValueMember = "NullableId";

            // The designer leaves UseTime false, so the time column only shows time once LoadData
            // has run.
            ColTimeAction.UseTime = true;

            // The pickers are registered under their control names, and OnFilterValueChange
            // compares FilterName against those same names.
            AddFilter<DateTimePickerFilter>(ndtpBeginDate.Name, ndtpBeginDate, true, true);
            AddFilter<DateTimePickerFilter>(ndtpEndDate.Name, ndtpEndDate, true, true);

            InitDataSource<T_SROMemberForm>();
            // The activity source is tied to dgvChildActivity and dataToolbar1 under
            // "T_SROMemberFormActivity". EditById, AddingNewAllow, OnReload and Filter all switch
            // on that name.
            InitDataSource<T_SROMemberFormActivity>(dgvChildActivity, dataToolbar1, "", "T_SROMemberFormActivity", "Карточка мероприятия");
            FilterEnabled = true;
        }

        /// <summary>
        /// Фильтр
        /// </summary>
        /// <param name="activity">Мероприятие</param>
        /// <returns>True если подходит, False иначе</returns>
        private bool FilterActivity(T_SROMemberFormActivity activity)
        {
            // Only calendar dates are compared and a null bound leaves that side open. For
            // example, with the range 10–20 May, an activity at 20 May 23:59 passes, while one on
            // 9 May fails here.
            if (FilterBeginDate != null && activity.DateAction.Date < FilterBeginDate.Value.Date)
            {
                return false;
            }
            if (FilterEndDate != null)
            {
                return activity.DateAction.Date <= FilterEndDate.Value.Date;
            }
            return true;
        }

        /// <summary>
        /// Изменилось значение фильтра
        /// </summary>
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);
            // Only the activity-date pickers re-filter activities locally; the other filters take
            // effect only through RefreshView.
            if (e.FilterName == ndtpBeginDate.Name || e.FilterName == ndtpEndDate.Name)
            {
                Filter<T_SROMemberFormActivity>("T_SROMemberFormActivity", FilterActivity);
            }
        }

        /// <summary>
        /// Произошла перезагрузка внутреннего источника данных.
        /// Вызывается один раз даже если reload производился на дочерних объектах источника данных.
        /// </summary>
        /// <param name="sourceName">Наименование внутреннего источника данных</param>
        public override void OnReload(string sourceName)
        {
            base.OnReload(sourceName);

            switch (sourceName)
            {
                case "T_SROMemberFormActivity":
                    // The date filter is applied again after each activity reload, so freshly
                    // loaded rows are narrowed by the same dates.
                    Filter<T_SROMemberFormActivity>("T_SROMemberFormActivity", FilterActivity);
                    break;
            }
        }

	    /// <summary>
        /// Сохранение данных на сервере.
        /// </summary>
        public override bool Save()
        {
            try
            {
                // The main source is truncated before being sent; any exception from the save
                // turns into a false result.
                DataAccess.SaveSROMemberFormLists(TruncateDataSources<T_SROMemberForm>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Вызывается для проверки наличия сравнений и пр.
        /// </summary>
        /// <param name="e">Параметры события ValidateEventArgs</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <summary>
        /// Возможно сохранение данных
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Отображать только простой журнал (без дополнительных табов)
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешено добавление записи
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_SROMemberFormActivity":
                    // An activity can only be added under a selected organisation; without one the
                    // user is warned and adding is refused. Every other source allows adding.
                    if (GetCurrentItem<T_SROMemberForm>() == null)
                    {
                        ProvideMessageHelper().Warning("Укажите организацию");
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Разрешено редактирование записи
        /// </summary>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено копирование записи
        /// </summary>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено удаление записи
        /// </summary>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        private void baseButton1_Click(object sender, EventArgs e)
        {
            var parameterList = new FormParameterList();
            // Opens a modal dialog for the form whose FormKey is set on the new parameter list.
            parameterList["FormKey"].Value = "Классификатор признаков организации";
            ProvidePresenter().ShowDialog(parameterList);
        }

        public override void OnDeleteComplete(string dataSourceName)
        {
            base.OnDeleteComplete(dataSourceName);
        }

        private void dataToolbar1_DeleteClick(object sender, EventArgs e)
        {

        }
    }
}
