/*
 * Shows a read-only journal of organization workers, filtered by the controls on the top panel.
 * RefreshView reads every filter property at call time and passes the values to
 * DataAccess.LoadSROMemberWorkerByFilter. LoadData fills the combo boxes from DAL dictionaries
 * before the grid source is initialised. The "Запланировать обучение" button runs a chain: it
 * collects the selected non-dummy rows, opens a dialog form that returns the program,
 * organization, direction and plan date, confirms workers who are already sent, calls the DAL,
 * then refreshes. The notice button passes the selected worker IDs to a Word report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.UI.Core.Interfaces;
using TelreDor.UI.Reports.Word;
using TelreDor.UI.Core.Attributes;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberJurnal
{
    /// <summary>
    /// Журнал
    /// </summary>
    [EditForm("Карточка работника")]
    [FormKey("Журнал сотрудников организации")]
    public partial class FRMSROMemberWorkerList : AdvancedJournalForm
    {
        /// <summary>
        /// Все
        /// </summary>
        private const string allname = "Все";

        /// <summary>
        /// Получить связь с DAL
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                // Resolved through the base form on every access; all filter queries, dictionary
                // loads, saves and report data go through this instance.
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Кластер
        /// </summary>
        int? ClusterId
        {
            get
            {
                // The unboxing cast accepts only null or a boxed int. Any other value type in
                // SelectedValue throws InvalidCastException.
                return (int?)lluClusterId.SelectedValue;
            }
        }

        /// <summary>
        /// Фильтр на дату окончания периода ПК
        /// </summary>
        DateTime? FilterDateEndPK
        {
            get
            {
                // An unchecked box means no end-date filter, so null reaches the loader.
                if (chckDateEndFilter.Checked == false)
                {
                    return null;
                }

                DateTime dt = vkDateEnd.Value.Date;
                // Drops the time of day and shifts back five years. A picker value of day D at
                // 14:20 gives day D minus five years at 00:00.
                return dt.AddYears(-5);
            }
        }

        /// <summary>
        /// Фильтр на организацию
        /// </summary>
        int? FilterSROMemberForm
        {
            get
            {
                return (int?)lluSROMemberForm.SelectedValue;
            }
        }

        /// <summary>
        /// Фильтр по профессии
        /// </summary>
        string FilterProfession
        {
            get
            {
                // The profession lookup value is cast to string; a non-string value would throw.
                return (string)lluProfeission.SelectedValue;
            }
        }

        /// <summary>
        /// Фильтр на тип образования
        /// </summary>
        int? FilterEducationType
        {
            get
            {
                // The "Все" row added in LoadData has Id 0, so choosing it sends 0 to the loader,
                // not null.
                return (int?)vcbEducationType.SelectedValue;
            }
        }
        
        /// <summary>
        /// Фильтр на должность
        /// </summary>
        string FilterWorkerPosition
        {
            get
            {
                string wp = (string)vcbWorkerPosition.SelectedValue;
                // The position list holds plain strings with "Все" at index 0. Choosing it becomes
                // null, so no position filter is applied, unlike the education type.
                return wp == allname ? null : wp;
            }
        }

        /// <summary>
        /// Фильтр категорию работника
        /// </summary>
        int? FilterMemberCategory
        {
            get
            {
                // Category values come straight from the dictionary; no "all" row is added for
                // this combo.
                return (int?)vcbMemberCategory.SelectedValue;
            }
        }
 
        /// <summary>
        /// Фильтр на стаж
        /// </summary>
        decimal? FilterExperience
        {
            get
            {
                decimal experience = 0;
                // Parses with the current culture. Empty or non-numeric text gives null, so no
                // filter: "3" gives 3, "abc" gives null.
                return decimal.TryParse(vtbExperience.Text, out experience) ? (decimal?)experience : null;
            }
        }

        /// <summary>
        /// Фильтр на признак ДЗО
        /// </summary>
        bool? FilterDZO
        {
            get
            {
                // Unboxes to int, so a null SelectedValue, such as an empty list, throws. Id 1
                // maps to true, 2 to false, and any other Id to null, meaning no DZO filter.
                int dzo = (int)vcbMemberDZO.SelectedValue;
                switch (dzo)
                {
                    case 1: return true;
                    case 2: return false;
                    default: return null;
                }
            }
        }

        /// <summary>
        /// Фильтр на СРО
        /// </summary>
        int? FilterSROId
        {
            get
            {
                return (int?)lluSROId.SelectedValue;
            }
        }
        
        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMSROMemberWorkerList()
        {
            // Builds the controls and wires both button click handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Послать на обучение
        /// </summary>
        /// <param name="memberWorkerlist">Список работников</param>
        /// <param name="educationProgramTypeId">Ид программы обучения</param>
        /// <param name="educationalOrganizationId">Ид уч организации</param>
        /// <param name="directId">Ид направления</param>
        /// <param name="dateplan">Планируемая дата обучения</param>
        bool SendToTraining(List<T_SROMemberWorker> memberWorkerlist, int educationProgramTypeId, int educationalOrganizationId, int directId, DateTime dateplan)
        { 
            try
            {
                // Any exception is turned into false, so the caller skips the refresh and no
                // message is shown.
                return DataAccess.SendToTraining(memberWorkerlist, educationProgramTypeId, educationalOrganizationId, directId, dateplan);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Подготовить к посылке на курсы ПК
        /// </summary>
        void PrepareToTrainingSend()
        {
            // Dummy rows are excluded; a null IsDummyWorker counts as a real worker. If no real
            // worker is selected, only a warning is shown.
            List<T_SROMemberWorker> memberWorkerlist = GetCurrentItems<T_SROMemberWorker>().Where(p=>p.IsDummyWorker != true).ToList();
            if (memberWorkerlist == null || memberWorkerlist.Count == 0)
            {
                ProvideMessageHelper().Warning("Выделите одного или нескольких сотрудников и нажите кнопку «Запланировать обучение»");
                return;
            }

            FormParameterList parameterList = new FormParameterList();
            parameterList["FormKey"].Value = "Журнал сотрудников Направление на ПК";
            // Opens the direction dialog by its form key. The dialog result and the chosen values
            // come back in the returned parameters.
            FormParameterList returnedParameters = ProvidePresenter().ShowDialog(parameterList);
            if ((DialogResult)returnedParameters["DialogResult"].Value == DialogResult.OK)
            {
                // The returned IDs and the date are read only when the dialog ended with OK.
                int educationProgramTypeId = returnedParameters["EducationProgramTypeId"].Parse<int>();
                int educationalOrganizationId = returnedParameters["EducationalOrganizationId"].Parse<int>();
                int educationDirectedId = returnedParameters["EducationDirectedId"].Parse<int>();
                DateTime datePlan = returnedParameters["DateTrainingPlan"].Parse<DateTime>();
                // The confirmation comes after the dialog, so cancelling the dialog asks nothing.
                // A false result abandons the whole send.
                if (PreviousSentOnTraining(memberWorkerlist) != true)
                {
                    return;
                }
                if (SendToTraining(memberWorkerlist, educationProgramTypeId, educationalOrganizationId, educationDirectedId, datePlan))
                {
                    // Reloads the filtered list only after a successful send.
                    RefreshView();
                }
            }
        }

        /// <summary>
        /// Проверка, если уже работники были ранее направлены на обучение и оно не завершилось
        /// </summary>
        /// <param name="list">Список работников</param>
        bool PreviousSentOnTraining(List<T_SROMemberWorker> list)
        {
            foreach (T_SROMemberWorker worker in list)
            {
                // Only workers with a non-null DateBeginNotClosed trigger a prompt; the others
                // pass silently.
                if (worker.DateBeginNotClosed != null)
                {
                    // The message shows the worker's FirstName and the open start date as
                    // dd.MM.yyyy.
                    DialogResult dlgResult = ProvideMessageHelper().QuestionCancel("Предупреждение", string.Format("Сотрудник {0} уже послан на курсы ПК {1}, послать его ещё раз?", worker.FirstName, worker.DateBeginNotClosed.Value.ToString("dd.MM.yyyy")));
                    switch (dlgResult)
                    {
                        case System.Windows.Forms.DialogResult.None:
                        case System.Windows.Forms.DialogResult.No:
                            // None and No skip the clearing below and keep DateBeginNotClosed. The
                            // worker stays in the list that is sent afterwards.
                            continue;
                        case System.Windows.Forms.DialogResult.Abort:
                        case System.Windows.Forms.DialogResult.Cancel:
                            // Abort or Cancel on any worker stops the check and the whole send.
                            return false;
                    }
                    // Reached for Yes and any other result. It clears the open start date on the
                    // in-memory entity that is passed to SendToTraining.
                    worker.DateBeginNotClosed = null;
                }
            
            }
            // True when no prompt was cancelled, including an empty list.
            return true;
        }

        /// <summary>
        /// Получить параметры
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            FormParameterList parameters = base.GetEditParametrList();
            // Adds IsSaveable = true to the base edit parameters; the journal's own Saveable still
            // returns false.
            parameters.Add(new Parameter() { Name = "IsSaveable", Value = true});
            return parameters;
        }

        /// <summary>
        /// Редактировать по идентификатору
        /// </summary>
        /// <param name="datasourceName">Источник данных</param>
        public override bool EditById(string datasourceName)
        {
            // Returns true without doing anything.
            return true;
        }

        /// <summary>
        /// Обновить данные
        /// </summary>
        public override void RefreshView()
        {
            // Does nothing while the form is hidden, so the filters are read only when visible.
            if (Visible == false) return;
            try
            {   
                // Each filter property is evaluated here. Exceptions from loading or from the
                // filter casts are swallowed, leaving the previous rows in the grid.
                ReloadDataSource(DataAccess.LoadSROMemberWorkerByFilter(ClusterId, FilterSROMemberForm, FilterProfession,
                    FilterEducationType, FilterWorkerPosition, FilterMemberCategory, FilterExperience, FilterDateEndPK, FilterDZO, FilterSROId));
            }
            catch(Exception)
            { 
            }
        }

        /// <summary>
        /// Инициализация параметров
        /// </summary>
        /// <param name="parameterList">Параметры</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Only forwards to the base class.
            base.OnInitializeParams(parameterList);
        }      

        /// <summary>
        /// Создать новую сущность
        /// </summary>
        public override StateEntity CreateNew()
        {
            // New entries are plain T_SROMemberWorker instances.
            return new T_SROMemberWorker();
        }

        /// <summary>
        /// Загрузка журнала данных
        /// </summary>
        public override void LoadData()
        {
            // The "all" row has Id 0 and a null NullableId. Placed first, it is the default
            // selection of the education type combo.
            List<DictionaryProperty> educationTypelist = new List<DictionaryProperty>() { new DictionaryProperty() { Id = 0, NullableId = null, Value = allname } };
            educationTypelist.AddRange(DataAccess.GetEducationTypeDictionary());
            vcbEducationType.DataSource = educationTypelist;
            vcbEducationType.DisplayMember = "Value";
            vcbEducationType.ValueMember = "Id";

            // Insert changes the list returned by the DAL and puts "Все" first, which
            // FilterWorkerPosition maps to null.
            List<string> posList = DataAccess.GetPositionStrings();
            posList.Insert(0, allname);
            vcbWorkerPosition.DataSource = posList;

            // The DZO dictionary gets no "all" row; FilterDZO expects its Id values to be ints.
            vcbMemberDZO.DataSource = DataAccess.GetDZODictionary();
            vcbMemberDZO.DisplayMember = "Value";
            vcbMemberDZO.ValueMember = "Id";

            vcbMemberCategory.DataSource = DataAccess.GetMemberWorkerCategoryDictionary();
            vcbMemberCategory.DisplayMember = "Value";
            vcbMemberCategory.ValueMember = "Id";

            // Runs after the combos are bound, so their values are ready when the grid is first
            // loaded.
            InitDataSource<T_SROMemberWorker>();
        }

        /// <summary>
        /// Сохранить данные
        /// </summary>
        public override bool Save()
        {
            try
            {
                // Saves the truncated worker lists; any exception gives false.
                DataAccess.SaveSROMemberWorkerLists(TruncateDataSources<T_SROMemberWorker>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Провалидировать
        /// </summary>

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        #region Запретить всё

        /// <summary>
        /// Можно ли сохранить
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            // Saving is disabled for the journal itself.
            return false;
        }

        /// <summary>
        /// Является ли журнал простым
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешено ли добавлять
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено ли редактировать
        /// </summary>
        public override bool EditAllow(string dataSourceName)
        {
            T_SROMemberWorker currentEnt = GetCurrentItem<T_SROMemberWorker>();
            // Dummy rows cannot be edited; rows with IsDummyWorker false or null can.
            return currentEnt.IsDummyWorker == true ? false : true;
        }

        /// <summary>
        /// Разрешено ли копировать
        /// </summary>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешено ли удалять
        /// </summary>
        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Отправить на курсы ПК
        /// </summary>
        void baseButton1_Click(object sender, EventArgs e)
        {
            // Starts the selection, dialog, confirmation and send chain.
            PrepareToTrainingSend();
        }

        /// <summary>
        /// Выгрузка уведомлений
        /// </summary>
        void btnOpenWorkerTrainingNotice_Click(object sender, EventArgs e)
        {
            // The same dummy-row exclusion as the training send.
            var currentItems = GetCurrentItems<T_SROMemberWorker>().Where(p => p.IsDummyWorker != true).ToList();
            if (currentItems.Count == 0)
            {
                ProvideMessageHelper().Warning("Укажите сотрудников");
                return;
            }

            var formParameterList = new FormParameterList();

            var p = new Parameter { Name = "WorkerReportIdList" };
            // Only the worker IDs are passed, as a list under "WorkerReportIdList".
            p.SetListValue(currentItems.Select(s => s.Id).ToList());

            formParameterList.Add(p);

            var wordReportEngine = ProvidePresenter().ProvideSingleService<WordReportEngine>();
            // Gets the report data for the WorkerTrainingNotice type with these parameters and
            // fills the Word template through the engine from the presenter.
            wordReportEngine.FillTemplate(GetDataAccess<DataAccess>().GetWordReportData(InfoPathTypes.WorkerTrainingNotice, formParameterList));
        }

        #endregion
    }
}
