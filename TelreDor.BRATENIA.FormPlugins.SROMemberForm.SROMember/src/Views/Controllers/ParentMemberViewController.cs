/*
 * Controller behind a member edit form. It loads the form entity's child collections from the data
 * layer into named data sources, filters those sources by the selections the IMemberView exposes
 * on each tab, recomputes planned and actual worker counts, and drives Word printing and Excel
 * export. Most LazyLoad methods follow one sequence: check a loaded flag on the view, refill the
 * collection from the server unless quick mode is on, reload the data source, apply its filter and
 * set the flag. OnAfterEntityReload clears those flags when the parent entity is reloaded, so the
 * next visit to a tab fetches its data again. Print methods build FormParameterList values and
 * pass them to PrintWordReport, while the export methods collect bound controls and grids through
 * reflection or fill Excel templates row by row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI;
using TelreDor.UI.Config;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Base.Case;
using TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.UI.Core.Dialogs;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;
using AddressLookup = TelreDor.UI.Core.Controls.AddressLookup;
using LightLookUp = TelreDor.UI.Core.Controls.Base.LightLookUp;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers
{
    /// <summary>
    /// Edit-side adapter paired with ParentMemberListController through ListContentAdapterType. The
    /// string keys given to ReloadDataSource, Filter and ListContentAdapter.GetCurrentItem select
    /// data sources by name, so a renamed source must be renamed in every call that refers to it.
    /// </summary>
    public class ParentMemberViewController : ParentEditContentAdapter
    {
        private int _categoryId;
        /// <summary>
        /// Set while LazyLoadLawJur fills the law-jur collections, so that a nested call made
        /// during that load returns at once instead of loading a second time.
        /// </summary>
        private bool _isLawJurInfoLoadingInProgress;
        /// <summary>
        /// When true, FilterWorker lets every worker through and ignores all view filters. It is
        /// set only through FilterWorkers, right before the filter runs.
        /// </summary>
        private bool _workersLazyLoadAll = false;

        private bool WorkersLazyLoadAll
        {
            get { return _workersLazyLoadAll; }
            set { _workersLazyLoadAll = value; }
        }

        /// <summary>
        /// The view is obtained by a soft cast of the base content. If the content does not
        /// implement IMemberView this returns null, and any member access through it in this class
        /// then throws NullReferenceException.
        /// </summary>
        private IMemberView MemberView
        {
            get { return _baseContent as IMemberView; }
        }
        /// <summary>
        /// Resolved by type on every access rather than cached. This unqualified DataAccess type
        /// serves the entity queries, report data and calculations used throughout the class.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }
        /// <summary>
        /// Separate UI-level data access. Here it is used only to fetch lookup lists, such as the
        /// division lookup read in RefreshSROMemberWorkDivisions.
        /// </summary>
        private UI.DataAccess UIDataAccess
        {
            get { return GetDataAccess<UI.DataAccess>(); }
        }
        /// <summary>
        /// Prints the payment notice for the whole form. The SRO comes from the BD_ filter, the
        /// same value RefreshSROMemberFormOperationBalance uses. A missing parent entity throws
        /// before anything is shown.
        /// </summary>
        public void PrintPaymentNotice()
        {
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            if (parentEntity == null)
                throw new NullReferenceException();

            var parameters = new FormParameterList
                {
                    new Parameter("SROMemberFormId", parentEntity.Id),
                    new Parameter("SROId", MemberView.BD_FilterSROId)
                };

            PrintWordReport(InfoPathTypes.PaymentNotice, parameters);
        }
        /// <summary>
        /// Same flow as PrintPaymentNotice, but the SRO comes from ID_FilterSROId, the insurance
        /// tab filter also read by FilterInsurances.
        /// </summary>
        public void PrintInsuranceNotice()
        {
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            if (parentEntity == null)
                throw new NullReferenceException();

            var parameters = new FormParameterList
                {
                    new Parameter("SROMemberFormId", parentEntity.Id),
                    new Parameter("SROId", MemberView.ID_FilterSROId)
                };

            PrintWordReport(InfoPathTypes.InsuranceNotice, parameters);
        }
        /// <summary>
        /// Prints for the row currently selected in the "SROMemberFellowList" grid. With no row
        /// selected, the user gets a warning and nothing is printed. Only the fellow id is sent;
        /// the report data is looked up from it on the server side.
        /// </summary>
        public void PrintCertificate()
        {
            var fellow = ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList");
            if (fellow == null)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>()
                    .Warning("Выберите допуск к печати");
                return;
            }
            var parameters = new FormParameterList { new Parameter("MemberFellowId", fellow.Id) };
            PrintWordReport(InfoPathTypes.SROMemberCertificate, parameters);
        }
        /// <summary>
        /// Identical to PrintCertificate except for the report type and the warning text.
        /// </summary>
        public void PrintRosterExtract()
        {
            var fellow = ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList");
            if (fellow == null)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>()
                    .Warning("Выберите допуск для печати выписки из реестра");
                return;
            }
            var parameters = new FormParameterList { new Parameter("MemberFellowId", fellow.Id) };
            PrintWordReport(InfoPathTypes.RosterExtract, parameters);
        }
        /// <summary>
        /// Same selection check and parameters as PrintRosterExtract, with a different report type.
        /// It reuses the same warning text shown when no fellow is selected.
        /// </summary>
        public void Justification()
        {
            var fellow = ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList");
            if (fellow == null)
            {
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Warning("Выберите допуск для печати выписки из реестра");
                return;
            }
            var parameters = new FormParameterList { new Parameter("MemberFellowId", fellow.Id) };
            PrintWordReport(InfoPathTypes.Justification, parameters);
        }
        /// <summary>
        /// Rewrites PlanCount and FactCount on the form's T_SROMemberWorkerCalc rows, using results
        /// for the SRO chosen in FilterSROWorkerCalc. In normal mode the server computes both from
        /// stored data keyed by form id. In quick mode the current in-memory applications and
        /// worker services are sent instead, so unsaved edits are counted.
        /// </summary>
        public void CalculatePersonell()
        {
            // The parent entity is dereferenced straight away, so this method expects a loaded
            // form.
            var form = GetParentEntity<T_SROMemberForm>();

            // Only applications for the selected SRO count. If the list is empty, the user is
            // warned and the method returns before any calc row is touched.
            var entryApplications = form.T_EntryApplication.Where(p => p.SROId == MemberView.FilterSROWorkerCalc).ToList(); // заявки для текущей СРО
            if (entryApplications == null || entryApplications.Count == 0)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>()
                    .Warning(string.Format("Невозможно произвести расчет численности для выбранного СРО, т.к. нет ни одной заявки в это СРО"));
                return;
            }
            // Outside quick mode, each application's service list is refreshed. New unsaved
            // applications get services by company, SRO, type and period; saved ones by
            // application id and SRO. Clear runs before AddRange so that repeated calculations do
            // not stack duplicate services.
            if (!ClientSettings.IsQuicklyClient && !MemberView.IsQuickly) // если не быстрый режим, перезагружаем работы заявок (для новой заявки - по организации, СРО, типу и периоду)
            {
                foreach (var application in entryApplications)
                {
                    application.T_EntryApplicationService.Clear();
                    application.T_EntryApplicationService.AddRange(application.IsNew()
                        ? DataAccess.GetEntryApplicationServicesByCompany(application.SROMemberId, application.SROId, application.TypeId, application.PeriodId)
                        : DataAccess.GetEntryApplicationServices(application.Id, application.SROId));
                }
            }

            // All three lists start empty, so whichever branch runs below, the later code always
            // has a list to work with.
            List<Sp_calculatepersonelResult> countDataForPersonell = new List<Sp_calculatepersonelResult>(); // плановые данные по сотрудникам
            List<Sp_calculatefactpersonelResult> countDataForFactPersonell = new List<Sp_calculatefactpersonelResult>(); //фактические данные по сотрудникам
            List<V_SROMemberWorkerFactCount> workerServices = new List<V_SROMemberWorkerFactCount>(); // коды работ по сотрудникам

            // Quick mode is on when either the view or the client setting says so. Either one is
            // enough to switch to the in-memory inputs.
            if (MemberView.IsQuickly || ClientSettings.IsQuicklyClient) // если быстрый режим, то
            {

                // Walks the workers assigned to the selected SRO. For each service a worker has,
                // it adds one V_SROMemberWorkerFactCount entry carrying the worker's Gid and
                // category plus the service and its category.
                if (form.T_SROMemberWorker != null) //если у формы есть список сотрудников
                {
                    // Category ids of the last period for this SRO. When this list is null or
                    // empty, the check below never flags a worker.
                    var serviceCategoryIds = DataAccess.LastPeriodServiceCategoryIds(MemberView.FilterSROWorkerCalc); // получить id видов работ последнего периода для текущего СРО
                    var incompareWorkers = string.Empty; // сотрудники не участвующие в расчете
                    foreach (var worker in form.T_SROMemberWorker.Where(p => p.SROId == MemberView.FilterSROWorkerCalc).ToList()) //проходим по сотрудникам текущего СРО
                    {
                        if (worker.T_SROMemberWorkerService != null) // если у сотрудника есть работы
                        {
                            var incompareCount = false; // признак исключения из расчета
                            foreach (var service in worker.T_SROMemberWorkerService) //для каждой работы
                            {
                                var workerService = new V_SROMemberWorkerFactCount // установить коды работ для сотрудника
                                {
                                    ServiceCategoryId = service.CategoryId,
                                    ServiceId = service.ServiceId,
                                    WorkerCategoryId = worker.MemberCategoryId,
                                    WorkerGid = worker.Gid,
                                };
                                workerServices.Add(workerService); //добавить в список
                                // The service has already been added to workerServices before this
                                // check. A category missing from the last-period list only marks
                                // the worker for the warning text.
                                if (serviceCategoryIds != null && serviceCategoryIds.Count > 0 && !serviceCategoryIds.Contains(service.CategoryId)) //если работы сотрудника нет в работах последнего периода
                                {
                                    incompareCount = true; // исключить из расчета
                                }
                            }
                            if (incompareCount) // если сотрудник исключен из расчета
                            {
                                // Each flagged worker adds its FIO followed by a newline. For
                                // example, two flagged workers A and B produce "A\nB\n", which is
                                // shown in a single warning after the loop.
                                incompareWorkers += string.Format("{0}\n", worker.FIO); // добавить в список сотрудников не участвующих в расчете
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(incompareWorkers)) // если такие сотрудники есть
                    {
                        ProvidePresenter().ProvideSingleService<MessageHelper>()
                            .Warning(string.Format("Следующие сотрудники привязаны к работам из предыдущего периода и не будут учтены в расчете:\n{0}", incompareWorkers)); // выдать предупреждение об этом
                    }
                }

                // Defaults used when no application supplies values: 0 for both the general value
                // id and the period, and an empty service list.
                var currentServiceList = new List<V_ServiceCode>(); // лист с заявленными работами
                int generalValueId = 0;
                int periodId = 0;
                if (entryApplications != null && entryApplications.Count > 0) //если есть заявка для данного СРО
                {
                    // When several applications exist for the SRO, only the last one in collection
                    // order supplies the general value, the period and the declared services.
                    var application = entryApplications.LastOrDefault(); //последняя заявка
                    if (application != null) //если такая заявка есть
                    {
                        // A null GeneralValueId becomes 0 before it is passed to the calculation
                        // calls.
                        generalValueId = application.GeneralValueId ?? 0; // id генерального значения заявки
                        periodId = application.PeriodId; // период заявки
                        if (application.T_EntryApplicationService != null && application.T_EntryApplicationService.Count > 0) //если у заявки указаны работы
                        {
                            // A service is sent only if at least one of its four Applicated flags
                            // is true. For example, a service with only ApplicatedUnique true is
                            // included, and one with all four flags false or null is left out.
                            currentServiceList.AddRange(
                                application.T_EntryApplicationService.Where(
                                    p =>
                                        p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true ||
                                        p.ApplicatedAtom == true)
                                    .Select(s => new V_ServiceCode
                                    {
                                        Id = s.Id,
                                        ServiceCategoryId = s.CategoryId,
                                        ServiceId = s.ServiceId
                                    }));
                        } // то все указанные работы добавляются в список работ
                    }
                }
                // The quick-mode overloads take explicit service lists. The fact calculation also
                // receives the per-worker service codes built above.
                countDataForPersonell = DataAccess.CalculatePersonel(currentServiceList, form.Id, MemberView.FilterSROWorkerCalc, generalValueId, periodId);
                countDataForFactPersonell = DataAccess.CalculateFactPersonel(currentServiceList, workerServices, form.Id, MemberView.FilterSROWorkerCalc, generalValueId, periodId);
            }
            else
            {
                // Normal mode: the server calculates from stored data for this form and SRO only.
                countDataForPersonell = DataAccess.CalculatePersonel(form.Id, MemberView.FilterSROWorkerCalc);
                countDataForFactPersonell = DataAccess.CalculateFactPersonel(form.Id, MemberView.FilterSROWorkerCalc);
            }

            var noCountedData = false; // нет расчетов
            // The loop visits every calc row of the form, not only the rows of the selected SRO,
            // and matches results by category and IsGeneral alone. Both counts are first reset to
            // 0, so a row with no matching result ends at zero rather than keeping its old value.
            foreach (var calc in form.T_SROMemberWorkerCalc) //для каждой записи в расчете численности по видам деятельности 
            {
                if (countDataForPersonell != null && countDataForFactPersonell != null) // если есть данные о сотрудниках
                {
                    calc.PlanCount = 0;
                    calc.FactCount = 0;
                    if (countDataForPersonell != null)
                    {
                        // Takes the first plan result whose SROMemberCategoryId and IsGeneral
                        // equal the row's; a null Count becomes 0. For example, a row with
                        // CategoryId 5 and IsGeneral true, matched by a result with Count 3, gets
                        // PlanCount 3.
                        var pResult =
                            countDataForPersonell.Where(
                                p => p.SROMemberCategoryId == calc.CategoryId && p.IsGeneral == calc.IsGeneral).
                                FirstOrDefault();
                        if(pResult != null)
                            calc.PlanCount = pResult.Count ?? 0;
                    }
                    if (countDataForFactPersonell != null)
                    {
                        // The fact results are matched on WorkerCategoryId rather than
                        // SROMemberCategoryId, but otherwise follow the same first-match and
                        // null-to-zero rule as the plan counts.
                        var pResult =
                            countDataForFactPersonell.Where(
                                p => p.WorkerCategoryId == calc.CategoryId && p.IsGeneral == calc.IsGeneral).
                                FirstOrDefault();
                        if (pResult != null)
                            calc.FactCount = pResult.Count ?? 0;
                    }
                }
                else noCountedData = true;
            }
            // The warning is shown once after the loop, however many rows were skipped. That
            // happens only when a calculation returned null, in which case those rows keep their
            // previous counts.
            if (noCountedData) // если нет расчетов
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>()
                            .Warning("У организации не заполнено ни одной заявки в выбранное СРО. Невозможно рассчитать численность.");
            }
        }

        /// <summary>
        /// Refetches the operation groups with the FD_ filters: the SRO, fee type, period range and
        /// the without-period option. A null argument is passed in the fourth position. The result
        /// replaces the contents of the named data source.
        /// </summary>
        public void RefreshSROMemberFormOperationGroups() // ДЕНЕЖНЫЕ ОПЕРАЦИИ
        {
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            ReloadDataSource("SROMemberFormOperationGroups",
                             DataAccess.GetSROMemberFormOperationGroups(parentEntity.Id, MemberView.FD_FilterSROId,
                                                                            MemberView.FD_FilterFeeTypeId, null, MemberView.FD_FilterPeriodFrom, MemberView.FD_FilterPeriodTo, MemberView.FD_FilterWithoutPeriod));
        }
        /// <summary>
        /// Balance rows come from the BD_ filters, which are shared with PrintPaymentNotice. The
        /// date range is passed as the view holds it.
        /// </summary>
        public void RefreshSROMemberFormOperationBalance()
        {
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            ReloadDataSource("SROMemberFormOperationBalance",
                             DataAccess.GetSROMemberFormOperationBalance(parentEntity.Id, MemberView.BD_FilterSROId,
                                                                          MemberView.BD_FilterDateFrom, MemberView.BD_FilterDateTo));
        }
        /// <summary>
        /// Clears the services flag first, because LazyLoadServices returns at once while that flag
        /// is set. This forces a fresh fetch of the fellow list.
        /// </summary>
        public void RefreshMemberFellowList()
        {
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            MemberView.IsServicesLoad = false;
            LazyLoadServices();
        }
        /// <summary>
        /// Same forcing pattern for the document history, which is then filtered to the selected
        /// fellow again.
        /// </summary>
        public void RefreshMemberFellowDocumentHistoryList()
        {
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            MemberView.IsServicesHistoryLoad = false;
            LazyLoadServiceHistory();
        }

        /// <summary>
        /// Read anew on every access from the fellow grid's current row, so it always follows the
        /// user's selection. It is null when no row is selected.
        /// </summary>
        T_MemberFellow CurrentFellow
        {
            get { return ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList"); }
        }

        #region LazyLoading
        /// <summary>
        /// Skips only when already loaded and the form is saved, so a new form reloads and
        /// refilters on every call. In quick mode the in-memory gains are kept, and only the data
        /// source and filter are refreshed.
        /// </summary>
        public void LazyLoadDimensionGainsTotal()
        {
            var form = GetParentEntity<T_SROMemberForm>();
            if (MemberView.IsDimensionGainTotalLoaded && !form.IsNew())
                return;

            if (!ClientSettings.IsQuicklyClient && !MemberView.IsQuickly)
            {
                form.T_SROMemberFormDimensionGain.Clear();
                form.T_SROMemberFormDimensionGain.AddRange(DataAccess.GetSROMemberFormDimensionGainsWithComparsionResult(form.Id));
            }
            ReloadDataSource("T_SROMemberFormDimensionGain");
            FilterDimensionGains();
            MemberView.IsDimensionGainTotalLoaded = true;
        }
        /// <summary>
        /// The progress bar is stopped in finally, so a failing server call still hides it. The
        /// data source reload and the flag come after finally, so they run only when the fetch
        /// succeeded.
        /// </summary>
        public void LazyLoadDeveloperObjects()
        {
            if (MemberView.IsDeveloperObjectLoad)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                // Only the view's IsQuickly flag is checked here, so a client with IsQuicklyClient
                // set but IsQuickly clear still fetches from the server.
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberFormDeveloperObject.Clear();
                    form.T_SROMemberFormDeveloperObject.AddRange(DataAccess.GetSROMemberFormDeveloperObjects(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }
            ReloadDataSource("T_SROMemberFormDeveloperObject");
            FilterDeveloperObjects();
            MemberView.IsDeveloperObjectLoad = true;
        }
        /// <summary>
        /// In normal mode the insurances are replaced from the server. In quick mode the in-memory
        /// insurances keep their rows and get their Gain fields copied from the matching in-memory
        /// dimension gain.
        /// </summary>
        public void LazyLoadInsurances()
        {
            if (MemberView.IsInsurancesLoad)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly && !ClientSettings.IsQuicklyClient)
                {
                    form.T_SROMemberInsurance.Clear();
                    form.T_SROMemberInsurance.AddRange(DataAccess.GetSROMemberFormInsurances(form.Id));
                }
                else
                {
                    T_SROMemberFormDimensionGain gain;
                    foreach (var insurance in form.T_SROMemberInsurance)
                    {
                        // The gain year is the previous year, or two years back when the insurance
                        // starts before April. For example, a start in March of year Y uses Y-2,
                        // while a start in June of year Y uses Y-1.
                        var gainYear = insurance.StartDate.Year - 1;
                        if (insurance.StartDate.Month < 4)
                        {
                            gainYear = insurance.StartDate.Year - 2;
                        }
                        if (form.T_SROMemberFormDimensionGain != null)
                        {
                            // Among gains with that year, the same SRO and the same form whose
                            // DateFrom to DateTo range contains StartDate, the one with the latest
                            // DateFrom is used. If none match, the insurance's Gain fields are
                            // left unchanged.
                            gain = form.T_SROMemberFormDimensionGain.Where(
                                p =>
                                p.Year == gainYear && p.SROId == insurance.SROId &&
                                p.SROMemberFormId == insurance.SROMemberFormId && p.DateFrom <= insurance.StartDate &&
                                p.DateTo >= insurance.StartDate).OrderByDescending(
                                    q => q.DateFrom).FirstOrDefault();
                            if (gain != null)
                            {
                                insurance.GainYear = gain.Year;
                                insurance.GainInclusiveCount = gain.InclusiveCount;
                                insurance.GainDimensionSimple = gain.DimensionSimple;
                                insurance.GainDimensionGeneral = gain.DimensionGeneral;
                                insurance.GainDimensionAdvanced = gain.DimensionAdvanced;
                                insurance.GainDimensionAll = gain.DimensionAll;
                                insurance.GainIsAdvanced = gain.IsAdvanced;
                                insurance.GainIsGeneral = gain.IsGeneral;
                                insurance.GainDateFrom = gain.DateFrom;
                                insurance.GainDateTo = gain.DateTo;
                            }
                        }
                    }
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }

            // The reload, filter and flag happen after the progress bar stops. The filter also
            // refreshes the view's insurance status through FilterInsurances.
            ReloadDataSource("T_SROMemberInsurance");
            FilterInsurances();
            MemberView.IsInsurancesLoad = true;
        }
        /// <summary>
        /// Unlike the other loaders, the data source reload happens inside the try, and no filter
        /// is applied to promoters.
        /// </summary>
        public void LazyLoadPromoters()
        {
            if (MemberView.IsPromotersLoad)
                return;

            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Загрузка списка учредителей");
                var form = GetParentEntity<T_SROMemberForm>();
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberFormPromoter.Clear();
                    form.T_SROMemberFormPromoter.AddRange(DataAccess.GetSROMemberFormPromoters(form.Id));
                }
                ReloadDataSource("T_SROMemberFormPromoter");
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }           
            MemberView.IsPromotersLoad = true;
        }
        /// <summary>
        /// For a new form nothing is fetched, but the flag is still set. The list is fetched only
        /// after something clears the flag again, as RefreshMemberFellowList or OnAfterEntityReload
        /// do.
        /// </summary>
        public void LazyLoadServices()
        {
            if (MemberView.IsServicesLoad)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            if (!form.IsNew())
            {
                // The whole list property is replaced rather than cleared and refilled, so the
                // data source is reloaded right after to pick up the new list object.
                form.SROMemberFellowList = DataAccess.LazyLoadMemberFellowList(form.Id);
                ReloadDataSource("SROMemberFellowList");
            }
            MemberView.IsServicesLoad = true;
        }
        /// <summary>
        /// Same new-form rule as LazyLoadServices. After loading, the history is filtered to the
        /// fellow currently selected in the fellow grid.
        /// </summary>
        public void LazyLoadServiceHistory()
        {
            if (MemberView.IsServicesHistoryLoad)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            if (!form.IsNew())
            {
                form.SROMemberFellowDocumentHistoryList = DataAccess.GetMemberFellowDocumentHistory(form.Id);
                ReloadDataSource("SROMemberFellowDocumentHistoryList");
                FilterMemberFellowDocumentHistory();
            }
            MemberView.IsServicesHistoryLoad = true;
        }

        /// <summary>
        /// Normal loading that respects the loaded flag and the view's worker filters.
        /// </summary>
        public void LazyLoadWorkers()
        {
            LazyLoadWorkers(false);
        }

        /// <summary>
        /// With lazyLoadAll false and workers already loaded, only the filter runs again. With
        /// lazyLoadAll true the fetch is forced and the filter lets every worker through. The steps
        /// after the fetch must stay in this order: division names, data source reload, duplicate
        /// checks, then filtering.
        /// </summary>
        public void LazyLoadWorkers(bool lazyLoadAll)
        {
            if (MemberView.IsWorkersLoad && !lazyLoadAll)
            {
                FilterWorkers(lazyLoadAll);
                return;
            }
            


            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberWorker.Clear();
                    form.T_SROMemberWorker.AddRange(DataAccess.GetSROMemberFormWorkers(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }

            // Division descriptions are corrected on the fetched workers before the grid binds to
            // them.
            RefreshSROMemberWorkDivisions();

            ReloadDataSource("T_SROMemberWorker");

            // This reads the data source's current list by name, so it has to run after
            // ReloadDataSource. Otherwise it would check the previous workers.
            SetWorkerDuplicateErrors();

            FilterWorkers(lazyLoadAll);
            MemberView.IsWorkersLoad = true;
        }

        /// <summary>
        /// Fetches the division lookup on every call and copies display names onto each worker
        /// division whose MemberDivisionId matches a lookup Id. Quick clients get the full Name,
        /// other clients the ShortName. A value is assigned only when it differs from the current
        /// one.
        /// </summary>
        private void RefreshSROMemberWorkDivisions()
        {
            T_SROMemberForm form = GetParentEntity<T_SROMemberForm>();
            List<object> ds =
                UIDataAccess.GetLookupItemsNew(LookUpEnum.MemberDivision,
                                               new FormParameterList());

            if (form != null &&
                form.T_SROMemberWorker != null &&
                ds != null &&
                ds.Count > 0)
            {
                foreach (T_SROMemberWorker worker in form.T_SROMemberWorker)
                {
                    if (worker.T_SROMemberWorkerDivision != null)
                    {
                        foreach (T_SROMemberWorkerDivision division in worker.T_SROMemberWorkerDivision)
                        {
                            // Every lookup item is cast to LV_MemberDivision by the foreach. An
                            // item of another type would throw InvalidCastException.
                            foreach (LV_MemberDivision d in ds)
                            {
                                if (division.MemberDivisionId == d.Id)
                                {
                                    if (ClientSettings.IsQuicklyClient)
                                    {
                                        if (division.MemberDivisionDescription !=
                                            d.Name)
                                            division.MemberDivisionDescription =
                                                d.Name;
                                    }
                                    else
                                    {
                                        if (division.MemberDivisionDescription !=
                                            d.ShortName)
                                            division.MemberDivisionDescription =
                                                d.ShortName;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calc rows feed the two calc grids and CalculatePersonell. Outside quick mode, or when
        /// the collection is empty, they are replaced from the server. In quick mode with rows
        /// already present, they are kept unless the server data lacks one of their categories.
        /// </summary>
        public void LazyLoadWorkersCalc()
        {
            if (MemberView.IsWorkersCalcLoad)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly || form.T_SROMemberWorkerCalc.Count == 0)
                {
                    form.T_SROMemberWorkerCalc.Clear();
                    form.T_SROMemberWorkerCalc.AddRange(DataAccess.GetSROMemberWorkerCalcs(form.Id));
                }
                else
                {
                    // For example, in-memory categories {1, 2} against server categories {1, 2, 3}
                    // keep the in-memory rows and their counts. In-memory {1, 4} against server
                    // {1, 2} has category 4 missing, so all rows are replaced by the server set.
                    var calcs = DataAccess.GetSROMemberWorkerCalcs(form.Id);
                    var quicklyCalcAdd = false;
                    foreach (var calc in form.T_SROMemberWorkerCalc)
                    {
                        if (!calcs.Any(p => p.CategoryId == calc.CategoryId))
                        {
                            quicklyCalcAdd = true;
                            break;
                        }
                    }
                    if (quicklyCalcAdd)
                    {
                        form.T_SROMemberWorkerCalc.Clear();
                        form.T_SROMemberWorkerCalc.AddRange(calcs);
                    }
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }

            
            // Both grids are reloaded from the same calc collection. FilterWorkerCalcs then
            // restricts each of them to the selected SRO.
            ReloadDataSource("CalcWithGeneral");
            ReloadDataSource("CalcWithoutGeneral");
            
            FilterWorkerCalcs();
            MemberView.IsWorkersCalcLoad = true;
        }
        /// <summary>
        /// Fetched outside quick mode. No filter is applied at load time; FilterMTBByOrganization
        /// applies the MTB filters separately.
        /// </summary>
        public void LazyLoadMTB()
        {
            if (MemberView.IsMTBLoad)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberFormMTB.Clear();
                    form.T_SROMemberFormMTB.AddRange(DataAccess.GetSROMemberFormMTB(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }
            ReloadDataSource("T_SROMemberFormMTB");
            MemberView.IsMTBLoad = true;
        }

        /// <summary>
        /// Same pattern as LazyLoadMTB, also without a filter step.
        /// </summary>
        public void LazyLoadInformationDocuments()
        {
            if (MemberView.IsInformationDocumentLoad)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberFormInformationDocument.Clear();
                    form.T_SROMemberFormInformationDocument.AddRange(DataAccess.GetSROMemberFormInformationDocuments(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }
            ReloadDataSource("T_SROMemberFormInformationDocument");
            MemberView.IsInformationDocumentLoad = true;
        }
        /// <summary>
        /// Standard loader, followed by the SRO filter for activity categories.
        /// </summary>
        public void LazyLoadLawActivityCategory()
        {
            if (MemberView.IsLawActivityCategoryLoaded)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberLawActivityCategory.Clear();
                    form.T_SROMemberLawActivityCategory.AddRange(DataAccess.GetSROMemberLawActivityCategory(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }

            ReloadDataSource("T_SROMemberLawActivityCategory");
            FilterLawActivityCategories();
            MemberView.IsLawActivityCategoryLoaded = true;
        }
        /// <summary>
        /// Standard loader, followed by the SRO filter for the law history.
        /// </summary>
        public void LazyLoadLawHistory()
        {
            if (MemberView.IsLawHistoryLoaded)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberLawHistory.Clear();
                    form.T_SROMemberLawHistory.AddRange(DataAccess.GetSROMemberLawHistoryForm(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }

            ReloadDataSource("T_SROMemberLawHistory");
            FilterLawHistory();
            MemberView.IsLawHistoryLoaded = true;
        }
        /// <summary>
        /// Standard loader, followed by the SRO filter for reorganizations.
        /// </summary>
        public void LazyLoadLawReorganization()
        {
            if (MemberView.IsLawReorganizationLoaded)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberLawReorganization.Clear();
                    form.T_SROMemberLawReorganization.AddRange(DataAccess.GetSROMemberLawReorganization(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }

            ReloadDataSource("T_SROMemberLawReorganization");
            FilterLawReorganizations();
            MemberView.IsLawReorganizationLoaded = true;
        }
        /// <summary>
        /// Standard loader, followed by the SRO filter for branches.
        /// </summary>
        public void LazyLoadLawBranches()
        {
            if (MemberView.IsLawBranchesLoaded)
                return;

            var form = GetParentEntity<T_SROMemberForm>();
            try
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                if (!MemberView.IsQuickly)
                {
                    form.T_SROMemberLawBranch.Clear();
                    form.T_SROMemberLawBranch.AddRange(DataAccess.GetSROMemberLawBranches(form.Id));
                }
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }

            ReloadDataSource("T_SROMemberLawBranch");
            FilterLawBranches();
            MemberView.IsLawBranchesLoaded = true;
        }

        /// <summary>
        /// One server call returns four collections at once: info, functions, workers and leaders.
        /// Each is cleared and refilled from its part of the result. There is no progress bar here;
        /// the in-progress field is the only guard against a nested call.
        /// </summary>
        public void LazyLoadLawJur()
        {
            if (MemberView.IsLawJurLoaded || _isLawJurInfoLoadingInProgress)
                return;

            _isLawJurInfoLoadingInProgress = true;
            var form = GetParentEntity<T_SROMemberForm>();
            if (!MemberView.IsQuickly)
            {
                var lawJur = DataAccess.GetSROMemberLawJur(form.Id);

                form.T_SROMemberLawJurInfo.Clear();
                form.T_SROMemberLawJurInfo.AddRange(lawJur.Info);

                form.T_SROMemberLawJurFunction.Clear();
                form.T_SROMemberLawJurFunction.AddRange(lawJur.Functions);

                form.T_SROMemberLawJurWorker.Clear();
                form.T_SROMemberLawJurWorker.AddRange(lawJur.Workers);

                form.T_SROMemberLawJurLeader.Clear();
                form.T_SROMemberLawJurLeader.AddRange(lawJur.Leaders);

                #region temp hack
                // When the server returns no leaders, a placeholder leader with FIO "-" is added
                // for each of the three SROs and each JurLeaderTypes value. For example, two
                // leader types give 3 × 2 = 6 rows.
                if (form.T_SROMemberLawJurLeader.Count == 0)
                {
                    form.T_SROMemberLawJurLeader.Clear();

                    foreach (var sroId in new[] { (int)SROEnum.DEV, (int)SROEnum.GEO, (int)SROEnum.PRJ })
                    {
                        foreach (JurLeaderTypes type in Enum.GetValues(typeof(JurLeaderTypes)))
                        {
                            form.T_SROMemberLawJurLeader.Add(new T_SROMemberLawJurLeader
                            {
                                FIO = "-",
                                TypeId = (int)type,
                                SROId = sroId
                            });
                        }
                    }
                }
                // When no info rows come back, one empty info row is added for each of the same
                // three SROs, so each of them has a row for SetCurrentLawJurDepartment to work
                // with.
                if (form.T_SROMemberLawJurInfo.Count == 0)
                {
                    form.T_SROMemberLawJurInfo.Clear();

                    foreach (var sroId in new[] { (int)SROEnum.DEV, (int)SROEnum.GEO, (int)SROEnum.PRJ })
                    {
                        form.T_SROMemberLawJurInfo.Add(new T_SROMemberLawJurInfo { SROId = sroId });
                    }
                }
                #endregion
            }

            // The guard is cleared before the reloads and FilterLawJur run, so those later calls
            // are not blocked by it.
            _isLawJurInfoLoadingInProgress = false;

            ReloadDataSource("T_SROMemberLawJurInfo");
            ReloadDataSource("T_SROMemberLawJurFunction");
            ReloadDataSource("T_SROMemberLawJurLeader");
            ReloadDataSource("T_SROMemberLawJurWorker");

            FilterLawJur();
            MemberView.IsLawJurLoaded = true;
        }
        /// <summary>
        /// A new form returns without setting the flag, so every visit checks again until the form
        /// is saved. Both the case and history collections come from one server call.
        /// </summary>
        public void LazyLoadLawCourtCase()
        {
            var form = GetParentEntity<T_SROMemberForm>();
            if (MemberView.IsLawCourtCaseLoaded || form.IsNew())
                return;

            if (!MemberView.IsQuickly)
            {
                var courtCase = DataAccess.GetSROMemberCourtCase(form.Id);

                form.T_SROMemberLawCourtCaseHistory.Clear();
                form.T_SROMemberLawCourtCaseHistory.AddRange(courtCase.CourtCaseHistory);

                form.T_SROMemberLawCourtCase.Clear();
                form.T_SROMemberLawCourtCase.AddRange(courtCase.CourtCase);
            }

            ReloadDataSource("T_SROMemberLawCourtCase");
            ReloadDataSource("T_SROMemberLawCourtCaseHistory");

            // Only the case list is filtered here; the history grid's filter is
            // FilterLawCourtCaseHistory.
            FilterLawCourtCase();
            MemberView.IsLawCourtCaseLoaded = true;
        }

        #endregion

        #region Filtering
        /// <summary>
        /// Shows only the history entries whose MemberFellowId matches the selected fellow. Nothing
        /// is shown when no fellow is selected.
        /// </summary>
        public void FilterMemberFellowDocumentHistory()
        {
            Filter<T_MemberFellowDocumentHistory>("SROMemberFellowDocumentHistoryList", FilterServiceDocumentHistory);
        }
        /// <summary>
        /// Applies the combined SRO, type, category and period rule in
        /// FilterMTBByPeriodSROCategoryAndType to the MTB grid.
        /// </summary>
        public void FilterMTBByOrganization()
        {
            Filter<T_SROMemberFormMTB>("T_SROMemberFormMTB", FilterMTBByPeriodSROCategoryAndType);
        }

        public void FilterMTBByCurrentServices()
        {
        }
        public void FilterMTBCategoryServices()
        {
        }

        /// <summary>
        /// Driven by the ArbitrationAggreementCreated flag. When it is set, an agreement is created
        /// if missing and then stamped with the server date, the SRO firm type and this
        /// organization's name, id and entity, and IsDeleted is cleared. When it is clear, the
        /// existing agreement is only marked deleted, so that path expects an agreement to exist.
        /// </summary>
        public void ToggleArbitrationAggreement()
        {            
            var parentLawInfo = GetParentEntity<T_SROMemberForm>().SP_T_SROMemberLawInfo;
            if (parentLawInfo.ArbitrationAggreementCreated)
            {
                if (parentLawInfo.T_ParticipantAgreement == null)
                {
                    parentLawInfo.T_ParticipantAgreement = new T_ParticipantAgreement();
                }

                parentLawInfo.T_ParticipantAgreement.DateSign = _presenter.
                    ProvideSingleService<UserContextService>().ServerDate;
                parentLawInfo.T_ParticipantAgreement.FirmTypeId = (int)FirmType.SRO;
                parentLawInfo.T_ParticipantAgreement.SignOrganization = GetParentEntity<T_SROMemberForm>().ShortName;
                parentLawInfo.T_ParticipantAgreement.SignOrganizationId = GetParentEntity<T_SROMemberForm>().Id;
                parentLawInfo.T_ParticipantAgreement.T_SROMemberForm = GetParentEntity<T_SROMemberForm>();
                parentLawInfo.T_ParticipantAgreement.IsDeleted = false;
                return;
            }            
            parentLawInfo.T_ParticipantAgreement.IsDeleted = true;
        }

        /// <summary>
        /// Rows with SROId 0 pass the SRO test for every selected SRO. The insurance type narrows
        /// the rows only when a type is selected. After filtering, the view refreshes its insurance
        /// status.
        /// </summary>
        public void FilterInsurances()
        {
            Filter<T_SROMemberInsurance>("T_SROMemberInsurance", delegate(T_SROMemberInsurance p)
            {
                if (p.SROId == 0 || p.SROId == MemberView.ID_FilterSROId)
                {
                    if (MemberView.ID_FilterInsuranceTypeId != null)
                        return p.InsuranceTypeId == MemberView.ID_FilterInsuranceTypeId;
                    return true;

                }
                return false;
            });
            MemberView.SetFilteredInsuranceStatus();
        }
        /// <summary>
        /// Only rows of GainType.SRO are shown. Among those, rows without an SRO, or with SRO 0,
        /// appear under every selected SRO. The view then updates its general value for the same
        /// SRO.
        /// </summary>
        public void FilterDimensionGains()
        {
            Filter<T_SROMemberFormDimensionGain>("T_SROMemberFormDimensionGain",
                delegate(T_SROMemberFormDimensionGain p)
                    {
                        if (p.GainTypeId == (int) GainType.SRO)
                        {
                            if (p.SROId.HasValue && p.SROId != 0)
                                return p.SROId == MemberView.DG_SROId;
                            return true;
                        }
                        return false;
                    });
            MemberView.SetFilteredDimensionGainGeneralValue(MemberView.DG_SROId);
        }

        public void FilterWorkers()
        {
            FilterWorkers(false);
        }

        /// <summary>
        /// The flag must be stored before Filter runs, because FilterWorker reads it for each row.
        /// </summary>
        public void FilterWorkers(bool lazyLoadAll)
        {
            WorkersLazyLoadAll = lazyLoadAll;
            Filter<T_SROMemberWorker>("T_SROMemberWorker", delegate(T_SROMemberWorker p)
            {
                return FilterWorker(p);
            });
        }

        /// <summary>
        /// Checks run in a fixed order and the first decisive one wins: the show-all flag, the FIO
        /// substring (case-insensitive), workers with no SRO (which pass every later filter), SRO
        /// mismatch, member category, the OS/OSR marks, then the service filters. For example, a
        /// worker with SROId 0 and a matching FIO is shown even when the category filter differs.
        /// </summary>
        public bool FilterWorker(T_SROMemberWorker worker)
        {
            if (WorkersLazyLoadAll)
            {
                return true;
            }

            if (!string.IsNullOrEmpty(MemberView.FilterSROWorkerFIO) && !worker.FIO.ToLower().Contains(MemberView.FilterSROWorkerFIO.ToLower()))
            {
                return false;
            }
            if (worker.SROId == null || worker.SROId == 0)
            {
                return true;
            }
            if (worker.SROId != MemberView.FilterSROWorkers)
            {
                return false;
            }
            if (MemberView.FilterMemberCategoryWorkers > 0 && MemberView.FilterMemberCategoryWorkers != worker.MemberCategoryId)
            {
                return false;
            }
            // If either mark filter is on, or the worker has either mark, the worker passes only
            // when the OS filter and its IsOS are both set, or the OSR filter and its IsOSR are
            // both set. So with no mark filters, a worker with IsOS is hidden, and with only the
            // OS filter on, a worker marked only IsOSR is hidden.
            if ((MemberView.FilterIsOS || worker.IsOS) || (MemberView.FilterIsOSR || worker.IsOSR))
            {
                if ((MemberView.FilterIsOS && worker.IsOS))
                {}
                else if(MemberView.FilterIsOSR && worker.IsOSR)
                {
                }
                else
                    return false;
            }
            // A category or service filter above zero needs at least one of the worker's services
            // to match it. A worker with no services is hidden whenever either filter is set.
            if (worker.T_SROMemberWorkerService != null && worker.T_SROMemberWorkerService.Count > 0)
            {
                if (MemberView.FilterSROWorkerCategories > 0 &&
                    !worker.T_SROMemberWorkerService.Any(p => p.CategoryId == MemberView.FilterSROWorkerCategories.GetValueOrDefault()))
                {
                    return false;
                }
                if (MemberView.FilterSROWorkerServices > 0 &&
                    !worker.T_SROMemberWorkerService.Any(p => p.ServiceId == MemberView.FilterSROWorkerServices.GetValueOrDefault()))
                {
                    return false;
                }
            }
            else if (MemberView.FilterSROWorkerServices > 0 || MemberView.FilterSROWorkerCategories > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Both calc grids use the same SRO test; rows without an SRO are not given any exception
        /// here.
        /// </summary>
        public void FilterWorkerCalcs()
        {
            Filter<T_SROMemberWorkerCalc>("CalcWithGeneral",
                                          delegate(T_SROMemberWorkerCalc p) { return p.SROId == MemberView.FilterSROWorkerCalc; });
            Filter<T_SROMemberWorkerCalc>("CalcWithoutGeneral",
                                          delegate(T_SROMemberWorkerCalc p) { return p.SROId == MemberView.FilterSROWorkerCalc; });
        }
        /// <summary>
        /// The same rule is used by all the law filters below: a row with a null or zero SROId is
        /// shown for every SRO, otherwise it must equal that tab's SRO filter.
        /// </summary>
        public void FilterLawActivityCategories()
        {
            Filter<T_SROMemberLawActivityCategory>("T_SROMemberLawActivityCategory", delegate(T_SROMemberLawActivityCategory p)
            {
                if (p.SROId != null && p.SROId != 0)
                {
                    return p.SROId == MemberView.FilterSROLawActivityCategories;
                }
                return true;
            });
        }
        public void FilterLawReorganizations()
        {
            Filter<T_SROMemberLawReorganization>("T_SROMemberLawReorganization", delegate(T_SROMemberLawReorganization p)
            {
                if (p.SROId != null && p.SROId != 0)
                {
                    return p.SROId == MemberView.FilterSROLawReorganizations;
                }
                return true;
            });
        }
        public void FilterLawHistory()
        {
            Filter<T_SROMemberLawHistory>("T_SROMemberLawHistory", delegate(T_SROMemberLawHistory p)
            {
                if (p.SROId != null && p.SROId != 0)
                {
                    return p.SROId == MemberView.FilterSROLawHistory;
                }
                return true;
            });
        }
        public void FilterLawBranches()
        {
            Filter<T_SROMemberLawBranch>("T_SROMemberLawBranch", delegate(T_SROMemberLawBranch p)
            {
                if (p.SROId != null && p.SROId != 0)
                {
                    return p.SROId == MemberView.FilterSROLawBranches;
                }
                return true;
            });
        }
        public void FilterLawCourtCase()
        {
            Filter<T_SROMemberLawCourtCase>("T_SROMemberLawCourtCase", delegate(T_SROMemberLawCourtCase p)
            {
                if (p.SROId != null && p.SROId != 0)
                {
                    return p.SROId == MemberView.FilterSROLawCourtCase;
                }
                return true;
            });
        }
        public void FilterLawCourtCaseHistory()
        {
            Filter<T_SROMemberLawCourtCaseHistory>("T_SROMemberLawCourtCaseHistory", delegate(T_SROMemberLawCourtCaseHistory p)
            {
                if (p.SROId != null && p.SROId != 0)
                {
                    return p.SROId == MemberView.FilterSROLawCourtCaseHistory;
                }
                return true;
            });
        }
        /// <summary>
        /// SROId 0 marks rows shown under every selected SRO; all other rows must match the
        /// developer-object SRO filter.
        /// </summary>
        public void FilterDeveloperObjects()
        {
            Filter<T_SROMemberFormDeveloperObject>("T_SROMemberFormDeveloperObject", delegate(T_SROMemberFormDeveloperObject p)
            {
                return (p.SROId == 0 || p.SROId == MemberView.FilterSRODeveloperObjects);
            });
        }

        /// <summary>
        /// The SRO is read once and used for all steps. The entity first switches its current
        /// department, then the "CurrentLawJurInfo" edit binding is reloaded with it, and the three
        /// lists are filtered by the same SRO.
        /// </summary>
        public void FilterLawJur()
        {
            var sroId = MemberView.FilterSROLawJur;

            GetParentEntity<T_SROMemberForm>().SetCurrentLawJurDepartment(sroId);
            ReloadEditEntity("CurrentLawJurInfo",GetParentEntity<T_SROMemberForm>().CurrentLawJurInfo);

            Filter<T_SROMemberLawJurFunction>("T_SROMemberLawJurFunction", delegate(T_SROMemberLawJurFunction p)
            {
                return (p.SROId != null && p.SROId != 0)
                           ? p.SROId == sroId
                           : true;
            });

            Filter<T_SROMemberLawJurWorker>("T_SROMemberLawJurWorker", delegate(T_SROMemberLawJurWorker p)
            {
                return (p.SROId != null && p.SROId != 0)
                           ? p.SROId == sroId
                           : true;
            });
            
            Filter<T_SROMemberLawJurLeader>("T_SROMemberLawJurLeader", delegate(T_SROMemberLawJurLeader p)
            {
                return (p.SROId != null && p.SROId != 0)
                           ? p.SROId == sroId
                           : true;
            });
        }

        /// <summary>
        /// Marks FIO errors on every worker in the "T_SROMemberWorker" data source's current list.
        /// Single throws if that source is missing or registered twice. Existing errors are cleared
        /// first, so a worker whose duplicate was fixed loses the old message.
        /// </summary>
        public void SetWorkerDuplicateErrors()
        {
            var workers = this.GetDataSources().Single(s => s.Name == "T_SROMemberWorker").GetCurrentList<T_SROMemberWorker>();

            foreach (var worker in workers)
            {
                worker.ClearErrors();

                var messages = new List<string>();

                // Names are compared after trimming, with null treated as empty, and the
                // comparison is case-sensitive. For example, " Ivan" equals "Ivan", but "ivan"
                // does not.
                Func<string, string> trim = s => s == null ? String.Empty : s.Trim();

                // First check: another worker, identified by a different Gid, with the same SRO,
                // the same IsGeneral and the same three name parts.
                if (workers.Where(w => w.SROId == worker.SROId).Where(w => w.IsGeneral == worker.IsGeneral)
                    .Where(w => w.Gid != worker.Gid).Any(a => trim(a.FirstName) == trim(worker.FirstName)
                                           && trim(a.Name) == trim(worker.Name)
                                           && trim(a.LastName) == trim(worker.LastName)))
                {
                    messages.Add("Сотрудник с таким ФИО внесен в паспорт более одного раза.");
                }

                // Second check: any worker in a different SRO with the same name parts. This
                // compares against the whole list, so it costs n² comparisons for n workers.
                if (workers.Where(w => w.SROId != worker.SROId ).Any(a => trim(a.FirstName) == trim(worker.FirstName)
                                           && trim(a.Name) == trim(worker.Name)
                                           && trim(a.LastName) == trim(worker.LastName)))
                {
                    messages.Add("Сотрудник с таким ФИО также находится в другом СРО.");
                }

                // Third check: a worker whose IsGeneral differs but whose name matches. It is
                // reported only on the worker whose IsGeneral is true.
                if (workers.Where(w => w.IsGeneral != worker.IsGeneral ).Any(a => trim(a.FirstName) == trim(worker.FirstName)
                                           && trim(a.Name) == trim(worker.Name)
                                           && trim(a.LastName) == trim(worker.LastName)) && worker.IsGeneral == true)
                {
                    messages.Add("Сотрудник с таким ФИО также заявлен не по генподряду.");
                }

                if (messages.Any())
                {
                    // All messages found for a worker are joined with spaces into a single error
                    // on the FIO field.
                    var message = String.Join(" ", messages.ToArray());
                    worker.SetError("FIO", message);
                }
            }
            

            
        }
        
        /// <summary>
        /// Each of the three SRO values has its own text; any other value gets the default text.
        /// </summary>
        public string GetGeneralContractName(SROEnum sroType)
        {
            var result = "Генподряд";
            switch (sroType)
            {
                case SROEnum.DEV:
                    result = "Организация работ по строительству";
                    break;
                case SROEnum.GEO:
                    result = "Организация работ по инженерным изысканиям";
                    break;
                case SROEnum.PRJ:
                    result = "Организация работ по подготовке проектной документации";
                    break;
            }
            return result;
        }
        #endregion

        public override Type ListContentAdapterType
        {
            get { return typeof(ParentMemberListController); }
        }

        /// <summary>
        /// Opens the exclusion card for the selected fellow as a modal edit dialog. Unlike the
        /// print methods, it returns silently when no fellow is selected.
        /// </summary>
        public void ExcludeFromSRO()
        {
            var presenter = ProvidePresenter();
            var fellow = ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList");

            if (fellow == null)
            {
                return;
            }

            var parameters = new FormParameterList
                {
                    new Parameter {Name = "Action", Value = ParameterActionEnum.Edit},
                    new Parameter {Name = "FormKey", Value = "Карточка исключения из СРО"},
                    new Parameter("Id", fellow.Id)
                };

            presenter.ShowDialog(parameters);
        }

        /// <summary>
        /// Opens the payments journal for the whole month of the operation group's date. For
        /// example, a group dated mid-February of a leap year gives 1 to 29 February. endDate is
        /// midnight of the last day, because it is built from a date with no time part.
        /// </summary>
        public void ShowPaymentsList(V_OperationGroup operationGroup)
        {
            if (operationGroup == null)
                throw new NullReferenceException();

            var parent = GetParentEntity<T_SROMemberForm>();
            if (parent == null)
                throw new NullReferenceException();

            var startDate = new DateTime(operationGroup.Date.Year, operationGroup.Date.Month, 1);
            var endDate = startDate.AddMonths(1).AddDays(-1);

            var parameters = new FormParameterList
                {
                    new Parameter {Name = "Action", Value = ParameterActionEnum.Edit},
                    new Parameter {Name = "FormKey", Value = "Журнал платежей"},
                    new Parameter("SROId", operationGroup.SROId),
                    new Parameter("SROMemberFormId", operationGroup.SROMemberFormId),
                    new Parameter("INN", parent.INN),
                    new Parameter("FeeType", operationGroup.FeeTypeId),
                    new Parameter("operationPeriod1", startDate),
                    new Parameter("operationPeriod2", endDate)
                };

            ProvidePresenter().Show(parameters);
        }

        /// <summary>
        /// Runs only for the parent entity. Clearing every loaded flag makes each tab fetch again
        /// on its next visit, and ReloadLazyTab then reloads the tab currently shown.
        /// </summary>
        protected override void OnAfterEntityReload(string entityName)
        {
            base.OnAfterEntityReload(entityName);
            if (entityName == "ParentEntity")
            {
                MemberView.IsIncomingDocumentsLoad = false;
                MemberView.IsInsurancesLoad = false;
                MemberView.IsPromotersLoad = false;
                MemberView.IsDeveloperObjectLoad = false;
                MemberView.IsServicesHistoryLoad = false;
                MemberView.IsServicesLoad = false;
                MemberView.IsWorkersLoad = false;
                MemberView.IsWorkersCalcLoad = false;
                MemberView.IsMTBLoad = false;
                MemberView.IsInformationDocumentLoad = false;
                MemberView.IsDimensionGainTotalLoaded = false;
                MemberView.IsLawDevObjectsLoaded = false;
                MemberView.IsLawBranchesLoaded = false;
                MemberView.IsLawJurLoaded = false;
                MemberView.IsLawCourtCaseLoaded = false;
                MemberView.IsLawActivityCategoryLoaded = false;
                MemberView.IsLawHistoryLoaded = false;
                MemberView.IsLawReorganizationLoaded = false;

                MemberView.ReloadLazyTab();
            }
        }

        /// <summary>
        /// Does nothing unless the parameters contain "ListOfParameters". Each list item fetches
        /// its own report data, and all results are sent to the Word engine in one FillTemplates
        /// call. If that value does not parse to a List&lt;FormParameterList&gt;, the cast gives
        /// null and the loop throws; the finally block still hides the progress indicator.
        /// </summary>
        void PrintWordReports(InfoPathTypes documentType, FormParameterList parameters)
        {
            if (parameters.HasValue("ListOfParameters"))
            {
                ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
                try
                {
                    var listOfParameters = parameters["ListOfParameters"].Parse<object>() as List<FormParameterList>;
                    List<string> data = new List<string>();
                    foreach (FormParameterList item in listOfParameters)
                    {
                        string rep = GetDataAccess<DataAccess>().GetWordReportData((int) documentType, item);
                        data.Add(rep);
                    }
                    ProvidePresenter().ProvideSingleService<TelreDor.UI.Reports.Word.WordReportEngine>().FillTemplates(data);
                }
                finally
                {
                    ProvidePresenter().HideProgress();
                }
            }
        }
        /// <summary>
        /// Report data is fetched by the numeric report type and then filled into a Word template.
        /// The progress indicator is hidden in finally, even when the fetch or the fill throws.
        /// </summary>
        void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
            try
            {
                string data = GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters);
                ProvidePresenter().ProvideSingleService<TelreDor.UI.Reports.Word.WordReportEngine>().FillTemplate(data);
            }
            finally
            {
                ProvidePresenter().HideProgress();
            }
        }

        private bool FilterEmpty(T_SROMemberFormMTB mtb)
        {
            return true;
        }

        /// <summary>
        /// Checks in order. A nonzero selected SRO excludes other SROs. A selected type that
        /// matches and is general passes at once; a selected type that does not match fails. With
        /// no selected type, a row whose type is general in MTBTypes passes, and errors from that
        /// lookup are ignored.
        /// </summary>
        private bool FilterMTBByPeriodSROCategoryAndType(T_SROMemberFormMTB mtb)
        {
            if (MemberView.CurrentMTBSROId != null && MemberView.CurrentMTBSROId != 0)
            {
                if (mtb.SROId != MemberView.CurrentMTBSROId)
                {
                    return false;
                }
            }
            if (MemberView.CurrentMTBType != null)
            {
                var type = MemberView.CurrentMTBType.Value;
                if (type.Id == mtb.MTBTypeId && type.IsGeneral)
                {
                    return true;
                }
                if (type.Id != mtb.MTBTypeId)
                {
                    return false;
                }
            }
            else
            {
                try
                {
                    if (MemberView.MTBTypes.Any(t => t.Id == mtb.MTBTypeId && t.IsGeneral))
                    {
                        return true;
                    }
                }
                catch
                {
                }
            }
            // A selected service category decides the result on its own: the row passes only with
            // an applicated entry in that category. Otherwise a selected period needs an
            // applicated entry in that period. For example, a row whose entries are applicated
            // only in another period is hidden.
            if (MemberView.CurrentMTBServiceCategory != null)
            {
                if (mtb.T_SROMemberFormMTBServiceCategory.Any(p =>
                    p.ServiceCategoryId == MemberView.CurrentMTBServiceCategory.Value &&
                    p.Applicated))
                {
                    return true;
                }
                return false;
            }
            if (MemberView.CurrentMTBPeriodId != null)
            {
                if (!mtb.T_SROMemberFormMTBServiceCategory.Any(p =>
                    p.PeriodId == MemberView.CurrentMTBPeriodId.Value
                    && p.Applicated))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A selection that contains -1 shows every row; otherwise at least one applicated entry
        /// must be in the selected categories.
        /// </summary>
        private bool FilterMTBByCategoryServices(T_SROMemberFormMTB mtb)
        {
            var selectedList = MemberView.SelectedMTBCategoryServices;
            if (selectedList.Contains(-1))
                return true;
            return (
                mtb.T_SROMemberFormMTBServiceCategory.Any(p =>
                    p.Applicated && selectedList.Contains(p.ServiceCategoryId)));
        }
        /// <summary>
        /// A category passes when it matches the selected period and, when an SRO above zero is
        /// selected, when its CompanyId equals that SRO id.
        /// </summary>
        private bool FilterMTBCategoryServices(T_ServiceCategory category)
        {
            if (MemberView.CurrentMTBPeriodId != null)
            {
                if (category.PeriodId != MemberView.CurrentMTBPeriodId)
                {
                    return false;
                }
            }
            if (MemberView.CurrentMTBSROId != null && MemberView.CurrentMTBSROId != 0)
            {
                if (category.CompanyId != MemberView.CurrentMTBSROId)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// CurrentFellow is read twice here, so each call looks up the grid's current row twice.
        /// </summary>
        bool FilterServiceDocumentHistory(T_MemberFellowDocumentHistory documentHistory)
        {
            return CurrentFellow != null && documentHistory.MemberFellowId == CurrentFellow.Id;
        }

        /// <summary>
        /// Opens the request dialog with the form and the dimension-gain SRO. The template file
        /// name is built only when the dialog returns a Year and DG_SROId is DEV, GEO or PRJ.
        /// Printing goes ahead only if that file exists in the application base directory;
        /// otherwise the user is warned with the name that was looked for.
        /// </summary>
        public void PrintDimensionGainRequest()
        {
            FormParameterList parameters = new FormParameterList
            {
                new Parameter
                {
                    Name = "SROMemberFormId",
                    Value =
                        GetParentEntity<T_SROMemberForm>().Id
                },
                new Parameter
                {
                    Name = "SROId",
                    Value = MemberView.DG_SROId
                }
            };

            using (FRMDimensionGainRequest form = new FRMDimensionGainRequest(parameters))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string template = string.Empty;
                    if (form.ResultParameters.HasValue("Year"))
                    {
                        if (MemberView.DG_SROId.HasValue)
                        {
                            switch (MemberView.DG_SROId.Value)
                            {
                                case (int) SROEnum.DEV:
                                    template =
                                        string.Format("Запрос на предоставление информации о выручке {0} - {1}.dot",
                                                      form.ResultParameters["Year"].Parse<int>(),
                                                      SROEnum.DEV.ToDescriptionString());
                                    break;
                                case (int) SROEnum.GEO:
                                    template =
                                        string.Format("Запрос на предоставление информации о выручке {0} - {1}.dot",
                                                      form.ResultParameters["Year"].Parse<int>(),
                                                      SROEnum.GEO.ToDescriptionString());
                                    break;
                                case (int) SROEnum.PRJ:
                                    template =
                                        string.Format("Запрос на предоставление информации о выручке {0} - {1}.dot",
                                                      form.ResultParameters["Year"].Parse<int>(),
                                                      SROEnum.PRJ.ToDescriptionString());
                                    break;
                            }
                        }
                    }

                    if (File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, template)))
                    {
                        // The existence check only gates printing; the report receives the
                        // dialog's result parameters, not the template name.
                        PrintWordReport(InfoPathTypes.DimensionGainRequest, form.ResultParameters);
                    }
                    else
                    {
                        ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(
                            string.Format("Шаблона документа с именем \"{0}\" не найдено!", template));
                    }
                }
            }
        }

        /// <summary>
        /// Pre-fills the debt dialog with the form, the FD_ SRO, the FD_ period range and a fixed
        /// fee type. The report uses the dialog's result parameters, and only when the dialog
        /// returns OK.
        /// </summary>
        public void PrintOperationDebtInfo()
        {
            FormParameterList parameters = new FormParameterList
                                               {
                                                   new Parameter
                                                       {
                                                           Name = "SROMemberFormId",
                                                           Value = GetParentEntity<T_SROMemberForm>().Id,
                                                       },
                                                   new Parameter
                                                       {
                                                           Name = "SROId",
                                                           Value = MemberView.FD_FilterSROId,
                                                       },
                                                   new Parameter
                                                       {
                                                           Name = "FeeTypeId",
                                                           Value = 3,//взнос
                                                       },
                                                   new Parameter
                                                       {
                                                           Name = "PeriodOperationFromId",
                                                           Value = MemberView.FD_FilterPeriodFrom,
                                                       },
                                                  new Parameter
                                                       {
                                                           Name = "PeriodOperationToId",
                                                           Value = MemberView.FD_FilterPeriodTo,
                                                       },
                                               };

            using (FRMOperationDebtInfo form = new FRMOperationDebtInfo(parameters))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    PrintWordReport(InfoPathTypes.DebtsInfo, form.ResultParameters);
                }
            }
        }

        /// <summary>
        /// Both a single form id and a one-element id list are sent, so the dialog can handle one
        /// or many forms. Printing runs only when the dialog returns Yes, and it goes through
        /// PrintWordReports, which expects "ListOfParameters" in the result.
        /// </summary>
        public void PrintPresidentDecision(int? sroId, int? historyId)
        {
            var memberFormId = GetParentEntity<T_SROMemberForm>().Id;
            var memberFormIds = new List<int> { memberFormId };
            var parameters = new FormParameterList
                {
                   new Parameter
                       {
                           Name = "SROMemberFormId",
                           Value = memberFormId
                       },   
                    new Parameter
                       {
                           Name = "SROMemberFormIds",
                           Value = memberFormIds
                       },
                    new Parameter
                       {
                           Name = "SROId",
                           Value = sroId
                       },
                    new Parameter
                       {
                           Name = "MemberFellowDocumentHistoryId",
                           Value = historyId
                       }
                };
            var result = ProvidePresenter().ShowDialog<FRMPresidentDecision>(parameters);
            if ((DialogResult)result["DialogResult"].Value == DialogResult.Yes)
            {
                PrintWordReports(InfoPathTypes.PresidentDecision, result);
            }
        }

        #region экспорт в excel
        /// <summary>
        /// The user picks from display-name and key pairs. A "DialogResult" other than OK cancels;
        /// a result without that key goes on. The chosen pairs' keys, which are property or data
        /// source names, decide which controls and grids are exported.
        /// </summary>
        public void ExportToExcel()
        {
            var columns = GetItemsForChoose();

            // настройка полей для выгрузки
            var parameters = ProvidePresenter().ShowDialog<SelectColumnsForm>(new FormParameterList { new Parameter("ColumnNameList", columns.ToList()) });
            if (parameters.ContainsKey("DialogResult") && parameters["DialogResult"].Parse<System.Windows.Forms.DialogResult>() != System.Windows.Forms.DialogResult.OK)
                return;
            columns = parameters["SelectedColumnNameList"].Parse<IEnumerable<KeyValuePair<string, string>>>();

            // экпорт в excel
            DataSet data = GetDataForExportToExcel(columns);
            var excelHelper = new ExcelHelper();
            excelHelper.ExportToExcel(data);
        }
        
        /// <summary>
        /// Each grid becomes a table of its own, named by its caption. Other controls become
        /// "Description" and "Value" rows, collected into one table per ExcelListName. Tables are
        /// added to the DataSet in reverse of the dictionary's enumeration order.
        /// </summary>
        private DataSet GetDataForExportToExcel(IEnumerable<KeyValuePair<string, string>> selectedColumns)
        {
            var items = GetItemsForExportToExcel(selectedColumns);
            if (items == null)
                return null;

            var result = new DataSet();
            var workTables = new Dictionary<string, DataTable>();
            foreach (var item in items)
            {
                Control c = item.Control;
                if (item.Control is DataGridView)
                {
                    DataTable table = GetTable(item.Control as DataGridView, item.Description);
                    // The suffix is the count of existing names that contain this caption as a
                    // substring. For example, a second grid captioned "Workers" becomes
                    // "Workers_1"; a caption contained in a longer existing name also raises the
                    // count.
                    int tableNameCount = workTables.Where(p => p.Key.Contains(table.TableName)).Count();
                    if (tableNameCount > 0)
                        table.TableName = string.Format("{0}_{1}", table.TableName, tableNameCount);
                    workTables.Add(table.TableName, table);
                    continue;
                }

                DataTable workTable;
                if (!workTables.TryGetValue(item.ExcelListName, out workTable))
                {
                    workTable = new DataTable(item.ExcelListName);
                    workTable.Columns.Add(new DataColumn { ColumnName = "Description", Caption = "Поле" });
                    workTable.Columns.Add(new DataColumn { ColumnName = "Value", Caption = "Значение" });
                    workTables.Add(workTable.TableName, workTable);
                }

                var dataRow = workTable.NewRow();
                dataRow["Value"] = GetValueFromControl(c);
                dataRow["Description"] = item.Description;
                workTable.Rows.Add(dataRow);
            }

            result.Tables.AddRange(workTables.Values.Reverse().ToArray());

            return result;
        }

        /// <summary>
        /// Builds a throwaway instance of the bound type through its parameterless constructor and
        /// calls its GetPropertyDescription by reflection with the property name. The type must
        /// provide both; otherwise the method lookup gives null and the call throws.
        /// </summary>
        private string GetPropertyDescription(DataBinding binding)
        {
            MethodInfo method = binding.ObjectType.GetMethod("GetPropertyDescription");
            EntityPropertyInfo entityPropertyInfo = (EntityPropertyInfo)method.Invoke(Activator.CreateInstance(binding.ObjectType), new object[] { binding.ObjectPropertyName });

            return entityPropertyInfo.Caption;
        }
        /// <summary>
        /// Same reflection pattern, calling the bound type's GetDescription. The returned text
        /// serves as the group prefix in the choice list and as the table name in the export.
        /// </summary>
        private string GetDescription(DataBinding binding)
        {
            MethodInfo method = binding.ObjectType.GetMethod("GetDescription");
            return (string) method.Invoke(Activator.CreateInstance(binding.ObjectType), null);
        }
        /// <summary>
        /// Keys are display texts and values are identifiers. A binding with a caption gives
        /// "group.caption", or just the caption when the group text is empty; for example group
        /// "Main" and caption "Name" give "Main.Name". Bindings without a caption are not offered.
        /// Every CoreDataGridView source adds its caption mapped to its data source name.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> GetItemsForChoose()
        {
            var baseEntity = GetParentEntity<StateEntity>();
            var result = new List<KeyValuePair<string, string>>();
            foreach (DataBinding binding in GetBindings())
            {
                string range = GetDescription(binding);
                string propertyDescription = GetPropertyDescription(binding);

                if (!String.IsNullOrEmpty(propertyDescription))
                {
                    propertyDescription = String.IsNullOrEmpty(range) ? propertyDescription : String.Format("{0}.{1}", range, propertyDescription);
                    var item = new KeyValuePair<string, string>(propertyDescription, binding.ObjectPropertyName);
                    result.Add(item);
                }
            }
            foreach (var dataSource in GetDataSources().Where(w => w.GetGridView() is CoreDataGridView))
            {
                var gridView = dataSource.GetGridView() as CoreDataGridView;
                var item = new KeyValuePair<string, string>(gridView.Caption, dataSource.Name);
                result.Add(item);
            }
            return result;
        }
        /// <summary>
        /// Variant that keeps the group, the caption and the property name apart, and also includes
        /// bindings without a caption.
        /// </summary>
        private IEnumerable<ExportKeyValue> GetItemsForChoose2()
        {
            var baseEntity = GetParentEntity<StateEntity>();
            var result = new List<ExportKeyValue>();
            foreach (DataBinding binding in GetBindings())
            {
                string range = GetDescription(binding);
                string propertyDescription = GetPropertyDescription(binding);
                var item = new ExportKeyValue(range, propertyDescription, binding.ObjectPropertyName);
                result.Add(item);
            }
            foreach (ListDataSource dataSource in GetDataSources().Where(w => w.GetGridView() is CoreDataGridView))
            {
                CoreDataGridView gridView = dataSource.GetGridView() as CoreDataGridView;
                var item = new ExportKeyValue("",gridView.Caption, dataSource.Name);
                result.Add(item);
            }
            return result;
        }
        /// <summary>
        /// Control types are tested in order and the first match wins. Dates become short date
        /// strings and a check box gives a bool. Any other control throws NotSupportedException,
        /// which aborts the whole export.
        /// </summary>
        private object GetValueFromControl(Control control)
        {
            object result = null;
            if (control is ComboBox)
            {
                result = (control as ComboBox).Text;
            }
            else if (control is TextBox)
            {
                result = control.Text;
            }
            else if (control is NullableDateTimePicker)
            {
                result = (control as NullableDateTimePicker).NullableValue.HasValue ?
                    (control as NullableDateTimePicker).NullableValue.Value.ToShortDateString() : String.Empty;
            }
            else if (control is DateTimePicker)
            {
                result = (control as DateTimePicker).Value.ToShortDateString();
            }
            else if (control is AddressLookup)
            {
                result = (control as AddressLookup).Value;
            }
            else if (control is LightLookUp)
            {
                result = (control as LightLookUp).SelectedText;
            }
            else if (control is CheckBox)
            {
                result = (control as CheckBox).Checked;
            }
            else if (control is VKDeclensionCaseTextBox)
            {
                result = (control as VKDeclensionCaseTextBox).Text;
            }
            else
                throw new NotSupportedException("Type " + control.GetType().Name + " is not supported for export in excel.");
            return result;
        }
        /// <summary>
        /// Only visible columns with a known ValueType are exported. Lookup columns export their
        /// displayed text as strings. Nullable types are unwrapped, because DataColumn does not
        /// accept Nullable&lt;T&gt;. Null cells become DBNull, and Bitmap cells are skipped, which
        /// leaves their default value in the row.
        /// </summary>
        private DataTable GetTable(DataGridView gridView, string caption)
        {
            var table = new DataTable(caption);
            foreach (DataGridViewColumn column in gridView.Columns)
            {
                if (column.Visible && column.ValueType != null)
                {
                    Type valueType = column is LightLookupColumn ? typeof(string) : column.ValueType;
                    if (valueType.IsGenericType && valueType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                    {
                        var nullableConverter = new NullableConverter(valueType);
                        valueType = nullableConverter.UnderlyingType;
                    }
                    var col = new DataColumn { ColumnName = column.Name, Caption = column.HeaderText, DataType = valueType };
                    table.Columns.Add(col);
                }
            }
            foreach (DataGridViewRow row in gridView.Rows)
            {
                DataRow dataRow = table.NewRow();
                foreach (DataGridViewColumn column in gridView.Columns)
                {
                    if (column.Visible && column.ValueType != null && !(row.Cells[column.Index].Value is Bitmap))
                    {
                        object value = (column is LightLookupColumn) ? row.Cells[column.Index].FormattedValue : row.Cells[column.Index].Value;
                        if (value == null)
                            value = DBNull.Value;
                        dataRow[column.Name] = value;
                    }
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }
        /// <summary>
        /// Selection is matched on the property or data source name. A selected name therefore
        /// takes every binding that shares it, whichever entity it belongs to. Grid items get no
        /// ExcelListName, because grids become tables of their own before that field is read.
        /// </summary>
        private IEnumerable<ExportToExcelItem> GetItemsForExportToExcel(IEnumerable<KeyValuePair<string, string>> selectedColumns)
        {
            var baseEntity = GetParentEntity<StateEntity>();
            var result = new List<ExportToExcelItem>();
            foreach (DataBinding binding in GetBindings())
            {
                var item = new ExportToExcelItem
                {
                    PropertyName = binding.ObjectPropertyName,
                    Description = GetPropertyDescription(binding),
                    Control = binding.Control,
                    ExcelListName = GetDescription(binding)
                };
                result.Add(item);
            }
            foreach (ListDataSource dataSource in GetDataSources().Where(w => w.GetGridView() is CoreDataGridView))
            {
                CoreDataGridView gridView = dataSource.GetGridView() as CoreDataGridView;
                var item = new ExportToExcelItem
                {
                    PropertyName = dataSource.Name,
                    Description = gridView.Caption,
                    Control = gridView
                };
                result.Add(item);
            }
            return result.Where(w => selectedColumns.Select(s => s.Value).Contains(w.PropertyName));
        }
        /// <summary>
        /// Flattens the bindings of all parent entities into one sequence; the export and choice
        /// lists rely on this.
        /// </summary>
        private IEnumerable<DataBinding> GetBindings()
        {
            return _parentEntityList.SelectMany(s => s.GetBindingList());
        }
        private IEnumerable<ListDataSource> GetDataSources()
        {
            return ListContentAdapter.GetDataSources();
        }
        private void SaveSelectedForExportToExcelColumns(IEnumerable<KeyValuePair<string, string>> selectedColumns)
        {
            var config = new ConfigInfo(string.Format("{0}.xml", MemberView.GetType().GUID));
        }

        /// <summary>
        /// PropertyName is the key matched against the user's selection, and ExcelListName names
        /// the table that scalar values are grouped under.
        /// </summary>
        class ExportToExcelItem
        {
            public string PropertyName;
            public string Description;
            public Control Control;
            public string ExcelListName;
        }
        #endregion




        /// <summary>
        /// Формирование акта сверки взаимных расчетов
        /// </summary>
        /// <param name="sroId">СРО</param>
        /// <param name="memberId">Организация</param>
        /// <param name="from">Период от</param>
        /// <param name="to">Период до</param>
        /// <returns></returns>
        public bool CheckingActExport(int sroId, int memberId, int? from, int? to)
        {
            // Fills the reconciliation template from the application base directory: header texts,
            // the opening balance, one row per operation, totals, the closing balance and
            // signature lines. It returns false when there is no data or when anything throws; the
            // exception is discarded. The progress indicator is always hidden in finally.
            try
            {
                #region данные
                base.ProvidePresenter().ShowProgress("Подготовка данных ...");
                V_CheckingAct checkingAct = this.DataAccess.CheckingActData(sroId, memberId, from, to);
                if (checkingAct == null)
                    return false;
                #endregion

                base.ProvidePresenter().ShowProgress("Формирование excel файла ...");
                var excelHelper = ProvidePresenter().ProvideSingleService<ExcelHelper>();
                excelHelper.NewDocumentFromTemplate(
            System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Шаблон акта сверки.xls"));

                excelHelper.SetValue(3, 0, string.Format("взаимных расчетов за период: {0}, {1} г. – {2}, {3} г.\nмежду {4}\nи {5}",
                    checkingAct.FirstDateMonth, checkingAct.FirstDate.Year, checkingAct.LastDateMonth, checkingAct.LastDate.Year, checkingAct.SROName, checkingAct.Organization));
                excelHelper.SetValue(5, 0, string.Format("Мы, нижеподписавшиеся, главный бухгалтер {0} {1}, и ________________ {2} _______________________, с другой стороны,"
                    + " составили настоящий акт сверки в том, что состояние взаимных расчетов по данным учета следующее:"
                    , checkingAct.SROName, checkingAct.SROBookKeeper, checkingAct.Organization));
                excelHelper.SetValue(7, 0, string.Format("По данным {0}, руб", checkingAct.SROName));
                excelHelper.SetValue(7, 6, string.Format("По данным {0}, руб", checkingAct.Organization));
                // A positive opening balance goes into columns 3 and 10; a zero or negative one
                // goes into columns 4 and 9, as an absolute value. For example, -150 writes "150"
                // in columns 4 and 9. A null balance writes 0 in columns 4 and 9.
                if (checkingAct.SaldoBefore != null)
                {
                    if (checkingAct.SaldoBefore > 0)
                    {
                        excelHelper.SetValue(9, 3, string.Format("{0}", Math.Abs(checkingAct.SaldoBefore.Value)));  // актив
                        excelHelper.SetValue(9, 10, string.Format("{0}", Math.Abs(checkingAct.SaldoBefore.Value))); // пассив
                    }
                    if (checkingAct.SaldoBefore <= 0.00M)
                    {
                        excelHelper.SetValue(9, 4, string.Format("{0}", Math.Abs(checkingAct.SaldoBefore.Value))); // актив
                        excelHelper.SetValue(9, 9, string.Format("{0}", Math.Abs(checkingAct.SaldoBefore.Value))); // пассив
                    }
                }
                else
                {
                    excelHelper.SetValue(9, 4, string.Format("{0}", 0)); // актив
                    excelHelper.SetValue(9, 9, string.Format("{0}", 0)); // пассив
                }

                // Row index of the template's single detail row; it advances as the operation rows
                // are filled.
                int wb = 10;

                if (checkingAct.Units != null && checkingAct.Units.Count > 0)
                {
                    // The detail row is copied before filling each unit except the last, so N
                    // units fill N rows. For example, with 3 units, rows 10 to 12 are filled,
                    // totals go to row 13, the closing balance to row 14, and the texts to rows
                    // 16, 17, 19 and 23.
                    for (int i = 0; i < checkingAct.Units.Count; i++)
                    {
                        if (checkingAct.Units.Count > (i + 1))
                        {
                            excelHelper.RowCopy(wb);
                        }
                        #region Дата
                        if (checkingAct.Units[i].Date != null)
                        {
                            excelHelper.SetValue(wb, 0, string.Format("{0}", checkingAct.Units[i].Date.Value.ToShortDateString()));
                        }
                        #endregion
                        #region Поступление
                        // Incoming operations write "Принято" with the date when present, and the
                        // amount in column 3. Payments write a transfer text and put the amount in
                        // column 4. Any other operation type fills only the date cell.
                        if (checkingAct.Units[i].OperationTypeId == (int)OperationType.Carge)
                        {
                            if (checkingAct.Units[i].Date != null)
                            {
                                excelHelper.SetValue(wb, 1, string.Format("Принято ({0})", checkingAct.Units[i].Date.Value.ToShortDateString()));
                            }
                            else
                            {
                                excelHelper.SetValue(wb, 1, string.Format("Принято"));
                            }

                            if (checkingAct.Units[i].Amount != null)
                            {
                                excelHelper.SetValue(wb, 3, string.Format("{0}", Math.Abs(checkingAct.Units[i].Amount.Value)));
                            }
                        }
                        #endregion
                        #region Списание
                        else if (checkingAct.Units[i].OperationTypeId == (int)OperationType.Payd)
                        {
                            if (checkingAct.Units[i].Date != null)
                            {
                                // The test looks at PaymentNumber, but the text shows
                                // PaymentShortNumber.
                                if (!string.IsNullOrEmpty(checkingAct.Units[i].PaymentNumber))
                                {
                                    excelHelper.SetValue(wb, 1, string.Format("Перевод средств ({0} от {1})",
                                    checkingAct.Units[i].PaymentShortNumber,
                                    checkingAct.Units[i].Date.Value.ToShortDateString()));
                                }
                                else
                                {
                                    excelHelper.SetValue(wb, 1, string.Format("Перевод средств ({0})", checkingAct.Units[i].Date.Value.ToShortDateString()));
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(checkingAct.Units[i].PaymentNumber))
                                {
                                    excelHelper.SetValue(wb, 1, string.Format("Перевод средств ({0})", checkingAct.Units[i].PaymentShortNumber));
                                }
                                else
                                {
                                    excelHelper.SetValue(wb, 1, string.Format("Перевод средств"));
                                }
                            }

                            if (checkingAct.Units[i].Amount != null)
                            {
                                excelHelper.SetValue(wb, 4, string.Format("{0}", Math.Abs(checkingAct.Units[i].Amount.Value)));
                            }
                        }
                        #endregion
                        wb++;
                    }
                }
                else
                {
                    // With no operations, the template's detail row is removed, so the totals stay
                    // at row 10.
                    excelHelper.RowDelete(wb);
                }
                // итоги
                excelHelper.SetValue(wb, 3, string.Format("{0}", checkingAct.SROUnitDebitSum));
                excelHelper.SetValue(wb, 4, string.Format("{0}", checkingAct.SROUnitCreditSum));

                wb++;

                // на конец периода 
                if (checkingAct.FinalSum > 0.00M)
                {
                    excelHelper.SetValue(wb, 3, string.Format("{0}", Math.Abs(checkingAct.FinalSum)));
                }
                if (checkingAct.FinalSum <= 0.00M)
                {
                    excelHelper.SetValue(wb, 4, string.Format("{0}", Math.Abs(checkingAct.FinalSum)));
                }

                excelHelper.SetValue(wb + 2, 0, string.Format("По данным {0}", checkingAct.SROName));
                // The debt sentence uses the absolute closing sum with two decimals and the
                // amount-in-words text supplied with the data.
                excelHelper.SetValue(wb + 3, 0, string.Format("на {0} задолженность в пользу {1} {2:N2} руб ({3})",
                    checkingAct.LastDate.ToShortDateString(), checkingAct.DebtFor , Math.Abs(checkingAct.FinalSum), checkingAct.FinalSumByWord));


                excelHelper.SetValue(wb + 5, 0, string.Format("От {0}", checkingAct.SROName));
                excelHelper.SetValue(wb + 5, 5, string.Format("От {0}", checkingAct.Organization));
                excelHelper.SetValue(wb + 9, 2, string.Format("({0})", checkingAct.SROBookKeeperII));


                // Clears the copy mode left over from RowCopy, selects a cell and makes Excel
                // visible, so the user sees the finished document.
                excelHelper.DisableCutCopyMode();
                excelHelper.CellSelect(1, 0);
                excelHelper.Visible = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                base.ProvidePresenter().HideProgress();
            }
        }


        /// <summary>
        /// Расширенный акт сверки
        /// </summary>
        /// <param name="sroId">СРО</param>
        /// <param name="memberId">Организация</param>
        /// <param name="from">Период от</param>
        /// <param name="to">Период до</param>
        /// <returns></returns>
        public bool CheckingActExtendedExport(int sroId, int memberId, int? from, int? to, int? feeTypeId)
        {
            // Same structure and error handling as CheckingActExport, with a different template.
            // The extended act has two growing sections: revenue rows from row 8 and debt rows two
            // rows below them. Totals use NullableDecimalToIntString, so the fractional part is
            // dropped.
            try
            {
                #region данные
                base.ProvidePresenter().ShowProgress("Подготовка данных ...");
                V_CheckingActExtended checkingAct = this.DataAccess.CheckingActExtendedData(sroId, memberId, from, to, feeTypeId);
                if (checkingAct == null)
                    return false;
                #endregion

                base.ProvidePresenter().ShowProgress("Формирование excel файла ...");
                var excelHelper = ProvidePresenter().ProvideSingleService<ExcelHelper>();
                excelHelper.NewDocumentFromTemplate(
            System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Шаблон расширенного акта сверки.xls"));

                excelHelper.SetValue(2, 1, string.Format("{0}", checkingAct.SROName));
                excelHelper.SetValue(3, 1, string.Format("Расчет членского взноса организации {0}, ИНН {1}", checkingAct.Organization, !string.IsNullOrEmpty(checkingAct.INN) ? checkingAct.INN : "___________"));
                excelHelper.SetValue(5, 4, string.Format("{0}", NullableDateTimeToDateTimeToShortDateString(checkingAct.DecisionDate)));

                int wb = 8;

                // оборот
                if (checkingAct.GainUnits != null && checkingAct.GainUnits.Count > 0)
                {
                    // Twelve cells per revenue row. The three dimension columns use two decimals,
                    // the other values use default formatting, and the issue date is prefixed with
                    // "от" when present.
                    for (int i = 0; i < checkingAct.GainUnits.Count; i++)
                    {
                        if (checkingAct.GainUnits.Count > (i + 1))
                        {
                            excelHelper.RowCopy(wb);
                        }
                        excelHelper.SetValue(wb, 0, string.Format("{0}", checkingAct.GainUnits[i].Id));
                        excelHelper.SetValue(wb, 1, string.Format("{0}", checkingAct.GainUnits[i].IssueDate.HasValue ? "от "+ checkingAct.GainUnits[i].IssueDate.Value.ToShortDateString() : string.Empty));
                        excelHelper.SetValue(wb, 2, string.Format("{0}", checkingAct.GainUnits[i].TotalAmount));
                        excelHelper.SetValue(wb, 3, string.Format("{0}", checkingAct.GainUnits[i].InclusiveCountSimple));
                        excelHelper.SetValue(wb, 4, string.Format("{0:N2}", checkingAct.GainUnits[i].DimensionSimple));
                        excelHelper.SetValue(wb, 5, string.Format("{0}", checkingAct.GainUnits[i].SimpleAmount));                
                        excelHelper.SetValue(wb, 6, string.Format("{0}", checkingAct.GainUnits[i].InclusiveCountGeneral));
                        excelHelper.SetValue(wb, 7, string.Format("{0:N2}", checkingAct.GainUnits[i].DimensionGeneral));
                        excelHelper.SetValue(wb, 8, string.Format("{0}", checkingAct.GainUnits[i].GeneralAmount));
                        excelHelper.SetValue(wb, 9, string.Format("{0}", checkingAct.GainUnits[i].InclusiveCountAdvanced));
                        excelHelper.SetValue(wb, 10, string.Format("{0:N2}", checkingAct.GainUnits[i].DimensionAdvanced));
                        excelHelper.SetValue(wb, 11, string.Format("{0}", checkingAct.GainUnits[i].AdvancedAmount));
                        wb++;
                    }
                }
                else
                {
                    excelHelper.RowDelete(wb);
                }

                // Skips the two template rows between the sections. For example, 2 revenue rows
                // fill rows 8 and 9, and the debt section starts at row 12. With no revenue rows,
                // row 8 is deleted and the debt section starts at row 10.
                wb = wb + 2;

                // долг
                if (checkingAct.DebtUnits != null && checkingAct.DebtUnits.Count > 0)
                {
                    for (int i = 0; i < checkingAct.DebtUnits.Count; i++)
                    {
                        if (checkingAct.DebtUnits.Count > (i + 1))
                        {
                            excelHelper.RowCopy(wb);
                        }
                        excelHelper.SetValue(wb, 1, string.Format("{0}", checkingAct.DebtUnits[i].Month));
                        excelHelper.SetValue(wb, 2, string.Format("{0}", checkingAct.DebtUnits[i].Amount));
                        excelHelper.SetValue(wb, 3, string.Format("{0}", checkingAct.DebtUnits[i].Payd));
                        excelHelper.SetValue(wb, 4, string.Format("{0}", checkingAct.DebtUnits[i].Debt));
                        excelHelper.SetValue(wb, 5, string.Format("{0}", checkingAct.DebtUnits[i].Description));
                        wb++;
                    }
                }
                else
                {
                    // With no debt rows, the template row is deleted and the totals land on that
                    // row index.
                    excelHelper.RowDelete(wb);
                }

                excelHelper.SetValue(wb, 2, string.Format("{0}", NullableDecimalToIntString(checkingAct.AmountSum)));
                excelHelper.SetValue(wb, 3, string.Format("{0}", NullableDecimalToIntString(checkingAct.PaydSum)));
                excelHelper.SetValue(wb, 4, string.Format("{0}", NullableDecimalToIntString(checkingAct.DebtSum)));


       

                excelHelper.DisableCutCopyMode();
                excelHelper.CellSelect(1, 0);
                excelHelper.Visible = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                base.ProvidePresenter().HideProgress();
            }
        }


        /// <summary>
        /// Null becomes an empty string, so the cell stays blank instead of showing 0.
        /// </summary>
        private string NullableIntToIntString(int? value)
        {
            if (value == null)
                return string.Empty;
            return ((int)value).ToString();
        }

        /// <summary>
        /// Floors the value, so 12.7 gives "12" and -1.2 gives "-2". A value outside the int range
        /// makes Convert.ToInt32 throw OverflowException, which makes the export return false. Null
        /// gives an empty string.
        /// </summary>
        private string NullableDecimalToIntString(decimal? value)
        {
            if (value == null)
                return string.Empty;
            var res = (decimal)value;
            return Convert.ToInt32(Math.Floor(res)).ToString();
        }
        /// <summary>
        /// Null gives an empty cell. Other values use the short date pattern of the current
        /// culture.
        /// </summary>
        private string NullableDateTimeToDateTimeToShortDateString(DateTime? value)
        {
            if (value == null)
                return string.Empty;
            return ((DateTime)value).ToShortDateString();
        }
    }
}
