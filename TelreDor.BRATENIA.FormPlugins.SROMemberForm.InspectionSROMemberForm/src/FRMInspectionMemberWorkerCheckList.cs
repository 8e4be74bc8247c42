/*
 * Shows the staff checklist for one inspection and lets the user mark workers as checked. Workers
 * are loaded from DataAccess into the roster grid, counted, and filtered by category and name;
 * their linked documents are downloaded into a per-inspection folder and turned into PDFs by the
 * controller. Ids from OnInitializeParams feed LoadData and RefreshView. LoadData also creates the
 * folder path that RefreshView and DocumentReload share. DocumentReload ends by calling Save, and
 * the _isAfterSave flag makes the next RefreshView skip reloading. The results tab holds three
 * grids that compare required and confirmed staff counts, recalculated on demand from the checked
 * workers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Dotnetrix.Controls;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.Dx;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers;
using System.IO.Compression;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.Helpers;
using Directory = System.IO.Directory;
using File = System.IO.File;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Exceptions;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    /// <summary>
    /// Чек-лист проверки сотрудников
    /// </summary>
    [FormKey("Проверка кадрового состава")]
    public class FRMInspectionMemberWorkerCheckList : AdvancedJournalForm
    {
        /// <summary>
        /// Inspection whose workers are loaded, saved and recalculated; stays 0 if the parameter is
        /// absent.
        /// </summary>
        private int _inspectionId;
        /// <summary>
        /// SRO id that chooses the group captions, whether the group-21 panel is shown, and how
        /// calculation rows are split between grids.
        /// </summary>
        private int _sroId;
        /// <summary>
        /// Member id used for the "Информация о члене СРО" form, passed as both SROMemberFormId and
        /// Id.
        /// </summary>
        private int _memberId;
        /// <summary>
        /// Organization short name passed to the controller when it builds the document folder
        /// tree.
        /// </summary>
        private string _organization;
        /// <summary>
        /// When true, RefreshView asks DataAccess for a full reload and then runs DocumentReload;
        /// DocumentReload clears it in its finally block.
        /// </summary>
        private bool _isFullReload;
        /// <summary>
        /// Root folder returned by Controller.CreateDirectoryTree in LoadData and passed to every
        /// controller call that reads or writes documents.
        /// </summary>
        private string _basePath;
        /// <summary>
        /// Set by Save so that the next RefreshView only disables the save button and returns
        /// instead of reloading rows.
        /// </summary>
        private bool _isAfterSave;
        /// <summary>
        /// Number of rows with IsWorkerChecked true, kept in step by OnModifiedChange between full
        /// loads.
        /// </summary>
        private int _checkedWorkerCount;
        /// <summary>
        /// Total rows from the last load; it does not change when the view is filtered.
        /// </summary>
        private int _totalWorkerCount;

        #region Доступ к данным

        /// <summary>
        /// Доступ к данным
        /// </summary>
        private DataAccess DataAccess
        {
            // Resolves the DataAccess instance through the base form on every access.
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        #region Контроллер

        /// <summary>
        /// Type reported to the base form as its content adapter; the Controller property fetches
        /// an instance of this same type.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(InspectionMemberWorkerCheckListController); }
        }

        /// <summary>
        /// Контроллер
        /// </summary>
        private InspectionMemberWorkerCheckListController Controller
        {
            get { return ProvideController<InspectionMemberWorkerCheckListController>(); }
        }

        #endregion

        #region Переменные для фильтра

        /// <summary>
        /// Категория сотрудника
        /// </summary>
        private int? FilterMemberCategoryId
        {
            // Null means no category is selected, and FilterWorker then applies no category
            // restriction.
            get { return ((int?) lluMemberCategoryId.SelectedValue); }
        }

        /// <summary>
        /// Ф.И.О.
        /// </summary>
        private string FilterFIO
        {
            // An empty box means no name restriction in FilterWorker.
            get { return vtbFIO.Text; }
        }

        /// <summary>
        /// Прикрепленный документ
        /// </summary>
        private bool FilterIsSOD
        {
            // True when "Последний СОД" is selected; btnCalc_Click passes it to the calculation
            // and FillCalc sets it from stored results.
            get { return (rbEntryTypeSOD.Checked); }
        }

        #endregion

        #region Конструкторы

        public FRMInspectionMemberWorkerCheckList()
        {
            InitializeComponent();
        }

        #endregion

        #region Базовые методы

        /// <summary>
        /// Each parameter is optional; a missing one leaves its field at the default (0, null or
        /// false). The base handler runs after the fields are set.
        /// </summary>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            if (parameterList.HasValue("SROMemberInspectionId"))
            {
                _inspectionId = parameterList["SROMemberInspectionId"].Parse<int>();
            }
            if (parameterList.HasValue("SROId"))
            {
                _sroId = parameterList["SROId"].Parse<int>();
            }
            if (parameterList.HasValue("SROMemberFormId"))
            {
                _memberId = parameterList["SROMemberFormId"].Parse<int>();
            }
            if (parameterList.HasValue("ShortName"))
            {
                _organization = parameterList["ShortName"].Parse<string>();
            }
            if (parameterList.HasValue("IsInspectionMemberWorkerReloadRequired"))
            {
                _isFullReload = parameterList["IsInspectionMemberWorkerReloadRequired"].Parse<bool>();
            }
            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Метод, возникающий при смене состояния элемента
        /// </summary>
        /// <param name="e"></param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            // Only IsWorkerChecked changes are handled; any other property name goes straight to
            // the base handler.
            var s = e.ChangedValue as T_InspectionMemberWorker;
            switch (e.Name)
            {
                case "IsWorkerChecked":
                    // Each toggle moves the counter by one instead of recounting. For example,
                    // with 4 of 10 checked, ticking one more shows "Проверено 5 из 10".
                    if (s.IsWorkerChecked)
                    {
                        _checkedWorkerCount++;
                    }
                    else
                    {
                        _checkedWorkerCount--;
                    }
                    SetCountLabel();
                    break;
            }
            base.OnModifiedChange(e);
        }

        /// <summary>
        /// Обновление представления на форме (Обновление грида)
        /// </summary>
        public override void RefreshView()
        {
            // Consumes the flag that Save sets, so one save suppresses exactly one reload.
            if (_isAfterSave)
            {
                _isAfterSave = false;
                dataToolbar.SaveEnabled = false;
                return;
            }
            try
            {
                // Stops the base progress bar before the splash form takes over. It is stopped
                // again in finally.
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
                if (!splashScreenManager.IsSplashFormVisible)
                {
                    splashScreenManager.ShowWaitForm();
                }
                splashScreenManager.SetWaitFormCaption("Загрузка кадров");
                splashScreenManager.SetWaitFormDescription("Подготовка информации...");

                // With _isFullReload true the data layer is asked to rebuild the worker list, not
                // just read it.
                var result = DataAccess.LoadInspectionMemberWorkerById(_inspectionId, _isFullReload); //1.Загрузка данных
                // A null result counts as zero rows. For example, 10 rows with 4 checked gives
                // "Проверено 4 из 10".
                _totalWorkerCount = result != null ? result.Count() : 0;
                _checkedWorkerCount = result != null ? result.Where(p => p.IsWorkerChecked).Count() : 0;
                SetCountLabel();
                ReloadDataSource(result); //2.вывод данных в грид

                // Rows must already be bound here, because the controller fills each row's
                // document properties from the folder under _basePath.
                Controller.FillDirectoryProperties(_basePath, result); //3. Заполнение свойств строки (или удаление, если документов нет)
                // Documents are fetched again on an explicit full reload, or when the inspection
                // folder is absent locally.
                if (_isFullReload || !Directory.Exists(_basePath))
                {
                    DocumentReload();
                }
            }
            catch (Exception m)
            {
                // ServiceException is not reported here; any other error is shown with its
                // message.
                if (!(m is ServiceException))
                    ProvideMessageHelper().Error(string.Format("При загрузке данных произошла ошибка: {0}", m.Message));
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
                if (splashScreenManager.IsSplashFormVisible)
                {
                    splashScreenManager.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Re-downloads the documents of the rows currently bound to the grid, then builds PDFs
        /// from them, reporting progress through the splash form.
        /// </summary>
        private void DocumentReload()
        {
            try
            {
                var data = GetCurrentList<T_InspectionMemberWorker>();
                if (!splashScreenManager.IsSplashFormVisible)
                {
                    splashScreenManager.ShowWaitForm();
                }
                splashScreenManager.SetWaitFormCaption("Загрузка документов");
                // One callback is shared by both controller steps so each can update the splash
                // description.
                SplashAction a = SplashScreenDescriptionChange;

                Controller.DownloadLinkedDocuments(_basePath, data, a);
                splashScreenManager.SetWaitFormCaption("Генерация PDF");

                // Runs after the download so PDF generation works on the files just fetched.
                Controller.CreatePDF(_basePath, data, a);
            }
            catch (Exception m)
            {
                ProvideMessageHelper().Error(string.Format("При подготовке документов произошла ошибка: {0}", m.Message));
            }
            finally
            {
                if (splashScreenManager.IsSplashFormVisible)
                {
                    splashScreenManager.CloseWaitForm();
                }
                // Runs even after a failure. It clears the full-reload request and saves the rows,
                // which also sets _isAfterSave.
                _isFullReload = false;
                Save();
            }
        }

        /// <summary>
        /// Ignores updates once the splash form is closed, so late progress calls from the
        /// controller do nothing.
        /// </summary>
        private void SplashScreenDescriptionChange(string description)
        {
            if (splashScreenManager.IsSplashFormVisible)
            {
                splashScreenManager.SetWaitFormDescription(description);
            }
        }

        /// <summary>
        /// Text shows checked over total, for example "Проверено 3 из 12".
        /// </summary>
        private void SetCountLabel()
        {
            lblChecked.Text = string.Format("Проверено {0} из {1}", _checkedWorkerCount, _totalWorkerCount);
        }

        /// <summary>
        /// Writes the link text "Показать (N документов)" into every roster row from its
        /// DocumentCount and repaints the cell.
        /// </summary>
        private void FillDocumentColumn()
        {
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                var w = dgvItems.Rows[i].DataBoundItem as T_InspectionMemberWorker;
                var cell = dgvItems.Rows[i].Cells["colInspectionMemberWorkerLinkedDocuments"] as DataGridViewLinkCell;

                // For example, a worker with 2 documents shows "Показать (2 документов)".
                cell.Value = string.Format("Показать ({0} документов)", w.DocumentCount);

                dgvItems.InvalidateCell(cell);
            }
        }

        /// <summary>
        /// Метод, возникающий при создании нового элемента
        /// </summary>
        /// <returns>Новый элемент</returns>
        public override StateEntity CreateNew()
        {
            // Supplies a blank worker row when the base form asks for one.
            return (new T_InspectionMemberWorker());
        }

        /// <summary>
        /// Загрузка данных (Добавление контролов, инициализация фильтра)
        /// </summary>
        public override void LoadData()
        {
            // The roster grid is moved into the "Проверка" tab and docked to fill it.
            tpRoster.Controls.Add(dgvItems);
            dgvItems.Dock = DockStyle.Fill;

            grpGeneral.Text = SRONameHelper.GetCalculatingGroupsName(_sroId, true);
            grpSimple.Text = SRONameHelper.GetCalculatingGroupsName(_sroId, false);

            // DEV shows the group-21 panel and GEO/PRJ hide it. Any other id keeps the designer
            // layout, where the panel is visible.
            switch (_sroId)
            {
                case (int)SROEnum.DEV:
                    splitGeneral21.Panel2Collapsed = false;
                    break;
                case (int)SROEnum.GEO:
                case (int)SROEnum.PRJ:
                    splitGeneral21.Panel2Collapsed = true;
                    break;
            }

            #region Настройка фильтра

            //-------Тип сотрудника-----------
            AddFilter<LightLookUpFilter>(lluMemberCategoryId.Name, lluMemberCategoryId, true, true);

            //-------Ф.И.О------------
            AddFilter<TextBoxFilter>(vtbFIO.Name, vtbFIO, true, true);

            #endregion

            // Sets up the binding for worker rows that RefreshView later fills through
            // ReloadDataSource.
            InitDataSource<T_InspectionMemberWorker>();

            // Shows the last stored calculation, if any, before the user runs a new one.
            var last = DataAccess.LoadInspectionMemberWorkerCalcEntryApplicationInfoById(_inspectionId);
            FillCalc(last);

            FilterEnabled = true;
            // Computed last; RefreshView and the document actions depend on this path.
            _basePath = Controller.CreateDirectoryTree(_inspectionId, _sroId, _organization);
        }

        /// <summary>
        /// Fills the results tab from a calculation: it sets the application-type radio buttons,
        /// the service list label and the three grids. A null info leaves everything as it was.
        /// </summary>
        public void FillCalc(T_InspectionMemberWorkerCalcEntryApplicationInfo info)
        {
            if (info == null) return;

            rbEntryTypeSOD.Checked = info.IsSOD;
            rbEntryTypeLastEntry.Checked = !info.IsSOD;
            lblEntryApplicationServiceString.Text = string.Format("Перечень видов работ из свидетельства/заявки: {0}", info.ServiceString);

            // For DEV, rows with IsGeneral true are split by Is21 (false goes to the general grid,
            // true to the group-21 grid). For GEO/PRJ only general rows with Is21 null are shown.
            switch (_sroId)
            {
                case (int)SROEnum.DEV:
                    dgvWorkCalcGeneral.DataSource =
                        info.T_InspectionMemberWorkerCalcResult.Where(p => p.IsGeneral == true && p.Is21 == false).ToList();
                    dgvWorkCalc21.DataSource =
                        info.T_InspectionMemberWorkerCalcResult.Where(p => p.IsGeneral == true && p.Is21 == true).ToList();
                    break;
                case (int)SROEnum.GEO:
                case (int)SROEnum.PRJ:
                    dgvWorkCalcGeneral.DataSource =
                        info.T_InspectionMemberWorkerCalcResult.Where(p => p.IsGeneral == true && p.Is21 == null).ToList();
                    break;
            }
            // Rows with IsGeneral false go to the simple grid for every SRO, whatever their Is21
            // value.
            dgvWorkCalcSimple.DataSource =
                info.T_InspectionMemberWorkerCalcResult.Where(p => p.IsGeneral == false).ToList();
        }

        /// <summary>
        /// Метод, возникающий когда происходит фильтрация
        /// </summary>
        /// <param name="e"></param>
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            // Both filters rebuild the same combined predicate, so changing either one reapplies
            // both.
            base.OnFilterValueChange(e);

            if (e.FilterName == lluMemberCategoryId.Name)
            {
                FilterWorkers();
            }

            if (e.FilterName == vtbFIO.Name)
            {
                FilterWorkers();

                // Puts focus back in the name box after filtering so typing can continue.
                vtbFIO.Focus();
            }
        }

        private void FilterWorkers()
        {
            // Hands the combined predicate to the base form, which applies it to the bound worker
            // rows.
            Filter<T_InspectionMemberWorker>(FilterWorker);
        }

        /// <summary>
        /// A row passes only if it meets every active condition. The category must match exactly
        /// when one is selected. The name match ignores case and accepts any substring, so "ива"
        /// matches "Иванов И.И.".
        /// </summary>
        private bool FilterWorker(T_InspectionMemberWorker worker)
        {
            if (FilterMemberCategoryId != null)
            {
                if (FilterMemberCategoryId != worker.MemberCategoryId)
                {
                    return (false);
                }
            }

            if (!string.IsNullOrEmpty(FilterFIO))
            {
                if (!worker.FIO.ToLower().Contains(FilterFIO.ToLower()))
                {
                    return (false);
                }
            }

            return (true);
        }

        /// <summary>
        /// Открытие выбранной карточки сотрудника
        /// </summary>
        private void SROMemberFormShow()
        {
            // Opens the member card in edit mode on its workers tab, passing the SRO and the
            // member id under both id parameters.
            FormParameterList p = new FormParameterList
            {
                //Обязательно указать Действие Показать
                new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                //обязательно указать Ключ запрашиваемой формы, в нашем случае карточка Сотрудника
                new Parameter { Name = "FormKey", Value = "Информация о члене СРО" },
                //обязательно указать Открыть вкладку Сотрудники
                new Parameter("FirstLevelTab", "_tpWorkers"),

                new Parameter("SROId", _sroId),

                new Parameter("SROMemberFormId", _memberId),

                new Parameter("Id", _memberId)
            };
            // The presenter finds the target form by the FormKey parameter.
            ProvidePresenter().Show(p);
        }

        /// <summary>
        /// Метод, возникающий при сохранении
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                // Set before the call and not reset on failure, so even a failed save makes the
                // next RefreshView skip reloading.
                _isAfterSave = true;
                // Sends the bound worker rows through TruncateDataSources. Any exception becomes a
                // false result with no message.
                DataAccess.SaveInspectionMemberWorkerLists(TruncateDataSources<T_InspectionMemberWorker>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Валидация
        /// </summary>
        /// <param name="e"></param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        #endregion

        #region Права

        /// <summary>
        /// Rows can be saved, but the base form is told that adding, editing, copying and deleting
        /// are not allowed.
        /// </summary>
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

        #region Обработчики событий

        private void lluMemberCategoryId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Passes the current SRO to the category lookup so it lists categories for that SRO.
            e.FormParametrList.Add(new Parameter() { Name = "SROId", Value = _sroId });
        }

        private void btnFullReload_Click(object sender, EventArgs e)
        {
            // Asks first, because a full reload also re-downloads every attached document.
            DialogResult result =
                ProvideMessageHelper().Question("Повторная выгрузка данных потребует полной перезагрузки всех прикрепленных документов. Продолжить?");
            if (result == DialogResult.Yes)
            {
                // Clears a pending after-save skip so the RefreshView below actually reloads, then
                // runs DocumentReload because _isFullReload is true.
                _isAfterSave = false;
                _isFullReload = true;
                RefreshView();
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers (index -1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.ColumnIndex == dgvItems.Columns["colInspectionMemberWorkerLinkedDocuments"].Index)
            {
                var w = dgvItems.Rows[e.RowIndex].DataBoundItem as T_InspectionMemberWorker;
                // Opens the worker's HTML page only when it has documents. Failure to start it is
                // shown with the path.
                if (w.DocumentCount > 0)
                {
                    try
                    {
                        Process.Start(w.HTMLPath);
                    }
                    catch (Exception)
                    {
                        ProvideMessageHelper().
                            Error(string.Format("В процессе запуска произошли ошибки. Файл: \"{0}\" не найден или не может быть запущен", w.HTMLPath));
                    }
                }
                else
                {
                    ProvideMessageHelper().
                        Warning("Нет ни одного прикрепленного документа, относящегося к выбранному сотруднику");
                }
            }
        }

        /// <summary>
        /// Кнопка - Карточка организации
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbbAnketa_ButtonClick(object sender, EventArgs e)
        {
            SROMemberFormShow();
        }

        /// <summary>
        /// Кнопка - просмотр прикрепленных документов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbbSourceDocument_ButtonClick(object sender, EventArgs e)
        {
            // Uses only the first selected row.
            if (dgvItems.SelectedRows.Count == 0)
            {
                ProvideMessageHelper().
                    Information("Для просмотра папки с документами сотрудника необходимо выделить строку таблицы");
                return;
            }
            var s = dgvItems.SelectedRows[0].DataBoundItem as T_InspectionMemberWorker;
            // An empty SourceDirectory means no documents were downloaded for this worker, so
            // nothing is opened.
            if (string.IsNullOrEmpty(s.SourceDirectory))
            {
                ProvideMessageHelper().
                    Warning("Для данного сотрудника не загружено ни одного документа");
                return;
            }
            // Opens the worker's folder with the shell.
            Process.Start(s.SourceDirectory);
        }

        /// <summary>
        /// Colours every cell of a row by its state. Checked takes priority, then a row with a
        /// change message, then the plain failed colour.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var w = dgvItems.Rows[e.RowIndex].DataBoundItem as T_InspectionMemberWorker;
            if (w.IsWorkerChecked)
            {
                e.CellStyle.BackColor = ClientSettings.InspectionMemberWorkerCorrect;
            }
            else if (!string.IsNullOrEmpty(w.ChangeMessage))
            {
                e.CellStyle.BackColor = ClientSettings.InspectionMemberWorkerFailedWithChangeMessage;
            }
            else
            {
                e.CellStyle.BackColor = ClientSettings.InspectionMemberWorkerFailed;
            }
        }

        /// <summary>
        /// Произвести расчет
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            // Reuses the wait form if it is already open.
            if (!splashScreenManager.IsSplashFormVisible)
            {
                splashScreenManager.ShowWaitForm();
            }
            splashScreenManager.SetWaitFormCaption("Расчет");
            splashScreenManager.SetWaitFormDescription("Расчет численности...");

            // Collects SROMemberWorkerId for checked rows that have one. Rows without an id are
            // dropped by the Where, so the ?? 0 fallback never applies. Only rows currently bound
            // are considered.
            List<int> list =
                GetCurrentList<T_InspectionMemberWorker>().Where(p => p.IsWorkerChecked == true && p.SROMemberWorkerId != null).Select(s => s.SROMemberWorkerId ?? 0).ToList();

            // The calculation uses the application type chosen with the radio buttons
            // (FilterIsSOD).
            var result = DataAccess.CalculatePersonelForInspection(_inspectionId, FilterIsSOD, list);
            // A null result leaves the previous results on screen.
            if (result != null)
            {
                FillCalc(result);
            }
            if (splashScreenManager.IsSplashFormVisible)
            {
                splashScreenManager.CloseWaitForm();
            }
        }

        /// <summary>
        /// Re-downloads documents without reloading worker rows. DocumentReload ends with Save,
        /// which sets _isAfterSave again.
        /// </summary>
        private void btnLinkedDocumentReload_Click(object sender, EventArgs e)
        {
            _isAfterSave = false;
            DocumentReload();
        }

        #endregion

        #region Компоненты формы

        private System.ComponentModel.IContainer components;
        private LightLookUp lluMemberCategoryId;
        private System.Windows.Forms.Label lblMemberCategoryId;
        private VKTextBox vtbFIO;
        private System.Windows.Forms.Label lblFIO;
        private BaseButton btnFullReload;
        private System.Windows.Forms.Label lblChecked;
        private VKTabControl tcMain;
        private TabPageEX tpRoster;
        private TabPageEX tpCalc;
        private ToolbarButton tbbSourceDocument;
        private ToolbarButton tbbAnketa;
        private System.Windows.Forms.SplitContainer splitGeneralSimple;
        private System.Windows.Forms.SplitContainer splitGeneral21;
        private System.Windows.Forms.GroupBox grpGeneral;
        private CoreDataGridView dgvWorkCalcGeneral;
        private System.Windows.Forms.GroupBox grpGeneral21;
        private CoreDataGridView dgvWorkCalc21;
        private System.Windows.Forms.GroupBox grpSimple;
        private CoreDataGridView dgvWorkCalcSimple;
        private System.Windows.Forms.SplitContainer splitService;
        private BaseButton btnCalc;
        private System.Windows.Forms.GroupBox grpEntryApplicationType;
        private System.Windows.Forms.RadioButton rbEntryTypeLastEntry;
        private System.Windows.Forms.RadioButton rbEntryTypeSOD;
        private GrowLabel lblEntryApplicationServiceString;
        private System.Windows.Forms.DataGridViewLinkColumn colInspectionMemberWorkerLinkedDocuments;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectionMemberWorkerFIO;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colInspectionMemberWorkerMemberCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectionMemberWorkerWorkerPosition;
        private MultilineTextboxColumn colInspectionMemberWorkerService;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectionMemberWorkerIsEducationCorrect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectionMemberWorkerIsTKCorrect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectionMemberWorkerIsSpecialEcologyCorrect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectionMemberWorkerIsPKCorrect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectionMemberWorkerIsRetrainingRequired;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectionMemberWorkerIsWorkerChecked;
        private MultilineTextboxColumn colInspectionMemberWorkerChangeMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectionMemberWorkerEmpty;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colCalcResultGeneralMemberCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneralPlanCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneralFactCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneralDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneralEmpty;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colCalcResultGeneral21MemberCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneral21PlanCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneral21FactCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneral21Diff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultGeneral21Empty;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colCalcResultSimpleMemberCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultSimplePlanCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultSimpleFactCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultSimpleDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalcResultSimpleEmpty;
        private BaseButton btnLinkedDocumentReload;
        private SplashScreenManager splashScreenManager;

        /// <summary>
        /// Releases the designer component container when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the roster grid with its bound columns (the link column shows
        /// DocumentLinkText), the filter controls and reload buttons in the top panel, and a
        /// results tab whose nested splitters hold the general, group-21 and simple calculation
        /// grids.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInspectionMemberWorkerCheckList));
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(BaseWaitForm), true, true);
            this.lluMemberCategoryId = new LightLookUp();
            this.lblMemberCategoryId = new System.Windows.Forms.Label();
            this.vtbFIO = new VKTextBox();
            this.lblFIO = new System.Windows.Forms.Label();
            this.lblChecked = new System.Windows.Forms.Label();
            this.btnFullReload = new BaseButton();
            this.tcMain = new VKTabControl();
            this.tpRoster = new Dotnetrix.Controls.TabPageEX();
            this.tpCalc = new Dotnetrix.Controls.TabPageEX();
            this.splitService = new System.Windows.Forms.SplitContainer();
            this.lblEntryApplicationServiceString = new GrowLabel();
            this.btnCalc = new BaseButton();
            this.grpEntryApplicationType = new System.Windows.Forms.GroupBox();
            this.rbEntryTypeLastEntry = new System.Windows.Forms.RadioButton();
            this.rbEntryTypeSOD = new System.Windows.Forms.RadioButton();
            this.splitGeneralSimple = new System.Windows.Forms.SplitContainer();
            this.splitGeneral21 = new System.Windows.Forms.SplitContainer();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.dgvWorkCalcGeneral = new CoreDataGridView();
            this.colCalcResultGeneralMemberCategoryId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colCalcResultGeneralPlanCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultGeneralFactCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultGeneralDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultGeneralEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpGeneral21 = new System.Windows.Forms.GroupBox();
            this.dgvWorkCalc21 = new CoreDataGridView();
            this.colCalcResultGeneral21MemberCategoryId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colCalcResultGeneral21PlanCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultGeneral21FactCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultGeneral21Diff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultGeneral21Empty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSimple = new System.Windows.Forms.GroupBox();
            this.dgvWorkCalcSimple = new CoreDataGridView();
            this.colCalcResultSimpleMemberCategoryId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colCalcResultSimplePlanCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultSimpleFactCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultSimpleDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcResultSimpleEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbbAnketa = new ToolbarButton();
            this.tbbSourceDocument = new ToolbarButton();
            this.colInspectionMemberWorkerLinkedDocuments = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colInspectionMemberWorkerFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInspectionMemberWorkerMemberCategoryId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colInspectionMemberWorkerWorkerPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInspectionMemberWorkerService = new MultilineTextboxColumn();
            this.colInspectionMemberWorkerIsEducationCorrect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInspectionMemberWorkerIsTKCorrect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInspectionMemberWorkerIsSpecialEcologyCorrect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInspectionMemberWorkerIsPKCorrect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInspectionMemberWorkerIsRetrainingRequired = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInspectionMemberWorkerIsWorkerChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInspectionMemberWorkerChangeMessage = new MultilineTextboxColumn();
            this.colInspectionMemberWorkerEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLinkedDocumentReload = new BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpCalc.SuspendLayout();
            this.splitService.Panel1.SuspendLayout();
            this.splitService.Panel2.SuspendLayout();
            this.splitService.SuspendLayout();
            this.grpEntryApplicationType.SuspendLayout();
            this.splitGeneralSimple.Panel1.SuspendLayout();
            this.splitGeneralSimple.Panel2.SuspendLayout();
            this.splitGeneralSimple.SuspendLayout();
            this.splitGeneral21.Panel1.SuspendLayout();
            this.splitGeneral21.Panel2.SuspendLayout();
            this.splitGeneral21.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkCalcGeneral)).BeginInit();
            this.grpGeneral21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkCalc21)).BeginInit();
            this.grpSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkCalcSimple)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteEnabled = false;
            this.dataToolbar.DeleteVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(136, 4);
            this.dataToolbar.RefreshVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInspectionMemberWorkerLinkedDocuments,
            this.colInspectionMemberWorkerFIO,
            this.colInspectionMemberWorkerMemberCategoryId,
            this.colInspectionMemberWorkerWorkerPosition,
            this.colInspectionMemberWorkerService,
            this.colInspectionMemberWorkerIsEducationCorrect,
            this.colInspectionMemberWorkerIsTKCorrect,
            this.colInspectionMemberWorkerIsSpecialEcologyCorrect,
            this.colInspectionMemberWorkerIsPKCorrect,
            this.colInspectionMemberWorkerIsRetrainingRequired,
            this.colInspectionMemberWorkerIsWorkerChecked,
            this.colInspectionMemberWorkerChangeMessage,
            this.colInspectionMemberWorkerEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(8, 107);
            this.dgvItems.Size = new System.Drawing.Size(996, 385);
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbbAnketa);
            this.pnlTop.Controls.Add(this.btnLinkedDocumentReload);
            this.pnlTop.Controls.Add(this.tbbSourceDocument);
            this.pnlTop.Controls.Add(this.btnFullReload);
            this.pnlTop.Controls.Add(this.lblChecked);
            this.pnlTop.Controls.Add(this.lblMemberCategoryId);
            this.pnlTop.Controls.Add(this.vtbFIO);
            this.pnlTop.Controls.Add(this.lluMemberCategoryId);
            this.pnlTop.Controls.Add(this.lblFIO);
            this.pnlTop.Size = new System.Drawing.Size(1010, 81);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblFIO, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluMemberCategoryId, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbFIO, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblMemberCategoryId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblChecked, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnFullReload, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbSourceDocument, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnLinkedDocumentReload, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbAnketa, 0);
            // 
            // lluMemberCategoryId
            // 
            this.lluMemberCategoryId.BackColor = System.Drawing.SystemColors.Control;
            this.lluMemberCategoryId.Location = new System.Drawing.Point(430, 4);
            this.lluMemberCategoryId.LookUpType = LookUpEnum.MemberCategory;
            this.lluMemberCategoryId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluMemberCategoryId.MaxLenght = 32767;
            this.lluMemberCategoryId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluMemberCategoryId.Multiline = false;
            this.lluMemberCategoryId.MustHaveNullableValue = true;
            this.lluMemberCategoryId.Name = "lluMemberCategoryId";
            this.lluMemberCategoryId.SelectedValue = null;
            this.lluMemberCategoryId.Size = new System.Drawing.Size(291, 20);
            this.lluMemberCategoryId.TabIndex = 5;
            this.lluMemberCategoryId.BeforeLookUpFilter += new DictionaryEventHandler(this.lluMemberCategoryId_BeforeLookUpFilter);
            // 
            // lblMemberCategoryId
            // 
            this.lblMemberCategoryId.AutoSize = true;
            this.lblMemberCategoryId.Location = new System.Drawing.Point(300, 8);
            this.lblMemberCategoryId.Name = "lblMemberCategoryId";
            this.lblMemberCategoryId.Size = new System.Drawing.Size(124, 13);
            this.lblMemberCategoryId.TabIndex = 6;
            this.lblMemberCategoryId.Text = "Категория сотрудника:";
            // 
            // vtbFIO
            // 
            this.vtbFIO.BackColor = System.Drawing.Color.White;
            this.vtbFIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFIO.Location = new System.Drawing.Point(430, 32);
            this.vtbFIO.Name = "vtbFIO";
            this.vtbFIO.Size = new System.Drawing.Size(291, 20);
            this.vtbFIO.TabIndex = 7;
            // 
            // lblFIO
            // 
            this.lblFIO.AutoSize = true;
            this.lblFIO.Location = new System.Drawing.Point(300, 33);
            this.lblFIO.Name = "lblFIO";
            this.lblFIO.Size = new System.Drawing.Size(46, 13);
            this.lblFIO.TabIndex = 8;
            this.lblFIO.Text = "Ф.И.О.:";
            // 
            // lblChecked
            // 
            this.lblChecked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChecked.AutoSize = true;
            this.lblChecked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblChecked.Location = new System.Drawing.Point(877, 61);
            this.lblChecked.Name = "lblChecked";
            this.lblChecked.Size = new System.Drawing.Size(126, 13);
            this.lblChecked.TabIndex = 9;
            this.lblChecked.Text = "Проверено 0 из 100";
            // 
            // btnFullReload
            // 
            this.btnFullReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFullReload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFullReload.BackgroundImage")));
            this.btnFullReload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFullReload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnFullReload.FlatAppearance.BorderSize = 0;
            this.btnFullReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFullReload.Location = new System.Drawing.Point(773, 3);
            this.btnFullReload.Name = "btnFullReload";
            this.btnFullReload.Size = new System.Drawing.Size(230, 23);
            this.btnFullReload.TabIndex = 10;
            this.btnFullReload.Text = "Перевыгрузить данные по сотрудникам";
            this.btnFullReload.UseVisualStyleBackColor = true;
            this.btnFullReload.Click += new System.EventHandler(this.btnFullReload_Click);
            // 
            // tcMain
            // 
            this.tcMain.Appearance = Dotnetrix.Controls.TabAppearanceEX.Bevel;
            this.tcMain.Controls.Add(this.tpRoster);
            this.tcMain.Controls.Add(this.tpCalc);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.tcMain.Location = new System.Drawing.Point(1, 111);
            this.tcMain.Name = "tcMain";
            this.tcMain.Padding = new System.Drawing.Point(3, 0);
            this.tcMain.Size = new System.Drawing.Size(1010, 582);
            this.tcMain.TabIndex = 5;
            this.tcMain.UseVisualStyles = false;
            // 
            // tpRoster
            // 
            this.tpRoster.Location = new System.Drawing.Point(4, 23);
            this.tpRoster.Name = "tpRoster";
            this.tpRoster.Size = new System.Drawing.Size(1002, 555);
            this.tpRoster.TabIndex = 0;
            this.tpRoster.Text = "Проверка";
            // 
            // tpCalc
            // 
            this.tpCalc.Controls.Add(this.splitService);
            this.tpCalc.Location = new System.Drawing.Point(4, 23);
            this.tpCalc.Name = "tpCalc";
            this.tpCalc.Size = new System.Drawing.Size(1002, 555);
            this.tpCalc.TabIndex = 1;
            this.tpCalc.Text = "Результат";
            // 
            // splitService
            // 
            this.splitService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitService.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitService.IsSplitterFixed = true;
            this.splitService.Location = new System.Drawing.Point(0, 0);
            this.splitService.Name = "splitService";
            this.splitService.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitService.Panel1.Controls.Add(this.lblEntryApplicationServiceString);
            this.splitService.Panel1.Controls.Add(this.btnCalc);
            this.splitService.Panel1.Controls.Add(this.grpEntryApplicationType);
            this.splitService.Panel2.Controls.Add(this.splitGeneralSimple);
            this.splitService.Size = new System.Drawing.Size(1002, 555);
            this.splitService.SplitterDistance = 120;
            this.splitService.TabIndex = 1;
            // 
            // lblEntryApplicationServiceString
            // 
            this.lblEntryApplicationServiceString.Location = new System.Drawing.Point(9, 46);
            this.lblEntryApplicationServiceString.Name = "lblEntryApplicationServiceString";
            this.lblEntryApplicationServiceString.Size = new System.Drawing.Size(973, 13);
            this.lblEntryApplicationServiceString.TabIndex = 3;
            this.lblEntryApplicationServiceString.Text = "Перечень видов работ из заявки организации:";
            // 
            // btnCalc
            // 
            this.btnCalc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCalc.BackgroundImage")));
            this.btnCalc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCalc.FlatAppearance.BorderSize = 0;
            this.btnCalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalc.Location = new System.Drawing.Point(299, 14);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(147, 23);
            this.btnCalc.TabIndex = 2;
            this.btnCalc.Text = "Произвести расчет";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // grpEntryApplicationType
            // 
            this.grpEntryApplicationType.Controls.Add(this.rbEntryTypeLastEntry);
            this.grpEntryApplicationType.Controls.Add(this.rbEntryTypeSOD);
            this.grpEntryApplicationType.Location = new System.Drawing.Point(6, 3);
            this.grpEntryApplicationType.Name = "grpEntryApplicationType";
            this.grpEntryApplicationType.Size = new System.Drawing.Size(279, 40);
            this.grpEntryApplicationType.TabIndex = 1;
            this.grpEntryApplicationType.TabStop = false;
            this.grpEntryApplicationType.Text = "Выберите тип заявки для расчета:";
            // 
            // rbEntryTypeLastEntry
            // 
            this.rbEntryTypeLastEntry.AutoSize = true;
            this.rbEntryTypeLastEntry.Location = new System.Drawing.Point(153, 17);
            this.rbEntryTypeLastEntry.Name = "rbEntryTypeLastEntry";
            this.rbEntryTypeLastEntry.Size = new System.Drawing.Size(120, 17);
            this.rbEntryTypeLastEntry.TabIndex = 1;
            this.rbEntryTypeLastEntry.Text = "Последняя заявка";
            this.rbEntryTypeLastEntry.UseVisualStyleBackColor = true;
            // 
            // rbEntryTypeSOD
            // 
            this.rbEntryTypeSOD.AutoSize = true;
            this.rbEntryTypeSOD.Checked = true;
            this.rbEntryTypeSOD.Location = new System.Drawing.Point(6, 17);
            this.rbEntryTypeSOD.Name = "rbEntryTypeSOD";
            this.rbEntryTypeSOD.Size = new System.Drawing.Size(108, 17);
            this.rbEntryTypeSOD.TabIndex = 0;
            this.rbEntryTypeSOD.TabStop = true;
            this.rbEntryTypeSOD.Text = "Последний СОД";
            this.rbEntryTypeSOD.UseVisualStyleBackColor = true;
            // 
            // splitGeneralSimple
            // 
            this.splitGeneralSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGeneralSimple.Location = new System.Drawing.Point(0, 0);
            this.splitGeneralSimple.Name = "splitGeneralSimple";
            this.splitGeneralSimple.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitGeneralSimple.Panel1.Controls.Add(this.splitGeneral21);
            this.splitGeneralSimple.Panel2.Controls.Add(this.grpSimple);
            this.splitGeneralSimple.Size = new System.Drawing.Size(1002, 431);
            this.splitGeneralSimple.SplitterDistance = 240;
            this.splitGeneralSimple.TabIndex = 0;
            // 
            // splitGeneral21
            // 
            this.splitGeneral21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGeneral21.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitGeneral21.Location = new System.Drawing.Point(0, 0);
            this.splitGeneral21.Name = "splitGeneral21";
            this.splitGeneral21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitGeneral21.Panel1.Controls.Add(this.grpGeneral);
            this.splitGeneral21.Panel2.Controls.Add(this.grpGeneral21);
            this.splitGeneral21.Size = new System.Drawing.Size(1002, 240);
            this.splitGeneral21.SplitterDistance = 120;
            this.splitGeneral21.TabIndex = 0;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.dgvWorkCalcGeneral);
            this.grpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGeneral.Location = new System.Drawing.Point(0, 0);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(1002, 120);
            this.grpGeneral.TabIndex = 1;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "Генподряд";
            // 
            // dgvWorkCalcGeneral
            // 
            this.dgvWorkCalcGeneral.AllowUserToAddRows = false;
            this.dgvWorkCalcGeneral.AllowUserToDeleteRows = false;
            this.dgvWorkCalcGeneral.AllowUserToOrderColumns = true;
            this.dgvWorkCalcGeneral.AllowUserToResizeRows = false;
            this.dgvWorkCalcGeneral.AutoGenerateColumns = false;
            this.dgvWorkCalcGeneral.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvWorkCalcGeneral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWorkCalcGeneral.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWorkCalcGeneral.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWorkCalcGeneral.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCalcResultGeneralMemberCategoryId,
            this.colCalcResultGeneralPlanCount,
            this.colCalcResultGeneralFactCount,
            this.colCalcResultGeneralDiff,
            this.colCalcResultGeneralEmpty});
            this.dgvWorkCalcGeneral.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWorkCalcGeneral.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWorkCalcGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWorkCalcGeneral.EnableHeadersVisualStyles = false;
            this.dgvWorkCalcGeneral.Location = new System.Drawing.Point(3, 16);
            this.dgvWorkCalcGeneral.Name = "dgvWorkCalcGeneral";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWorkCalcGeneral.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvWorkCalcGeneral.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWorkCalcGeneral.Size = new System.Drawing.Size(996, 101);
            this.dgvWorkCalcGeneral.TabIndex = 0;
            // 
            // colCalcResultGeneralMemberCategoryId
            // 
            this.colCalcResultGeneralMemberCategoryId.DataPropertyName = "MemberCategoryId";
            this.colCalcResultGeneralMemberCategoryId.GetOnlyMode = false;
            this.colCalcResultGeneralMemberCategoryId.HeaderText = "Категория";
            this.colCalcResultGeneralMemberCategoryId.LookUpType = LookUpEnum.MemberCategory;
            this.colCalcResultGeneralMemberCategoryId.MinimumWidth = 150;
            this.colCalcResultGeneralMemberCategoryId.Name = "colCalcResultGeneralMemberCategoryId";
            this.colCalcResultGeneralMemberCategoryId.ReadOnly = true;
            this.colCalcResultGeneralMemberCategoryId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCalcResultGeneralMemberCategoryId.Width = 150;
            // 
            // colCalcResultGeneralPlanCount
            // 
            this.colCalcResultGeneralPlanCount.DataPropertyName = "PlanCount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultGeneralPlanCount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCalcResultGeneralPlanCount.HeaderText = "Требуется";
            this.colCalcResultGeneralPlanCount.Name = "colCalcResultGeneralPlanCount";
            this.colCalcResultGeneralPlanCount.ReadOnly = true;
            this.colCalcResultGeneralPlanCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultGeneralFactCount
            // 
            this.colCalcResultGeneralFactCount.DataPropertyName = "FactCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultGeneralFactCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCalcResultGeneralFactCount.HeaderText = "Подтверждено";
            this.colCalcResultGeneralFactCount.Name = "colCalcResultGeneralFactCount";
            this.colCalcResultGeneralFactCount.ReadOnly = true;
            this.colCalcResultGeneralFactCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultGeneralDiff
            // 
            this.colCalcResultGeneralDiff.DataPropertyName = "DiffString";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultGeneralDiff.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCalcResultGeneralDiff.HeaderText = "Недостаточно";
            this.colCalcResultGeneralDiff.Name = "colCalcResultGeneralDiff";
            this.colCalcResultGeneralDiff.ReadOnly = true;
            this.colCalcResultGeneralDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultGeneralEmpty
            // 
            this.colCalcResultGeneralEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCalcResultGeneralEmpty.HeaderText = "";
            this.colCalcResultGeneralEmpty.Name = "colCalcResultGeneralEmpty";
            this.colCalcResultGeneralEmpty.ReadOnly = true;
            this.colCalcResultGeneralEmpty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpGeneral21
            // 
            this.grpGeneral21.Controls.Add(this.dgvWorkCalc21);
            this.grpGeneral21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGeneral21.Location = new System.Drawing.Point(0, 0);
            this.grpGeneral21.Name = "grpGeneral21";
            this.grpGeneral21.Size = new System.Drawing.Size(1002, 116);
            this.grpGeneral21.TabIndex = 2;
            this.grpGeneral21.TabStop = false;
            this.grpGeneral21.Text = "21 группа видов работ";
            // 
            // dgvWorkCalc21
            // 
            this.dgvWorkCalc21.AllowUserToAddRows = false;
            this.dgvWorkCalc21.AllowUserToDeleteRows = false;
            this.dgvWorkCalc21.AllowUserToOrderColumns = true;
            this.dgvWorkCalc21.AllowUserToResizeRows = false;
            this.dgvWorkCalc21.AutoGenerateColumns = false;
            this.dgvWorkCalc21.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvWorkCalc21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWorkCalc21.Caption = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWorkCalc21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvWorkCalc21.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCalcResultGeneral21MemberCategoryId,
            this.colCalcResultGeneral21PlanCount,
            this.colCalcResultGeneral21FactCount,
            this.colCalcResultGeneral21Diff,
            this.colCalcResultGeneral21Empty});
            this.dgvWorkCalc21.DataSourceName = null;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWorkCalc21.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvWorkCalc21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWorkCalc21.EnableHeadersVisualStyles = false;
            this.dgvWorkCalc21.Location = new System.Drawing.Point(3, 16);
            this.dgvWorkCalc21.Name = "dgvWorkCalc21";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWorkCalc21.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvWorkCalc21.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvWorkCalc21.Size = new System.Drawing.Size(996, 97);
            this.dgvWorkCalc21.TabIndex = 1;
            // 
            // colCalcResultGeneral21MemberCategoryId
            // 
            this.colCalcResultGeneral21MemberCategoryId.DataPropertyName = "MemberCategoryId";
            this.colCalcResultGeneral21MemberCategoryId.GetOnlyMode = false;
            this.colCalcResultGeneral21MemberCategoryId.HeaderText = "Категория";
            this.colCalcResultGeneral21MemberCategoryId.LookUpType = LookUpEnum.MemberCategory;
            this.colCalcResultGeneral21MemberCategoryId.MinimumWidth = 150;
            this.colCalcResultGeneral21MemberCategoryId.Name = "colCalcResultGeneral21MemberCategoryId";
            this.colCalcResultGeneral21MemberCategoryId.ReadOnly = true;
            this.colCalcResultGeneral21MemberCategoryId.Width = 150;
            // 
            // colCalcResultGeneral21PlanCount
            // 
            this.colCalcResultGeneral21PlanCount.DataPropertyName = "PlanCount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultGeneral21PlanCount.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCalcResultGeneral21PlanCount.HeaderText = "Требуется";
            this.colCalcResultGeneral21PlanCount.Name = "colCalcResultGeneral21PlanCount";
            this.colCalcResultGeneral21PlanCount.ReadOnly = true;
            this.colCalcResultGeneral21PlanCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultGeneral21FactCount
            // 
            this.colCalcResultGeneral21FactCount.DataPropertyName = "FactCount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultGeneral21FactCount.DefaultCellStyle = dataGridViewCellStyle13;
            this.colCalcResultGeneral21FactCount.HeaderText = "Подтверждено";
            this.colCalcResultGeneral21FactCount.Name = "colCalcResultGeneral21FactCount";
            this.colCalcResultGeneral21FactCount.ReadOnly = true;
            this.colCalcResultGeneral21FactCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultGeneral21Diff
            // 
            this.colCalcResultGeneral21Diff.DataPropertyName = "DiffString";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultGeneral21Diff.DefaultCellStyle = dataGridViewCellStyle14;
            this.colCalcResultGeneral21Diff.HeaderText = "Недостаточно";
            this.colCalcResultGeneral21Diff.Name = "colCalcResultGeneral21Diff";
            this.colCalcResultGeneral21Diff.ReadOnly = true;
            this.colCalcResultGeneral21Diff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultGeneral21Empty
            // 
            this.colCalcResultGeneral21Empty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCalcResultGeneral21Empty.HeaderText = "";
            this.colCalcResultGeneral21Empty.Name = "colCalcResultGeneral21Empty";
            this.colCalcResultGeneral21Empty.ReadOnly = true;
            this.colCalcResultGeneral21Empty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpSimple
            // 
            this.grpSimple.Controls.Add(this.dgvWorkCalcSimple);
            this.grpSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSimple.Location = new System.Drawing.Point(0, 0);
            this.grpSimple.Name = "grpSimple";
            this.grpSimple.Size = new System.Drawing.Size(1002, 187);
            this.grpSimple.TabIndex = 3;
            this.grpSimple.TabStop = false;
            this.grpSimple.Text = "Общестроительные работы";
            // 
            // dgvWorkCalcSimple
            // 
            this.dgvWorkCalcSimple.AllowUserToAddRows = false;
            this.dgvWorkCalcSimple.AllowUserToDeleteRows = false;
            this.dgvWorkCalcSimple.AllowUserToOrderColumns = true;
            this.dgvWorkCalcSimple.AllowUserToResizeRows = false;
            this.dgvWorkCalcSimple.AutoGenerateColumns = false;
            this.dgvWorkCalcSimple.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvWorkCalcSimple.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWorkCalcSimple.Caption = null;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWorkCalcSimple.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvWorkCalcSimple.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCalcResultSimpleMemberCategoryId,
            this.colCalcResultSimplePlanCount,
            this.colCalcResultSimpleFactCount,
            this.colCalcResultSimpleDiff,
            this.colCalcResultSimpleEmpty});
            this.dgvWorkCalcSimple.DataSourceName = null;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWorkCalcSimple.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvWorkCalcSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWorkCalcSimple.EnableHeadersVisualStyles = false;
            this.dgvWorkCalcSimple.Location = new System.Drawing.Point(3, 16);
            this.dgvWorkCalcSimple.Name = "dgvWorkCalcSimple";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWorkCalcSimple.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvWorkCalcSimple.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvWorkCalcSimple.Size = new System.Drawing.Size(996, 168);
            this.dgvWorkCalcSimple.TabIndex = 2;
            // 
            // colCalcResultSimpleMemberCategoryId
            // 
            this.colCalcResultSimpleMemberCategoryId.DataPropertyName = "MemberCategoryId";
            this.colCalcResultSimpleMemberCategoryId.GetOnlyMode = false;
            this.colCalcResultSimpleMemberCategoryId.HeaderText = "Категория";
            this.colCalcResultSimpleMemberCategoryId.LookUpType = LookUpEnum.MemberCategory;
            this.colCalcResultSimpleMemberCategoryId.MinimumWidth = 150;
            this.colCalcResultSimpleMemberCategoryId.Name = "colCalcResultSimpleMemberCategoryId";
            this.colCalcResultSimpleMemberCategoryId.ReadOnly = true;
            this.colCalcResultSimpleMemberCategoryId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCalcResultSimpleMemberCategoryId.Width = 150;
            // 
            // colCalcResultSimplePlanCount
            // 
            this.colCalcResultSimplePlanCount.DataPropertyName = "PlanCount";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultSimplePlanCount.DefaultCellStyle = dataGridViewCellStyle19;
            this.colCalcResultSimplePlanCount.HeaderText = "Требуется";
            this.colCalcResultSimplePlanCount.Name = "colCalcResultSimplePlanCount";
            this.colCalcResultSimplePlanCount.ReadOnly = true;
            this.colCalcResultSimplePlanCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultSimpleFactCount
            // 
            this.colCalcResultSimpleFactCount.DataPropertyName = "FactCount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultSimpleFactCount.DefaultCellStyle = dataGridViewCellStyle20;
            this.colCalcResultSimpleFactCount.HeaderText = "Подтверждено";
            this.colCalcResultSimpleFactCount.Name = "colCalcResultSimpleFactCount";
            this.colCalcResultSimpleFactCount.ReadOnly = true;
            this.colCalcResultSimpleFactCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultSimpleDiff
            // 
            this.colCalcResultSimpleDiff.DataPropertyName = "DiffString";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCalcResultSimpleDiff.DefaultCellStyle = dataGridViewCellStyle21;
            this.colCalcResultSimpleDiff.HeaderText = "Недостаточно";
            this.colCalcResultSimpleDiff.Name = "colCalcResultSimpleDiff";
            this.colCalcResultSimpleDiff.ReadOnly = true;
            this.colCalcResultSimpleDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCalcResultSimpleEmpty
            // 
            this.colCalcResultSimpleEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCalcResultSimpleEmpty.HeaderText = "";
            this.colCalcResultSimpleEmpty.Name = "colCalcResultSimpleEmpty";
            this.colCalcResultSimpleEmpty.ReadOnly = true;
            this.colCalcResultSimpleEmpty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbbAnketa
            // 
            this.tbbAnketa.AutoSize = true;
            this.tbbAnketa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbAnketa.BackColor = System.Drawing.Color.Transparent;
            this.tbbAnketa.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbAnketa.Image = Properties.Resources.permanent_doc_32;
            this.tbbAnketa.Location = new System.Drawing.Point(178, 4);
            this.tbbAnketa.Margin = new System.Windows.Forms.Padding(0);
            this.tbbAnketa.Name = "tbbAnketa";
            this.tbbAnketa.Size = new System.Drawing.Size(42, 42);
            this.tbbAnketa.TabIndex = 30;
            this.tbbAnketa.ToolTip = "Анкета организации";
            this.tbbAnketa.ButtonClick += new System.EventHandler(this.tbbAnketa_ButtonClick);
            // 
            // tbbSourceDocument
            // 
            this.tbbSourceDocument.AutoSize = true;
            this.tbbSourceDocument.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbSourceDocument.BackColor = System.Drawing.Color.Transparent;
            this.tbbSourceDocument.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbSourceDocument.Image = Properties.Resources.briefcase2_document_24;
            this.tbbSourceDocument.Location = new System.Drawing.Point(220, 4);
            this.tbbSourceDocument.Margin = new System.Windows.Forms.Padding(0);
            this.tbbSourceDocument.Name = "tbbSourceDocument";
            this.tbbSourceDocument.Size = new System.Drawing.Size(42, 42);
            this.tbbSourceDocument.TabIndex = 31;
            this.tbbSourceDocument.ToolTip = "Показать документы сотрудника в папке";
            this.tbbSourceDocument.ButtonClick += new System.EventHandler(this.tbbSourceDocument_ButtonClick);
            // 
            // colInspectionMemberWorkerLinkedDocuments
            // 
            this.colInspectionMemberWorkerLinkedDocuments.DataPropertyName = "DocumentLinkText";
            this.colInspectionMemberWorkerLinkedDocuments.HeaderText = "Прикрепленные документы";
            this.colInspectionMemberWorkerLinkedDocuments.MinimumWidth = 130;
            this.colInspectionMemberWorkerLinkedDocuments.Name = "colInspectionMemberWorkerLinkedDocuments";
            this.colInspectionMemberWorkerLinkedDocuments.ReadOnly = true;
            this.colInspectionMemberWorkerLinkedDocuments.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInspectionMemberWorkerLinkedDocuments.Width = 130;
            // 
            // colInspectionMemberWorkerFIO
            // 
            this.colInspectionMemberWorkerFIO.DataPropertyName = "FIO";
            this.colInspectionMemberWorkerFIO.HeaderText = "Ф.И.О.";
            this.colInspectionMemberWorkerFIO.MaxInputLength = 500;
            this.colInspectionMemberWorkerFIO.Name = "colInspectionMemberWorkerFIO";
            this.colInspectionMemberWorkerFIO.ReadOnly = true;
            // 
            // colInspectionMemberWorkerMemberCategoryId
            // 
            this.colInspectionMemberWorkerMemberCategoryId.DataPropertyName = "MemberCategoryId";
            this.colInspectionMemberWorkerMemberCategoryId.GetOnlyMode = false;
            this.colInspectionMemberWorkerMemberCategoryId.HeaderText = "Категория";
            this.colInspectionMemberWorkerMemberCategoryId.LookUpType = LookUpEnum.MemberCategory;
            this.colInspectionMemberWorkerMemberCategoryId.Name = "colInspectionMemberWorkerMemberCategoryId";
            this.colInspectionMemberWorkerMemberCategoryId.ReadOnly = true;
            this.colInspectionMemberWorkerMemberCategoryId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInspectionMemberWorkerMemberCategoryId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInspectionMemberWorkerWorkerPosition
            // 
            this.colInspectionMemberWorkerWorkerPosition.DataPropertyName = "WorkerPosition";
            this.colInspectionMemberWorkerWorkerPosition.HeaderText = "Должность";
            this.colInspectionMemberWorkerWorkerPosition.MaxInputLength = 500;
            this.colInspectionMemberWorkerWorkerPosition.Name = "colInspectionMemberWorkerWorkerPosition";
            this.colInspectionMemberWorkerWorkerPosition.ReadOnly = true;
            // 
            // colInspectionMemberWorkerService
            // 
            this.colInspectionMemberWorkerService.DataPropertyName = "WorkerServiceString";
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colInspectionMemberWorkerService.DefaultCellStyle = dataGridViewCellStyle22;
            this.colInspectionMemberWorkerService.HeaderText = "Закреплен за работами";
            this.colInspectionMemberWorkerService.Name = "colInspectionMemberWorkerService";
            this.colInspectionMemberWorkerService.ReadOnly = true;
            this.colInspectionMemberWorkerService.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colInspectionMemberWorkerIsEducationCorrect
            // 
            this.colInspectionMemberWorkerIsEducationCorrect.DataPropertyName = "IsEducationCorrect";
            this.colInspectionMemberWorkerIsEducationCorrect.HeaderText = "Образование";
            this.colInspectionMemberWorkerIsEducationCorrect.Name = "colInspectionMemberWorkerIsEducationCorrect";
            this.colInspectionMemberWorkerIsEducationCorrect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInspectionMemberWorkerIsTKCorrect
            // 
            this.colInspectionMemberWorkerIsTKCorrect.DataPropertyName = "IsTKCorrect";
            this.colInspectionMemberWorkerIsTKCorrect.HeaderText = "Стаж по ТК";
            this.colInspectionMemberWorkerIsTKCorrect.Name = "colInspectionMemberWorkerIsTKCorrect";
            this.colInspectionMemberWorkerIsTKCorrect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInspectionMemberWorkerIsSpecialEcologyCorrect
            // 
            this.colInspectionMemberWorkerIsSpecialEcologyCorrect.DataPropertyName = "IsSpecialEcologyCorrect";
            this.colInspectionMemberWorkerIsSpecialEcologyCorrect.HeaderText = "Налич. Аттестат. Спец. экологии";
            this.colInspectionMemberWorkerIsSpecialEcologyCorrect.Name = "colInspectionMemberWorkerIsSpecialEcologyCorrect";
            this.colInspectionMemberWorkerIsSpecialEcologyCorrect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInspectionMemberWorkerIsPKCorrect
            // 
            this.colInspectionMemberWorkerIsPKCorrect.DataPropertyName = "IsPKCorrect";
            this.colInspectionMemberWorkerIsPKCorrect.HeaderText = "Курсы ПК";
            this.colInspectionMemberWorkerIsPKCorrect.Name = "colInspectionMemberWorkerIsPKCorrect";
            this.colInspectionMemberWorkerIsPKCorrect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInspectionMemberWorkerIsRetrainingRequired
            // 
            this.colInspectionMemberWorkerIsRetrainingRequired.DataPropertyName = "IsRetrainingRequired";
            this.colInspectionMemberWorkerIsRetrainingRequired.HeaderText = "Нужна проф. переподготовка";
            this.colInspectionMemberWorkerIsRetrainingRequired.Name = "colInspectionMemberWorkerIsRetrainingRequired";
            this.colInspectionMemberWorkerIsRetrainingRequired.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInspectionMemberWorkerIsWorkerChecked
            // 
            this.colInspectionMemberWorkerIsWorkerChecked.DataPropertyName = "IsWorkerChecked";
            this.colInspectionMemberWorkerIsWorkerChecked.HeaderText = "Проверено";
            this.colInspectionMemberWorkerIsWorkerChecked.Name = "colInspectionMemberWorkerIsWorkerChecked";
            this.colInspectionMemberWorkerIsWorkerChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInspectionMemberWorkerChangeMessage
            // 
            this.colInspectionMemberWorkerChangeMessage.DataPropertyName = "ChangeMessage";
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colInspectionMemberWorkerChangeMessage.DefaultCellStyle = dataGridViewCellStyle23;
            this.colInspectionMemberWorkerChangeMessage.HeaderText = "Информация об изменениях";
            this.colInspectionMemberWorkerChangeMessage.Name = "colInspectionMemberWorkerChangeMessage";
            this.colInspectionMemberWorkerChangeMessage.ReadOnly = true;
            this.colInspectionMemberWorkerChangeMessage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colInspectionMemberWorkerEmpty
            // 
            this.colInspectionMemberWorkerEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInspectionMemberWorkerEmpty.HeaderText = "";
            this.colInspectionMemberWorkerEmpty.Name = "colInspectionMemberWorkerEmpty";
            this.colInspectionMemberWorkerEmpty.ReadOnly = true;
            // 
            // btnLinkedDocumentReload
            // 
            this.btnLinkedDocumentReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkedDocumentReload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLinkedDocumentReload.BackgroundImage")));
            this.btnLinkedDocumentReload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLinkedDocumentReload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLinkedDocumentReload.FlatAppearance.BorderSize = 0;
            this.btnLinkedDocumentReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinkedDocumentReload.Location = new System.Drawing.Point(773, 29);
            this.btnLinkedDocumentReload.Name = "btnLinkedDocumentReload";
            this.btnLinkedDocumentReload.Size = new System.Drawing.Size(230, 23);
            this.btnLinkedDocumentReload.TabIndex = 32;
            this.btnLinkedDocumentReload.Text = "Перевыгрузить только  документы";
            this.btnLinkedDocumentReload.UseVisualStyleBackColor = true;
            this.btnLinkedDocumentReload.Click += new System.EventHandler(this.btnLinkedDocumentReload_Click);
            // 
            // FRMInspectionMemberWorkerCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1012, 716);
            this.Controls.Add(this.tcMain);
            this.MaximumSize = new System.Drawing.Size(1050, 1680);
            this.Name = "FRMInspectionMemberWorkerCheckList";
            this.Text = "Проверка кадрового состава";
            this.Controls.SetChildIndex(this.dgvItems, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.tcMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tpCalc.ResumeLayout(false);
            this.splitService.Panel1.ResumeLayout(false);
            this.splitService.Panel2.ResumeLayout(false);
            this.splitService.ResumeLayout(false);
            this.grpEntryApplicationType.ResumeLayout(false);
            this.grpEntryApplicationType.PerformLayout();
            this.splitGeneralSimple.Panel1.ResumeLayout(false);
            this.splitGeneralSimple.Panel2.ResumeLayout(false);
            this.splitGeneralSimple.ResumeLayout(false);
            this.splitGeneral21.Panel1.ResumeLayout(false);
            this.splitGeneral21.Panel2.ResumeLayout(false);
            this.splitGeneral21.ResumeLayout(false);
            this.grpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkCalcGeneral)).EndInit();
            this.grpGeneral21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkCalc21)).EndInit();
            this.grpSimple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkCalcSimple)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
