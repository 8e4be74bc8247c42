/*
 * Entity logic of the entry-application view. It reacts to field changes on the parent application
 * and its child lists, saves and validates the application, and sets tabs, columns, panels and
 * read-only states to match its SRO, type and status. Tab contents are loaded through the
 * controller when a tab is about to be shown, or all at once through LazyLoadAll. Flags such as
 * IsServicesLoaded and IsParametrsLoaded are reset here before lists are reloaded. Comparisons of
 * the status with ToConfirm and Confirmed decide what stays editable, and permissions hide tabs by
 * the user's NP case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dotnetrix.Controls;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Enums;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    /// <summary>
    /// Родительская форма ввода заявления о приеме в чл.-корпорацию
    /// </summary>
    public partial class ParentEntryView : ParentBindingViewView, IEntryView
    {
        /// <summary>
        /// Handles a changed property in two passes: first by property name on the parent
        /// application, then by data source and property of a child row. A return in the second
        /// pass ends the method.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();

            switch (e.Name)
            {
                case "SROId":
                    if (entryApplication.IsNew()) //Заявление - новое, очищаем ПВХ и список услуг
                    {
                        // A new application gets a single fresh T_P_EntryApplication row pointing
                        // at the new SRO.
                        entryApplication.T_P_EntryApplication.Clear();
                        entryApplication.T_P_EntryApplication.Add(new T_P_EntryApplication { CompanyId = entryApplication.SROId });
                    }
                    foreach (T_EntryApplicationDimesionGain ed in entryApplication.T_EntryApplicationDimesionGain)
                        ed.SROId = entryApplication.SROId; //Проставляем в ПВХ новую организацию

                    // The loaded flags are reset and the service list is cleared before
                    // LazyLoadServices is called, so the controller sees services as not loaded.
                    SetGainSROColumnNames();
                    IsDimensionGainLoaded = false;
                    IsServicesLoaded = false;
                    IsParametrsLoaded = false;
                    entryApplication.T_EntryApplicationService.Clear();

                    IsServicesLoaded = false;
                    Controller.LazyLoadServices();
                    break;
                case "TypeId":
                    IsServicesLoaded = false;
                    IsParametrsLoaded = false;
                    OnEntryApplicationTypeChanged();
                    break;
                case "StatusId":
                    SetTreeViewStatus();
                    // Once the status leaves New, the SRO and period pickers are locked, and going
                    // back to New does not unlock them here.
                    if (entryApplication.StatusId != (int)EntryApplicationStatus.New)
                    {
                        llpSROId.Enabled = false;
                        lluPeriodId.Enabled = false;
                    }
                    break;
                case "PeriodId":
                    // Records the service and category of every row applicated in any of the four
                    // categories before the list is cleared, so the choice can be carried over to
                    // the new period.
                    List<V_ServiceCode> categoriesAndServices = new List<V_ServiceCode>();
                    if (entryApplication.T_EntryApplicationService != null)
                    {
                        foreach (T_EntryApplicationService entryApplicationService in entryApplication.T_EntryApplicationService)
                        {
                            if (entryApplicationService.Applicated == true ||
                                entryApplicationService.ApplicatedAtom == true ||
                                entryApplicationService.ApplicatedDangerous == true ||
                                entryApplicationService.ApplicatedUnique == true)
                            {
                                V_ServiceCode vsc = new V_ServiceCode { ServiceId = entryApplicationService.ServiceId, ServiceCategoryId = entryApplicationService.CategoryId };
                                categoriesAndServices.Add(vsc);
                            }
                        }
                    }

                    entryApplication.T_EntryApplicationService.Clear();

                    IsServicesLoaded = false;
                    Controller.LazyLoadServices();

                    /*CheckedServices*/
                    List<V_ServiceCode> cs = DataAccess.GetServicesFromOtherPeriod(entryApplication.SROId, entryApplication.PeriodId, categoriesAndServices);
                    // Services returned for the new period from the old choice are marked
                    // Applicated and ApplicatedDangerous, whatever flags they had before. A null
                    // ServiceId matches a null or zero ServiceId on the other side.
                    if (entryApplication.T_EntryApplicationService != null && cs != null && cs.Count > 0)
                    {
                        //Отметить флагом Заявлено
                        foreach (T_EntryApplicationService serv in entryApplication.T_EntryApplicationService)
                        {
                            if (cs.Any(p => p.ServiceCategoryId == serv.CategoryId && (p.ServiceId ?? 0) == (serv.ServiceId ?? 0)))
                            {
                                serv.Applicated = true;
                                serv.ApplicatedDangerous = true;
                            }
                        }
                    }
                    /*CheckedServices*/

                    stvApplicated.ExpandAll();
                    stvApplicated.CollapseAll();
                    break;
            }

            switch (e.DataSourceName)
            {
                case "T_EntryApplicationService":
                    T_EntryApplicationService entryApplicationService = GetCurrentItem<T_EntryApplicationService>("T_EntryApplicationService");
                    switch (e.Name)
                    {
                        // The general-value box is re-evaluated first. The detail handling that
                        // follows runs only in the Calnofen NP case, and only when the flag is
                        // false or null; then all details are deleted and a new list is built.
                        case "ApplicatedDangerous":
                            SetGeneralValueEnabled();
                            NPCaseEnum npCase = (NPCaseEnum)ClientSettings.NPCase;
                            if (npCase != NPCaseEnum.Calnofen)
                                return;
                            if (entryApplicationService == null)
                                break;
                            bool? b = entryApplicationService.ApplicatedDangerous;
                            if (b != null && (bool)entryApplicationService.ApplicatedDangerous)
                                break;
                            EASDController.EntryApplicationServiceDetailDeleteAll(entryApplicationService);
                            EASDController.EntryApplicationServiceDetailCreateNewList(entryApplicationService, sgvServiceDetailApplicated, true);
                            break;
                        case "Applicated":
                        case "ApplicatedUnique":
                        case "ApplicatedAtom":
                            SetGeneralValueEnabled();
                            break;
                    }
                    break;
                case "T_EntryApplicationServiceDetail":
                    // Any change in a detail row, in the Calnofen NP case, toggles the detail
                    // panel by the current service's ApplicatedDangerous. When it is set, the
                    // panel shows and the list is built; otherwise the panel collapses and all
                    // details are deleted.
                    T_EntryApplicationService entryApplicationService1 = GetCurrentItem<T_EntryApplicationService>("T_EntryApplicationService");
                    NPCaseEnum npCase1 = (NPCaseEnum)ClientSettings.NPCase;
                    if (npCase1 != NPCaseEnum.Calnofen)
                        return;
                    if (entryApplicationService1 == null)
                        break;
                    bool? f = entryApplicationService1.ApplicatedDangerous;
                    if (f != null && (bool)entryApplicationService1.ApplicatedDangerous)
                    {
                        splitContainer1.Panel2Collapsed = false;
                        EASDController.EntryApplicationServiceDetailCreateNewList(entryApplicationService1, sgvServiceDetailApplicated);
                    }
                    else
                    {
                        splitContainer1.Panel2Collapsed = true;
                        EASDController.EntryApplicationServiceDetailDeleteAll(entryApplicationService1);
                    }
                    break;
                case "T_EntryApplicationParameterAgreement":
                    switch (e.Name)
                    {
                        case "Approved":
                            // Changing an agreement's Approved makes the controller recompute the
                            // application status.
                            Controller.RefreshEntryApplicationStatus();
                            break;
                    }
                    break;
                case "T_EntryApplicationIncomingDocument":
                    T_EntryApplicationIncomingDocument itemDocRec = GetCurrentItem<T_EntryApplicationIncomingDocument>("T_EntryApplicationIncomingDocument");
                    break;
            }
        }

        #region IEntityView Members

        /// <summary>
        /// Sends the parent application to the data access layer and reloads the view with the
        /// entity it returns. Any exception yields false and leaves the view unreloaded.
        /// </summary>
        public override bool Save()
        {
            try
            {
                T_EntryApplication entry = GetParentEntity<T_EntryApplication>();

                ReloadParentEntity(DataAccess.SaveEntryApplication(entry));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Collects every error instead of stopping at the first, each prefixed with the
        /// application number. A zero status or SRO counts as unset.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            ValidateResult validateResult = new ValidateResult();

            T_EntryApplication entry = GetParentEntity<T_EntryApplication>();

            if (entry.StatusId == 0)
                validateResult.AddErrorResult(string.Format("Заявка №{0}: Укажите статус заявки", entry.Number));

            if (entry.SROId == 0)
                validateResult.AddErrorResult(string.Format("Заявка №{0}: Укажите СРО", entry.Number));

            // Only general works applicated in at least one category are checked. If the data
            // access layer says they need a general value, a null or zero GeneralValueId is an
            // error.
            var services = entry.T_EntryApplicationService.Where(p => p.IsGeneral && (p.Applicated == true || p.ApplicatedAtom == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true)).ToList();
            if (DataAccess.IsGeneralValueRequiredForServices(services))
                if (entry.GeneralValueId == null || entry.GeneralValueId == 0)
                    validateResult.AddErrorResult(string.Format("Заявка №{0}: Выбрана генподрядная работа, но не указан уровень генподряда.", entry.Number));

            return validateResult;
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            // Applies the services-tab layout for the application type after base initialization.
            OnEntryApplicationTypeChanged();
        }

        /// <summary>
        /// Validates each recommendation row. A missing type, author or text marks that field and
        /// adds a line, and the row gets one combined error naming its index.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            T_EntryApplicationRecomendation itemRec;//T_EntryApplicationRecomendation
            string recValidationError;//RecValidationError
            switch (e.DataSourceName)
            {
                case "T_EntryApplicationRecomendation":
                    itemRec = e.ParseEntity<T_EntryApplicationRecomendation>();
                    recValidationError = string.Empty;
                    if (itemRec.TypeId == 0)
                    {
                        itemRec.SetError("TypeId", "Укажите тип рекомендации");
                        recValidationError += "Не задан тип рекомендации\r\n";
                    }

                    if (itemRec.AuthorId == 0)
                    {
                        itemRec.SetError("AuthorId", "Укажите автора рекомендации");
                        recValidationError += "Не задан автор рекомендации\r\n";
                    }

                    if (string.IsNullOrEmpty(itemRec.RecomendationText))
                    {
                        itemRec.SetError("RecomendationText", "Укажите текст рекомендации");
                        recValidationError += "Не задан текст рекомендации\r\n";
                    }

                    if (!string.IsNullOrEmpty(recValidationError))
                        e.AddErrorResult(string.Format("Для строки № {0} во вкладке 'Рекомендации':\r\n{1}", e.Index, recValidationError));
                    break;
            }
        }

        /// <summary>
        /// After the base reload, a reload of the whole entity rechecks the layout. A reload of
        /// services locks all service trees, grids and buttons once the status reaches ToConfirm,
        /// and it always re-evaluates the general-value box.
        /// </summary>
        public override void OnReload(string dataSourceName)
        {
            base.OnReload(dataSourceName);
            switch (dataSourceName)
            {
                case "ParentEntity":
                    CheckView();
                    break;
                case "T_EntryApplicationService":
                    if (GetParentEntity<T_EntryApplication>().StatusId >= (int)EntryApplicationStatus.ToConfirm)
                    {
                        stvApplicated.ReadOnly = true;
                        sgvApplicated.ReadOnly = true;
                        sgvServiceDetailApplicated.ReadOnly = true;
                        stvApproved.ReadOnly = true;
                        stvRecommended.ReadOnly = true;
                        btnLoadServices.Enabled = false;
                        btnRecomendedApplicated.Enabled = false;
                    }
                    SetGeneralValueEnabled();
                    break;
            }
        }

        #endregion

        public override void ApplyPermissions(string keyValue)
        {
            base.ApplyPermissions(keyValue);

            // The NP case here comes from the user context, whereas OnModifiedChange reads
            // ClientSettings.NPCase.
            var userContext = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext;

            // Calnofen hides the confirmation and recommendation tabs and the works buttons, and
            // IXREZO hides the verification-docs tab. Other cases keep all tabs.
            switch ((NPCaseEnum)userContext.NPCase)
            {
                case NPCaseEnum.Calnofen:
                    confirmationTab.Hide();
                    recommendationTab.Hide();
                    plWorksButtons.Visible = false;
                    break;
                case NPCaseEnum.IXREZO:
                    verificationDocsTab.Hide();
                    break;
            }
        }

        /// <summary>
        /// Доступность кнопки Отправить на согласование/Утвердить
        /// </summary>
        /// <param name="enabled"></param>
        public void SetSendToAggreeButtonEnabling(bool enabled)
        {
            this.btnSendToAggree.Enabled = enabled;
        }

        public void RefreshLazyLoadTabs()
        {
            // Loads only the content of the currently selected tab.
            RefreshLazyLoadTab(vkTabEntry.SelectedTab as VKTabPage, false);
        }

        /// <summary>
        /// Sets captions and the recommended tab for the current type and meeting requirement, then
        /// selects the first status tab and refreshes the side panel.
        /// </summary>
        public void CheckView()
        {
            T_EntryApplication ea = GetParentEntity<T_EntryApplication>();

            btnSendToAggree.Text = IsPresidiumMeetingRequired ? "На совет" : "Утвердить";
            tpApproved.Text = ea.TypeId == (int)EntryApplicationTypes.PermitDecrease ? "Виды работ к исключению" : "Выданные виды работ";
            // Without a meeting, or for Exclude applications, the recommended tab is removed from
            // the tab control rather than hidden, and it is not re-added here.
            if (!IsPresidiumMeetingRequired || ea.TypeId == (int)EntryApplicationTypes.Exclude)
            {
                if (tcEntryServiceStatusType.TabPages.Contains(tpRecommended))
                    tcEntryServiceStatusType.TabPages.Remove(tpRecommended);
                btnRecomendedApplicated.Enabled = false;
            }

            if (IsQuickly)
            {
                recommendationTab.Hide();
                tpRecommended.Hide();
                confirmationTab.Hide();
            }

            // Index 0 is selected only when tabs remain, and OnServiceStatusTypeChanged runs in
            // either case.
            if (tcEntryServiceStatusType.TabPages.Count > 0)
                tcEntryServiceStatusType.SelectedIndex = 0;
            OnServiceStatusTypeChanged();
        }

        public void ReloadLazyTab()
        {
            RefreshLazyLoadTabs();
        }

        private void SetGeneralValueEnabled()
        {
            // As an example, a status below ToConfirm with one general service applicated only as
            // Atom enables the box. The same service with all four flags unset disables it.
            vcbGeneralValueId.Enabled = GetParentEntity<T_EntryApplication>().StatusId < (int)WCFServer.DAL.Enums.EntryApplicationStatus.ToConfirm
                && GetCurrentList<T_EntryApplicationService>("T_EntryApplicationService").Count(p => (p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true || p.ApplicatedAtom == true) && p.IsGeneral) > 0;
        }

        /// <summary>
        /// Установка возможности редактирования дерева услуг
        /// </summary>
        private void SetTreeViewStatus()
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();

            if (entryApplication == null)
                throw new NullReferenceException();

            // From ToConfirm on, all three trees drop empty nodes and rebuild their top nodes if
            // they have any. Below ToConfirm, nothing here is changed.
            if (entryApplication.StatusId >= (int)EntryApplicationStatus.ToConfirm)
            {
                stvApplicated.WithoutEmptyNodes = true;
                stvApproved.WithoutEmptyNodes = true;
                stvRecommended.WithoutEmptyNodes = true;

                if (stvApplicated.Nodes.Count > 0)
                    stvApplicated.ReloadParentNodes();

                if (stvApproved.Nodes.Count > 0)
                    stvApproved.ReloadParentNodes();

                if (stvRecommended.Nodes.Count > 0)
                    stvRecommended.ReloadParentNodes();
            }
        }

        public void LazyLoadAll()
        {
            RefreshLazyLoadTab(null, true);
        }

        /// <summary>
        /// Each tab is loaded when it is the target or when everything is requested. The
        /// verification-docs tab is loaded only as the target, never by LazyLoadAll.
        /// </summary>
        private void RefreshLazyLoadTab(VKTabPage currentPage, bool lazyLoadAll)
        {
            //Вкладка услуг
            if (currentPage == servicesTab || lazyLoadAll)
            {
                Controller.LazyLoadServices();
            }
            //Вкладка согласований
            if (currentPage == confirmationTab || lazyLoadAll)
            {
                // For the confirmation tab, the layout is rechecked before agreements load and the
                // side panel is refreshed after.
                CheckView();
                Controller.LazyLoadParametrs();
                OnServiceStatusTypeChanged();
            }
            //Вкладка рекомендаций
            if (currentPage == recommendationTab || lazyLoadAll)
            {
                Controller.LazyLoadRecomendations();
            }
            if (currentPage == gainTab || lazyLoadAll)
            {
                Controller.LazyLoadDimensionGains();
            }
            if (currentPage == documentTab || lazyLoadAll)
            {
                Controller.LazyLoadDocuments();
            }
            if (currentPage == verificationDocsTab)
            {
                Controller.LazyLoadVerificationDocs();
            }
        }

        /// <summary>
        /// Exclude applications get a read-only services tab while new, a hidden one once stored,
        /// and a collapsed right panel. Other types restore editing and the panel, but a tab hidden
        /// earlier is not shown again here.
        /// </summary>
        private void OnEntryApplicationTypeChanged()
        {
            if (GetParentEntity<T_EntryApplication>().TypeId == (int)EntryApplicationTypes.Exclude)//ВСК
            {
                if (GetParentEntity<T_EntryApplication>().IsNew())
                    servicesTab.ReadOnly = true;
                else
                    servicesTab.Hide();
                splitContainer3.Panel2Collapsed = true;
            }
            else
            {
                servicesTab.ReadOnly = false;
                splitContainer3.Panel2Collapsed = false;
            }
        }

        public void SetGainSROColumnNames()
        {
            // SRO ids other than these three leave the column headers and visibility as they were.
            switch ((SROEnum)GetParentEntity<T_EntryApplication>().SROId)
            {
                case SROEnum.DEV:
                    colDimensionSimple.HeaderText = "Объем выручки по строительно-монтажным и пусконаладочным работам (млн.р) (с 1 по 20 и с 22 по 32 вид работ)";
                    colDimensionGeneral.HeaderText = "Объем выручки по работам генерального подрядчика (млн.р) (21, 32, 33 вид работ)";
                    colDimensionAdvanced.HeaderText = "Объем выручки по работам застройщика (млн.р) (34 вид работ)";
                    colDimensionSimple.Visible = true;
                    colDimensionGeneral.Visible = true;
                    colDimensionAdvanced.Visible = true;
                    break;
                case SROEnum.GEO:
                    colDimensionSimple.HeaderText = "Объем выручки по работам по изысканиям (млн.р)";
                    colDimensionSimple.Visible = true;
                    colDimensionGeneral.Visible = false;
                    colDimensionAdvanced.Visible = false;
                    break;
                case SROEnum.PRJ:
                    colDimensionSimple.HeaderText = "Объем выручки по проектным работам и работам по обследованию (млн.р) (с 1 по 12 вид работ)";
                    colDimensionGeneral.HeaderText = "Объем выручки по работам генерального проектировщика  (млн.р) (13 вид работ)";
                    colDimensionSimple.Visible = true;
                    colDimensionGeneral.Visible = true;
                    colDimensionAdvanced.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Exclude applications are left untouched. Otherwise both print buttons are enabled only
        /// in Confirmed status, and the right panel is shown for the Approved and Recommended pages
        /// and hidden for None.
        /// </summary>
        private void OnServiceStatusTypeChanged()
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            if (entryApplication.TypeId != (int)EntryApplicationTypes.Exclude) //если не ВСК-заявление
            {
                btnPrintCorrespondenceCertificate.Enabled = (EntryApplicationStatus)entryApplication.StatusId == EntryApplicationStatus.Confirmed;
                btnPrintReceiveNotice.Enabled = (EntryApplicationStatus)entryApplication.StatusId == EntryApplicationStatus.Confirmed;

                switch (StatusPageType)
                {
                    case EntryServiceStatusPageType.Approved: //отобразить правую панель
                        splitContainer3.Panel2.Visible = true;
                        splitContainer3.Panel2Collapsed = false;
                        break;
                    case EntryServiceStatusPageType.Recommended: //отобразить правую панель
                        splitContainer3.Panel2.Visible = true;
                        splitContainer3.Panel2Collapsed = false;
                        break;
                    case EntryServiceStatusPageType.None: //скрыть правую панель
                        splitContainer3.Panel2.Visible = false;
                        splitContainer3.Panel2Collapsed = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Makes sure agreements are loaded, then allows recommending only when the current user is
        /// the responsible user of at least one agreement. After the controller marks the works,
        /// the recommended tree is rebuilt.
        /// </summary>
        private void RecommendApplicated()
        {
            if (!IsParametrsLoaded)
            {
                Controller.LazyLoadParametrs(); //загружаем список согласующих лиц
            }

            //проверка является ли текущий пользователь согласующим лицом
            List<T_EntryApplicationParameterAgreement> parameters = GetCurrentList<T_EntryApplicationParameterAgreement>("T_EntryApplicationParameterAgreement");
            if (parameters.Count(p => p.ResponsibleUserId == Controller.ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId) == 0)
            {
                ProvideMessageHelper().Warning("Вы не являетесь согласующим лицом");
                return;
            }

            Controller.RecomendedApplicated();
            stvRecommended.ReloadParentNodes();
        }

        #region События

        private void entryApplicationTabControl_SelectedIndexChanging(object sender, TabPageChangeEventArgs e)
        {
            // Uses the tab about to be selected, so its content is loaded during the switch.
            RefreshLazyLoadTab(e.NextTab as VKTabPage, false);
        }

        /// <summary>
        /// Guards editing of the agreement flag column. The current user must be the row's
        /// responsible user and must have no open annotation-type recommendations of their own, and
        /// either failure cancels the edit with a warning.
        /// </summary>
        private void dgvParameterAgreement_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException("e");
            // Edits of the header row, index -1, are ignored.
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == colAgrParApplicated.Index)
            {
                T_EntryApplicationParameterAgreement parameterAgreement = dgvParameterAgreement.Rows[e.RowIndex].DataBoundItem as T_EntryApplicationParameterAgreement;
                if (parameterAgreement == null)
                    return;

                int userId = Controller.ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId;

                // The edit is cancelled without returning, so the open-remarks check below still
                // runs and may show a second warning.
                if (userId != parameterAgreement.ResponsibleUserId)
                {
                    e.Cancel = true;
                    ProvideMessageHelper().Warning("Вы не являетесь данным согласующим лицом");
                }

                // Recommendations are loaded on demand so the count below has data to work on.
                if (!IsRecomendationLoaded)
                    Controller.LazyLoadRecomendations();
                int noAgreedRecomendations = GetCurrentList<T_EntryApplicationRecomendation>("T_EntryApplicationRecomendation")
                    .Count(p => p.AuthorId == userId && !p.IsClosed && p.TypeId == (int)RecomendationTypes.Annotation);
                if (noAgreedRecomendations > 0)
                {
                    e.Cancel = true;
                    ProvideMessageHelper().Warning("Вы не можете согласовывать пока не закрыты Ваши замечания");
                }
            }
        }

        #endregion
    }
}
