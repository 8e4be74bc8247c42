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
            using (var transaction = new TransactionScope(
                TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadUncommitted, Timeout = new System.TimeSpan(1, 0, 0) }))
            {
                using (var dc = CreateDataContext())
                {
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
                    dc.LoadOptions = options;
                    var sroMemberList = dc.T_SROMemberForm.Where(p => formIdList.Contains(p.Id)).ToList();
                    foreach (var form in sroMemberList)
                    {
                        foreach (var insurance in form.T_SROMemberInsurance)
                        {
                            insurance.AmountSufficiency = dc.CalculateFeeAmount(insurance.SROMemberFormId, 4, insurance.SROId, null);
                            insurance.DocumentCount = dc.T_LinkedDocumentHeader.Count(p => p.RowId == insurance.Id && p.LinkStereoTypeId == 6);
                        }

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
                                            division.MemberDivisionDescription = !string.IsNullOrEmpty(div.ShortName) ? div.ShortName : div.Name;
                                        }
                                    }
                                }
                            }
                        }

                        foreach (var entry in form.T_EntryApplication)
                        {
                            entry.T_EntryApplicationService.Clear();
                            entry.T_EntryApplicationService.AddRange(EntryApplicationManager.GetEntryApplicationServicesFromDC(dc, UserContext, entry.Id, entry.SROId));
                            foreach (var recomendation in entry.T_EntryApplicationRecomendation)
                            {
                                recomendation.DocumentCount = dc.T_LinkedDocumentHeader.Count(
                                    p => p.RowId == recomendation.Id && p.LinkStereoTypeId == 15);
                            }

                            if (entry.T_EntryApplicationIncomingDocument.Count == 0)
                            {
                                entry.T_EntryApplicationIncomingDocument.Clear();
                                entry.T_EntryApplicationIncomingDocument.AddRange(SROMemberManager.GetEntryApplicationIncomingDocumentFromDC(
                                        dc, entry.Id, entry.SROId, entry.TypeId, entry.T_SROMemberForm.IsNotResident));
                            }
                            else
                            {
                                entry.T_EntryApplicationIncomingDocument.AddRange(SROMemberManager.GetEntryApplicationIncomingDocumentFromDC(
                                    dc, entry.Id, entry.SROId, entry.TypeId, entry.T_SROMemberForm.IsNotResident).Where(
                                    p => entry.T_EntryApplicationIncomingDocument.Count(q => q.IncomingDocumentId == p.IncomingDocumentId) == 0));
                            }
                        }
                    }

                    return sroMemberList;
                }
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
                var query = dc.T_SROMemberFormRTNHistory.AsQueryable();

                if (changeUserId.HasValue)
                {
                    query = query.Where(p => p.ChangeUserId == changeUserId);
                }

                if (sROId.HasValue)
                {
                    query = query.Where(p => p.SROId == sROId);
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
                var deletedList = sROMemberFormView.DeletedIdList.ToList();
                var deleteForm = dc.T_SROMemberForm.Where(p=>deletedList.Contains(p.Id));
                foreach (var form in deleteForm)
                {
                    form.IsDeleted = true;
                    foreach (var entry in form.T_EntryApplication)
                    {
                        entry.IsDeleted = true;
                        if (entry.T_MemberFellow != null)
                        {
                            entry.T_MemberFellow.IsDeleted = true;
                        }
                    }
                }
                dc.SubmitChangesAndProcessConflicts();                
                return true;
            }
        }
    }
}
