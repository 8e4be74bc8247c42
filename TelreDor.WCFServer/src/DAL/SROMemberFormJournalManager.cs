/*
 * Reads and maintains SRO member forms for a journal screen. LoadSROMemberFormViewByFilter builds
 * a query over forms and their member fellow records from optional named parameters. It then maps
 * each matching form to a flat view row that carries the form's current status and its service
 * lists split by SRO. LoadFilledFormList instead loads whole forms with their related rows in one
 * go and fills computed and display fields in memory. The RTN history methods filter, fetch and
 * save history rows, and SaveSROMemberFormViewLists marks forms, their entry applications and
 * fellows as deleted. Each method opens its own data context through CreateDataContext and
 * disposes it before returning, so no context state carries over between calls.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Transactions;
    using TelreDor.Common;
    using TelreDor.Common.Core;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL.Base;

    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DAL.Helpers;

    /// <summary>
    /// Менеджер журнала анкет членов СРО
    /// </summary>
    public class SROMemberFormJournalManager : BaseDataManager<V_SROMemberFormView, V_SROMemberFormView>
    {
        /// <summary>
        /// Инициализация нового экземпляра класса <see cref="SROMemberFormJournalManager"/>.
        /// </summary>
        /// <param name="userContext">Контекст пользователя</param>
        public SROMemberFormJournalManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Загрузить список объектов, в котрых заполнены все поля за последние периоды
        /// </summary>
        /// <param name="formIdList">The form id list.</param>
        /// <returns>Список объектов, в котрых заполнены все поля за последние периоды</returns>
        public List<T_SROMemberForm> LoadFilledFormList(List<int> formIdList)
        {
            // The ambient transaction uses ReadUncommitted, so these reads do not wait on locks
            // held by other writers and may see their uncommitted rows; the timeout is one hour.
            using (var transaction = new TransactionScope(
                TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadUncommitted, Timeout = new System.TimeSpan(1, 0, 0) }))
            {
                using (var dc = CreateDataContext())
                {
                    // These load options make the listed child collections come back with each
                    // form, down to worker, MTB and entry application children, so the loops below
                    // walk them without issuing a query per parent.
                    var options = new DataLoadOptions();
                    options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberInsurance);
                    options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormPromoter);
                    options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberWorker);
                    options.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerEducation);
                    options.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerTraining);
                    options.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerService);
                    options.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerDivision);
                    options.LoadWith<T_SROMemberWorkerEducation>(p => p.T_SYS_EducationType);
                    options.LoadWith<T_SROMemberWorkerTraining>(p => p.T_SYS_EducationType);
                    options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormMTB);
                    options.LoadWith<T_SROMemberFormMTB>(p => p.T_SROMemberFormMTBServiceCategory);
                    options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormInformationDocument);
                    options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormDeveloperObject);
                    options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormDimensionGain);
                    options.LoadWith<T_SROMemberForm>(p => p.T_EntryApplication);
                    options.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationService);
                    options.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationRecomendation);
                    // LINQ to SQL only accepts LoadOptions before the context runs its first
                    // query, so this assignment has to stay ahead of any query on dc.
                    dc.LoadOptions = options;
                    // The id list becomes an SQL IN filter. Ids with no matching form are simply
                    // absent from the result, and the result order does not follow formIdList.
                    var sroMemberList = dc.T_SROMemberForm.Where(p => formIdList.Contains(p.Id)).ToList();
                    foreach (var form in sroMemberList)
                    {
                        foreach (var insurance in form.T_SROMemberInsurance)
                        {
                            // AmountSufficiency is computed per insurance row by the context's
                            // CalculateFeeAmount for this form and SRO, with the fixed argument 4
                            // and null as the last argument.
                            insurance.AmountSufficiency = dc.CalculateFeeAmount(insurance.SROMemberFormId, 4, insurance.SROId, null);
                            // DocumentCount is the number of linked document headers that point at
                            // this insurance row under link stereotype 6.
                            insurance.DocumentCount = dc.T_LinkedDocumentHeader.Count(p => p.RowId == insurance.Id && p.LinkStereoTypeId == 6);
                        }

                        // The lookup lists are read only for a form that has workers. The matching
                        // below is done in memory against these lists.
                        if (form.T_SROMemberWorker != null && form.T_SROMemberWorker.Count > 0)
                        {
                            var serviceCategoryList = dc.T_ServiceCategory.ToList();
                            var serviceList = dc.T_Service.ToList();
                            var divisionList = dc.T_MemberDivision.ToList();
                            foreach (var worker in form.T_SROMemberWorker)
                            {
                                if (worker.T_SROMemberWorkerService != null && worker.T_SROMemberWorkerService.Count > 0)
                                {
                                    foreach (var service in worker.T_SROMemberWorkerService)
                                    {
                                        var serviceCat = serviceCategoryList.FirstOrDefault(p => p.Id == service.CategoryId);
                                        var serv = serviceList.FirstOrDefault(p => p.Id == service.ServiceId);
                                        if (serviceCat != null)
                                        {
                                            // The category code is assigned first and the service
                                            // code is appended in brackets, so category "A" with
                                            // service "B" gives "A(B)". With no matching category,
                                            // the bracketed service code is appended to whatever
                                            // value the field already holds.
                                            service.ServiceCategoryDescription = serviceCat.Code;
                                        }

                                        if (serv != null)
                                        {
                                            service.ServiceCategoryDescription += "(" + serv.Code + ")";
                                        }
                                    }
                                }

                                if (worker.T_SROMemberWorkerDivision != null && worker.T_SROMemberWorkerDivision.Count > 0)
                                {
                                    foreach (var division in worker.T_SROMemberWorkerDivision)
                                    {
                                        var div = divisionList.FirstOrDefault(p => p.Id == division.MemberDivisionId);
                                        if (div != null)
                                        {
                                            // The division's short name is shown when it is not
                                            // empty; otherwise its full name is used.
                                            division.MemberDivisionDescription = !string.IsNullOrEmpty(div.ShortName) ? div.ShortName : div.Name;
                                        }
                                    }
                                }
                            }
                        }

                        foreach (var entry in form.T_EntryApplication)
                        {
                            // The services loaded through the load options are discarded and
                            // replaced by the list that EntryApplicationManager builds from this
                            // context for the entry's id and SRO.
                            entry.T_EntryApplicationService.Clear();
                            entry.T_EntryApplicationService.AddRange(EntryApplicationManager.GetEntryApplicationServicesFromDC(dc, UserContext, entry.Id, entry.SROId));
                            foreach (var recomendation in entry.T_EntryApplicationRecomendation)
                            {
                                // Each recommendation gets the number of linked document headers
                                // under link stereotype 6's counterpart id 15 that point at its
                                // row.
                                recomendation.DocumentCount = dc.T_LinkedDocumentHeader.Count(
                                    p => p.RowId == recomendation.Id && p.LinkStereoTypeId == 15);
                            }

                            // With no incoming documents yet, the entry receives the full list
                            // that SROMemberManager builds from the entry's id, SRO, type and the
                            // form's non-resident flag.
                            if (entry.T_EntryApplicationIncomingDocument.Count == 0)
                            {
                                entry.T_EntryApplicationIncomingDocument.Clear();
                                entry.T_EntryApplicationIncomingDocument.AddRange(SROMemberManager.GetEntryApplicationIncomingDocumentFromDC(
                                        dc, entry.Id, entry.SROId, entry.TypeId, entry.T_SROMemberForm.IsNotResident));
                            }
                            else
                            {
                                // With some documents already present, only generated documents
                                // whose IncomingDocumentId is not yet in the collection are
                                // appended. Existing rows are kept, and each document id appears
                                // once.
                                entry.T_EntryApplicationIncomingDocument.AddRange(SROMemberManager.GetEntryApplicationIncomingDocumentFromDC(
                                    dc, entry.Id, entry.SROId, entry.TypeId, entry.T_SROMemberForm.IsNotResident).Where(
                                    p => entry.T_EntryApplicationIncomingDocument.Count(q => q.IncomingDocumentId == p.IncomingDocumentId) == 0));
                            }
                        }
                    }

                    // The forms are returned after their collections and computed fields have been
                    // filled inside the context, so callers get them fully populated.
                    return sroMemberList;
                }
            }
        }

        /// <summary>
        /// Загрузить журнал анкет по фильтру
        /// </summary>
        public List<V_SROMemberFormView> LoadSROMemberFormViewByFilter(FormParameterList parameters)
        {
            using (var dc = CreateDataContext())
            {
                // Forms and fellows start as deferred queries without deleted rows. Every filter
                // below only narrows them, and nothing reaches the database until ToList.
                IQueryable<T_SROMemberForm> forms = dc.T_SROMemberForm.Where(p => !p.IsDeleted);
                IQueryable<T_MemberFellow> fellows = dc.T_MemberFellow.Where(p => !p.IsDeleted);
                // This flag tracks whether any fellow criterion was given. When none was, forms
                // are not restricted by fellows, so forms that have no fellow (candidates) stay in
                // the result.
                bool isFellowFilter = false;

                // sroId is kept nullable because it is reused later to restrict the fellow list
                // used for status.
                int? sroId = parameters.HasValue("SROId") ? parameters["SROId"].Parse<int>() : (int?)null;
                if (sroId != null)
                {
                    fellows = fellows.Where(p => p.SROId == sroId);
                    isFellowFilter = true;
                }

                if (parameters.HasValue("DecisionTypeId"))
                {
                    int decisionTypeId = parameters["DecisionTypeId"].Parse<int>();
                    fellows = fellows.Where(p => p.DecisionTypeId == decisionTypeId);
                    isFellowFilter = true;
                }

                // Each Where narrows the same fellow query, so all fellow criteria must hold on
                // one fellow record, not spread over several.
                bool isAllService = parameters.HasValue("IsAllService") && parameters["IsAllService"].Parse<bool>();
                List<int> categoryIds = parameters.GetValue<List<int>>("CategoryId", null);
                if (categoryIds != null && categoryIds.Count > 0)
                {
                    // In all-services mode, a fellow qualifies only when its distinct matching
                    // category ids number as many as requested. Requested [1,2,3] against services
                    // in categories 1,2,2 gives 2, so the fellow is excluded. A duplicate id in
                    // the list raises the target count, so no fellow can reach it.
                    fellows = isAllService
                        ? fellows.Where(f => f.T_MemberFellowService.Where(s => categoryIds.Contains(s.CategoryId)).Select(s => s.CategoryId).Distinct().Count() == categoryIds.Count)
                        : fellows.Where(f => f.T_MemberFellowService.Any(s => categoryIds.Contains(s.CategoryId)));
                    isFellowFilter = true;
                }

                List<int> serviceIds = parameters.GetValue<List<int>>("ServiceId", null);
                if (serviceIds != null && serviceIds.Count > 0)
                {
                    // Service ids follow the same any-or-all rule as categories. Fellow services
                    // with a null ServiceId never count toward a match.
                    fellows = isAllService
                        ? fellows.Where(f => f.T_MemberFellowService.Where(s => s.ServiceId != null && serviceIds.Contains(s.ServiceId.Value)).Select(s => s.ServiceId).Distinct().Count() == serviceIds.Count)
                        : fellows.Where(f => f.T_MemberFellowService.Any(s => s.ServiceId != null && serviceIds.Contains(s.ServiceId.Value)));
                    isFellowFilter = true;
                }

                if (parameters.HasValue("PeriodId"))
                {
                    int periodId = parameters["PeriodId"].Parse<int>();
                    // A fellow matches the period when at least one of its services belongs to a
                    // category of that period.
                    fellows = fellows.Where(f => f.T_MemberFellowService.Any(s => dc.T_ServiceCategory.Any(c => c.Id == s.CategoryId && c.PeriodId == periodId)));
                    isFellowFilter = true;
                }

                // Forms are kept only if at least one fellow passed every fellow criterion above.
                if (isFellowFilter)
                    forms = forms.Where(p => fellows.Any(f => f.SROMemberFormId == p.Id));

                string inn = parameters.GetValue<string>("INN", null);
                // The text filters become SQL LIKE substring matches, so a partial INN or name is
                // enough.
                if (!string.IsNullOrEmpty(inn))
                    forms = forms.Where(p => p.INN.Contains(inn));

                string name = parameters.GetValue<string>("Name", null);
                if (!string.IsNullOrEmpty(name))
                    forms = forms.Where(p => p.ShortName.Contains(name) || p.FullName.Contains(name));

                if (parameters.HasValue("BeginDate"))
                {
                    // The begin date is cut to midnight and compared inclusively.
                    System.DateTime beginDate = parameters["BeginDate"].Parse<System.DateTime>().Date;
                    forms = forms.Where(p => p.CreationDate >= beginDate);
                }

                if (parameters.HasValue("EndDate"))
                {
                    // The end date is moved to the next midnight and compared with "<", so the
                    // whole end day counts. EndDate 10th 15:30 becomes < 11th 00:00.
                    System.DateTime endDate = parameters["EndDate"].Parse<System.DateTime>().Date.AddDays(1);
                    forms = forms.Where(p => p.CreationDate < endDate);
                }

                string archieveFileNumber = parameters.GetValue<string>("ArchieveFileNumber", null);
                if (!string.IsNullOrEmpty(archieveFileNumber))
                    forms = forms.Where(p => p.ArchieveFileNumber.Contains(archieveFileNumber));

                string directorSurname = parameters.GetValue<string>("DirectorSurname", null);
                if (!string.IsNullOrEmpty(directorSurname))
                    forms = forms.Where(p => p.DirectorSurname.Contains(directorSurname));

                string regionName = parameters.GetValue<string>("RegionName", null);
                if (!string.IsNullOrEmpty(regionName))
                    forms = forms.Where(p => p.RegionName.Contains(regionName));

                if (parameters.HasValue("ResponsibleDirectorId"))
                {
                    int responsibleDirectorId = parameters["ResponsibleDirectorId"].Parse<int>();
                    forms = forms.Where(p => p.ResponsibleDirectorId == responsibleDirectorId);
                }

                if (parameters.HasValue("ResponsibleUserId"))
                {
                    int responsibleUserId = parameters["ResponsibleUserId"].Parse<int>();
                    forms = forms.Where(p => p.ResponsibleUserId == responsibleUserId);
                }

                if (parameters.HasValue("DZO"))
                {
                    bool dzo = parameters["DZO"].Parse<bool>();
                    forms = forms.Where(p => p.DZO == dzo);
                }

                if (parameters.HasValue("GainYear"))
                {
                    int gainYear = parameters["GainYear"].Parse<int>();
                    // The gain filter applies only when a year is given. The type, GainFrom and
                    // GainTo options are ignored otherwise.
                    IQueryable<T_SROMemberFormDimensionGain> gains = dc.T_SROMemberFormDimensionGain.Where(g => g.Year == gainYear);

                    // Without GainTypeId the type is All, which adds no SRO condition.
                    // Construction maps to DEV and Design to PRJ.
                    ReportingFormHistoryGain gainType = parameters.HasValue("GainTypeId") ? (ReportingFormHistoryGain)parameters["GainTypeId"].Parse<int>() : ReportingFormHistoryGain.All;
                    if (gainType == ReportingFormHistoryGain.Construction)
                        gains = gains.Where(g => g.SROId == (int)Enums.SROEnum.DEV);
                    else if (gainType == ReportingFormHistoryGain.Design)
                        gains = gains.Where(g => g.SROId == (int)Enums.SROEnum.PRJ);

                    if (parameters.HasValue("GainFrom"))
                    {
                        decimal gainFrom = parameters["GainFrom"].Parse<decimal>();
                        // Both bounds on DimensionAll are inclusive.
                        gains = gains.Where(g => g.DimensionAll >= gainFrom);
                    }

                    if (parameters.HasValue("GainTo"))
                    {
                        decimal gainTo = parameters["GainTo"].Parse<decimal>();
                        gains = gains.Where(g => g.DimensionAll <= gainTo);
                    }

                    // All gain conditions must hold on the same gain row of the form.
                    forms = forms.Where(p => gains.Any(g => g.SROMemberFormId == p.Id));
                }

                // The filtered forms are fetched here, sorted by short name.
                List<T_SROMemberForm> formList = forms.OrderBy(p => p.ShortName).ToList();

                // This list covers fellows of the filtered forms, limited by SRO only when one was
                // given and not by the other fellow criteria. It is sorted newest registration
                // first, so the FirstOrDefault below picks the most recently registered fellow,
                // excluded ones included.
                var fellowList = (from f in dc.T_MemberFellow
                                  where !f.IsDeleted && (sroId == null || f.SROId == sroId) && forms.Any(p => p.Id == f.SROMemberFormId)
                                  orderby f.RegistrationDate descending
                                  select new { f.Id, f.SROMemberFormId, f.SROId, f.IsExclude, f.DecisionTypeId, DecisionName = f.T_SYS_DecisionType.Name }).ToList();

                // Services come only from fellows that are neither deleted nor excluded. The inner
                // join drops services whose category row is missing, and Distinct merges identical
                // rows from several fellows of the same form and SRO.
                var serviceList = (from s in dc.T_MemberFellowService
                                   join c in dc.T_ServiceCategory on s.CategoryId equals c.Id
                                   where !s.T_MemberFellow.IsDeleted && !s.T_MemberFellow.IsExclude && forms.Any(p => p.Id == s.T_MemberFellow.SROMemberFormId)
                                   select new { s.T_MemberFellow.SROMemberFormId, s.T_MemberFellow.SROId, s.CategoryId, s.ServiceId, CategoryCode = c.Code, ServiceCode = s.T_Service.Code }).Distinct().ToList();

                return formList.Select(p =>
                {
                    // A form with no fellow gets the status "Кандидат" and DecisionTypeId 0.
                    var fellow = fellowList.FirstOrDefault(f => f.SROMemberFormId == p.Id);
                    // This helper picks the form's services for one SRO, so each of the three
                    // service lists below holds only rows of that SRO.
                    System.Func<Enums.SROEnum, List<T_EntryApplicationService>> services = sro => serviceList.Where(c => c.SROMemberFormId == p.Id && c.SROId == (int)sro)
                        .Select(c => new T_EntryApplicationService { CategoryId = c.CategoryId, ServiceId = c.ServiceId, CategoryCode = c.CategoryCode, ServiceCode = c.ServiceCode }).ToList();
                    // A null BussinessOrganizationId is mapped to 0 in the view.
                    return new V_SROMemberFormView
                    {
                        Id = p.Id,
                        ChangeUserId = p.ChangeUserId,
                        ChangeDate = p.ChangeDate,
                        Name = p.Name,
                        ShortName = p.ShortName,
                        FullName = p.FullName,
                        JurAddress = p.JurAddress,
                        FactAddress = p.FactAddress,
                        INN = p.INN,
                        KPP = p.KPP,
                        OGRN = p.OGRN,
                        BIK = p.BIK,
                        BankName = p.BankName,
                        CashDesk = p.CashDesk,
                        BankAccount = p.BankAccount,
                        RegionId = p.RegionId,
                        RegionName = p.RegionName,
                        Number = p.Number,
                        Abbreviation = p.Abbreviation,
                        Description = p.Description,
                        CreationDate = p.CreationDate,
                        Representative = p.Representative,
                        RepresentativePhone = p.RepresentativePhone,
                        RepresentativeEmail = p.RepresentativeEmail,
                        DeliveryEmail = p.DeliveryMail,
                        BussinessOrganizationId = p.BussinessOrganizationId ?? 0,
                        Director = p.Director,
                        DirectorPost = p.DirectorPost,
                        DirectorPhone = p.DirectorPhone,
                        DirectorEmai = p.DirectorEmai,
                        DirectorWebSite = p.DirectorWebSite,
                        ArchieveFileNumber = p.ArchieveFileNumber,
                        LastCertificateNumber = p.LastCertificateNumber,
                        DZO = p.DZO,
                        StatusName = fellow == null ? "Кандидат" : fellow.DecisionName,
                        DecisionTypeId = fellow == null ? 0 : fellow.DecisionTypeId,
                        DEVServiceList = services(Enums.SROEnum.DEV),
                        PRJServiceList = services(Enums.SROEnum.PRJ),
                        GEOServiceList = services(Enums.SROEnum.GEO)
                    };
                }).ToList();
            }
        }

        /// <summary>
        /// Loads the SRO member form RTN history by filter.
        /// </summary>
        /// <param name="changeUserId">The change user id.</param>
        /// <param name="sROId">The SRO id.</param>
        /// <param name="periodId">The period id.</param>
        /// <returns>список истории изменений</returns>
        public List<T_SROMemberFormRTNHistory> LoadSROMemberFormRTNHistoryByFilter(int? changeUserId, int? sROId, int? periodId)
        {
            using (var dc = this.CreateDataContext())
            {
                // Each filter is applied only when its argument has a value, so passing all nulls
                // returns every history row.
                var query = dc.T_SROMemberFormRTNHistory.AsQueryable();

                if (changeUserId.HasValue)
                {
                    query = query.Where(p => p.ChangeUserId == changeUserId);
                }

                if (sROId.HasValue)
                {
                    query = query.Where(p => p.SROId == sROId);
                }

                if (periodId.HasValue)
                {
                    query = query.Where(p => p.PeriodId == periodId);
                }
                return query.ToList();
            }
        }

        /// <summary>
        /// Сохранение списков истории изменения принятие решения о приеме в СРО/ отказ в приеме в СРО/  внесение в реестр в работу
        /// </summary>
        /// <param name="sROMemberFormRTNHistory">The s RO member form RTN history.</param>
        /// <returns>Результат сохранения списка</returns>
        public bool SaveSROMemberFormRTNHistoryLists(S_ListModifications<T_SROMemberFormRTNHistory> sROMemberFormRTNHistory)
        {
            using (var dc = this.CreateDataContext())
            {
                // SaveEntityList works on this same context and its result is what gets returned.
                // The submit that follows writes the changes, so it has to come after it.
                bool result = this.SaveEntityList(dc, sROMemberFormRTNHistory, false);
                dc.SubmitChangesAndProcessConflicts();
                return result;
            }
        }

        /// <summary>
        /// Возвращает history.
        /// </summary>
        /// <param name="id">Идентификатор</param>
        /// <returns>history или null</returns>
        public T_SROMemberFormRTNHistory GetSROMemberFormRTNHistoryById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // FirstOrDefault returns null when no row has this id.
                return dc.T_SROMemberFormRTNHistory
                    .FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Сохранение сущности T_SROMemberFormRTNHistoryEditCard.
        /// </summary>
        /// <param name="sROMemberFormRTNHistory">Сущность</param>
        /// <returns>Сущность записи с идентификатором</returns>
        public T_SROMemberFormRTNHistory SaveSROMemberFormRTNHistoryEditCard(T_SROMemberFormRTNHistory sROMemberFormRTNHistory)
        {
            // Saving is delegated to the base SaveEntity with the flags false and true, and the
            // entity it returns is passed on.
            return this.SaveEntity(sROMemberFormRTNHistory, false, true);
        }

        /// <summary>
        /// Пометка анкет членов СРО и их заявлений как удаленных
        /// </summary>
        /// <param name="sROMemberFormView">изменения списка анкет</param>
        /// <returns>True если без ошибок</returns>
        public bool SaveSROMemberFormViewLists(S_ListModifications<V_SROMemberFormView> sROMemberFormView)
        {
            using (var dc = this.CreateDataContext())
            {
                // Only the deleted ids of the modification set are used. An empty list leads to an
                // empty submit and still returns true.
                var deletedList = sROMemberFormView.DeletedIdList.ToList();
                var deleteForm = dc.T_SROMemberForm.Where(p=>deletedList.Contains(p.Id));
                foreach (var form in deleteForm)
                {
                    // Deletion is a flag. Rows stay in their tables, and the filter above leaves
                    // them out through its IsDeleted checks.
                    form.IsDeleted = true;
                    foreach (var entry in form.T_EntryApplication)
                    {
                        entry.IsDeleted = true;
                        // An entry application may have no fellow, and only a present one is
                        // flagged.
                        if (entry.T_MemberFellow != null)
                        {
                            entry.T_MemberFellow.IsDeleted = true;
                        }
                    }
                }
                // All flags are written in one submit. The method returns true unless this call
                // throws.
                dc.SubmitChangesAndProcessConflicts();                
                return true;
            }
        }
    }
}
