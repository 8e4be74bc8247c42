/*
 * Reads and saves the data behind an entry application's parameter agreements and services, and
 * the edit cards for a member form's related records such as insurances, workers with their
 * education and training, developer objects and operation groups. Most reads open their own data
 * context and return the first row with the given id, or null when there is none, and most saves
 * hand the entity to the base SaveEntity. The instance GetParameterAgreements builds on the static
 * overload, which merges stored agreements with agreement types, and then adds document counts.
 * Saving a worker reloads it through the private overload, with related collections eager-loaded,
 * so that summaries and linked-file counts are built in one context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.Exceptions;
using TelreDor.WCFServer.DataContracts;
using System.Data.Linq;
using TelreDor.Common.Helpers;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер по СРО
    /// </summary>
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        /// <summary>
        /// Получить договоренности за параметрами по заявке. Если нет информации по договоренности по заявке,
        /// то берем договоренность по умолчанию за параметром
        /// </summary>
        /// <returns>Список договоренностей</returns>
        public static List<T_EntryApplicationParameterAgreement> GetParameterAgreements(MainDataClassesDataContext dc, int entryApplicationId)
        {
            // When no application has this id, the result is one new, unsaved agreement per
            // agreement type, filled from the type's id, name and responsible user.
            var item = dc.T_EntryApplication.FirstOrDefault(p => p.Id == entryApplicationId);
            if (item == null)
            {
                // ToList loads every agreement type first, so the Select, including the
                // responsible user's FIO read through the T_User navigation, runs in memory on the
                // loaded types.
                return dc.T_ParameterAgreementType.ToList()
                    .Select(p => new T_EntryApplicationParameterAgreement
                    {
                        ParameterAggreementId = p.Id,
                        ResponsibleUserName = p.T_User.FIO,
                        ResponsibleUserId = p.UserId,
                        ParameterAgreementName = p.Name,
                    })
                    .ToList();
            }

            // Only agreements already stored for this application; with a status at or above
            // ToConfirm, nothing else is added to this list.
            var result = dc.T_EntryApplicationParameterAgreement
                .Where(w => w.EntryApplicationId == entryApplicationId).ToList();
            //если статус заявки "на проверке" то тянем новые типы договороностей которых еще не добавили в заявку
            if (item.StatusId < (int)EntryApplicationStatus.ToConfirm)
                result.AddRange(dc.T_ParameterAgreementType.ToList().Where(p => result.Count(q => q.ParameterAggreementId == p.Id) == 0)
                .Select(p => new T_EntryApplicationParameterAgreement
                {
                    ParameterAggreementId = p.Id,
                    ResponsibleUserName = p.T_User.FIO,
                    ResponsibleUserId = p.UserId,
                    ParameterAgreementName = p.Name,
                }));

            // Stored agreements come first, followed by any agreements added for missing types.
            return result;
        }

        /// <summary>
        /// Получить услуги по заявке
        /// </summary>
        /// <param name="entryApplicationId">Ид-р заявки</param>
        /// <param name="typeId">Тип операции</param>
        /// <returns>Список услуг</returns>
        public List<T_EntryApplicationService> GetEntryApplicationServicesByTypeId(int entryApplicationId, int? typeId)
        {
            using (var dc = this.CreateDataContext(false))
            {
                // The database function filters the application's services by typeId (null is
                // passed through as is), and each row is converted into a
                // T_EntryApplicationService through ConvertFrom.
                var items = dc.F_selectEntryApplicationService(entryApplicationId, typeId).ToList()
                     .Select(p => T_EntryApplicationService.ConvertFrom(p)).ToList();

                // Stored service rows of the application, used to match each converted item by Id
                // before its details are read.
                var itemss = dc.T_EntryApplicationService.Where(p => p.EntryApplicationId == entryApplicationId).ToList();
                // The whole service-detail catalog is loaded once so that the code and full name
                // of each detail can be looked up in memory.
                var serviceDetails = dc.T_ServiceDetail.ToList();

                foreach (var item in items)
                {
                    // Every item gets a new empty detail set, so an item with no matching stored
                    // service row is returned with no details rather than with a null set.
                    item.T_EntryApplicationServiceDetail = new EntitySet<T_EntryApplicationServiceDetail>();
                    var service = itemss.Where(p => p.Id == item.Id).FirstOrDefault();
                    if (service != null)
                    {
                        // One query per matched service loads its detail rows.
                        var details = dc.T_EntryApplicationServiceDetail.Where(p => p.EntryApplicationServiceId == service.Id).ToList();
                        for (int i = 0; i < details.Count; i++)
                        {
                            // Code and FullName are copied from the catalog entry whose Id equals
                            // the detail's ServiceDetailId.
                            details[i].Code = serviceDetails.FirstOrDefault(l => l.Id == details[i].ServiceDetailId).Code;
                            details[i].FullName = serviceDetails.FirstOrDefault(l => l.Id == details[i].ServiceDetailId).FullName;
                        }
                        // Details are attached in ascending order of the Code just copied.
                        item.T_EntryApplicationServiceDetail.AddRange(details.OrderBy(p => p.Code));
                    }
                }
                return items;
            }
        }
     
        /// <summary>
        /// Получить сведения о договоренности
        /// </summary>
        /// <param name="entryApplicationId">Ид-р заявки</param>
        /// <returns>Список договоренностей</returns>
        public List<T_EntryApplicationParameterAgreement> GetParameterAgreements(int entryApplicationId)
        {
            // One context serves both the static agreement lookup and the per-agreement count
            // queries below.
            using (var dc = this.CreateDataContext())
            {
                var items = GetParameterAgreements(dc, entryApplicationId);
                foreach (var item in items)
                {
                    var docInparam = dc.T_LinkedDocumentHeader.Count(p => p.RowId == item.Id && p.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.ParameterAgreement && p.IsDeleted == false);
                    var docInagr = dc.T_Main_FileHeader.Count(p => p.RowId == item.Gid && p.StereoTypeId == (int)Common.Consts.DocumentStereotypes.ParameterAgreement && p.IsDeleted == false);
                    // DocumentCount is the number of non-deleted file headers with the
                    // ParameterAgreement stereotype whose RowId equals the agreement's Gid; this
                    // takes one query per agreement.
                    item.DocumentCount = docInagr;
                }
                return items;
            }
        }

        /// <summary>
        /// Получить заявителя для вкладки "ОПЕРАЦИИ С ПРОМЫШЛЕННОЙ БЕЗОПАСНОСТЬЮ (ДОСТУП К РАБОТАМ НА ОПО)"
        /// по его Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T_SROMemberFormPromoter GetSROMemberFormPromoterById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // Null when no promoter has this id.
                return dc.T_SROMemberFormPromoter.FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Получить страховку по Id
        /// </summary>
        /// <param name="id">Id страховки</param>
        /// <returns>Страховка компании</returns>
        public T_SROMemberInsurance GetSROMemberInsuranceById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // Null when no insurance has this id.
                return dc.T_SROMemberInsurance.FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Событие сохранения грида страховок
        /// </summary>
        /// <param name="sROMemberInsurance">Страховка СРО</param>
        /// <returns>Сохраненная страховка</returns>
        public T_SROMemberInsurance SaveSROMemberInsuranceEditCard(T_SROMemberInsurance sROMemberInsurance)
        {
            // Insert or update is left to the base SaveEntity, whose result is returned as is.
            return this.SaveEntity<T_SROMemberInsurance>(sROMemberInsurance);
        }

        /// <summary>
        /// Получить работника места производства работ
        /// по его Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T_SROMemberWorker GetSROMemberWorkerById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // Delegates to the private overload in a fresh context, so related collections
                // come back loaded.
                return this.GetSROMemberWorkerById(dc, id);
            }
        }

        /// <summary>
        /// Eager-loads the worker's education, training and division collections together with the
        /// worker; the context passed in must not have run any query yet, because LINQ to SQL does
        /// not allow LoadOptions to be set after that. Returns null when no worker has this id.
        /// </summary>
        private T_SROMemberWorker GetSROMemberWorkerById(MainDataClassesDataContext dc, int id)
        {
            var ops = new DataLoadOptions();
            ops.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerEducation);
            ops.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerTraining);
            ops.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerDivision);
            dc.LoadOptions = ops;

            var res = dc.T_SROMemberWorker.FirstOrDefault(p => p.Id == id);
            return res;
        }

        /// <summary>
        /// Событие сохранения грида работников
        /// </summary>
        /// <param name="sROMemberWorker">Работник СРО</param>
        /// <returns>Сохраненный работник</returns>
        public T_SROMemberWorker SaveSROMemberWorkerSoursable(T_SROMemberWorker sROMemberWorker)
        {
            using (var dc = this.CreateDataContext())
            {
                // The saved worker's Id is what the reload below uses.
                var item = this.SaveEntity<T_SROMemberWorker>(sROMemberWorker);

                // The saved instance is replaced by a fresh copy from this context, with its
                // education and training collections loaded for the summaries.
                item = this.GetSROMemberWorkerById(dc, item.Id);
                // EducationSummaryCustom and TrainingSummaryCustom, read below, are taken from the
                // results of these two calls.
                item = item.WithEducationSummary();
                item = item.WithTrainingSummary();

                var educationGids = item.T_SROMemberWorkerEducation.Select(s => s.Gid).ToList();
                var trainingGids = item.T_SROMemberWorkerTraining.Select(s => s.Gid).ToList();
                // A single query fetches the file headers for all the education and training rows,
                // matched only by RowId against their Gids.
                var files = dc.T_Main_FileHeader.Where(p => educationGids.Contains(p.RowId) || trainingGids.Contains(p.RowId)).ToList();

                for (int i = 0; i < item.EducationSummaryCustom.Count; i++)
                {
                    // Each element is read, changed and assigned back by index, which keeps the
                    // new count whether the list holds structs or classes.
                    var linkData = item.EducationSummaryCustom[i];
                    linkData.LinkedDocumentsCount = files.Count(c => c.RowId == linkData.Gid);
                    item.EducationSummaryCustom[i] = linkData;
                }

                for (int i = 0; i < item.TrainingSummaryCustom.Count; i++)
                {
                    var linkData = item.TrainingSummaryCustom[i];
                    linkData.LinkedDocumentsCount = files.Count(c => c.RowId == linkData.Gid);
                    item.TrainingSummaryCustom[i] = linkData;
                }

                var categories = dc.T_ServiceCategory.ToList();
                var dict = dc.T_Service.ToList();
                var divisions = dc.T_MemberDivision.ToList();

                // The worker returned has its summary entries carrying linked-file counts.
                return item;
            }
        }

        /// <summary>
        /// Получить обучение работника
        /// по его Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T_SROMemberWorkerEducation GetSROMemberWorkerEducationById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // Null when no education record has this id.
                return dc.T_SROMemberWorkerEducation.FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Событие сохранения грида обучений
        /// </summary>
        /// <param name="sROMemberWorkerEducation">Обучение работника</param>
        /// <returns>Сохраненное обучение</returns>
        public T_SROMemberWorkerEducation SaveSROMemberWorkerEducationEditCard(T_SROMemberWorkerEducation sROMemberWorkerEducation)
        {
            // Insert or update is left to the base SaveEntity.
            return this.SaveEntity<T_SROMemberWorkerEducation>(sROMemberWorkerEducation);
        }

        /// <summary>
        /// Получить обучение работника
        /// по его Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T_SROMemberWorkerTraining GetSROMemberWorkerTrainingById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // Null when no training record has this id.
                return dc.T_SROMemberWorkerTraining.FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Событие сохранения грида Повышение квалификации
        /// </summary>
        /// <param name="sROMemberWorkerTraining">Повышение квалификации</param>
        /// <returns>Сохраненное повышение квалификации</returns>
        public T_SROMemberWorkerTraining SaveSROMemberWorkerTrainingEditCard(T_SROMemberWorkerTraining sROMemberWorkerTraining)
        {
            // Insert or update is left to the base SaveEntity.
            return this.SaveEntity<T_SROMemberWorkerTraining>(sROMemberWorkerTraining);
        }

        #region T_SROMemberFormMTB

        /// <summary>
        /// Получить по Id.
        /// </summary>
        /// <param name="id">Ид-р</param>
        /// <returns>T_SROMemberFormMTB</returns>
        public T_SROMemberFormMTB GetSROMemberFormMTBById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // Null when no record has this id.
                var tmp = dc.T_SROMemberFormMTB.FirstOrDefault(p => p.Id == id);
                
                return tmp;
            }
        }

        #endregion
        #region T_SROMemberFormDeveloperObject

        /// <summary>
        /// Получить объект застройщика по Id.
        /// </summary>
        /// <param name="id">Ид-р</param>
        /// <returns>T_SROMemberFormDeveloperObject</returns>
        public T_SROMemberFormDeveloperObject GetSROMemberFormDeveloperObjectById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // Null when no developer object has this id.
                var tmp = dc.T_SROMemberFormDeveloperObject.FirstOrDefault(p => p.Id == id);
                
                return tmp;
            }
        }

        /// <summary>
        /// Событие сохранение данных по объекту застройщика(грид).
        /// </summary>
        /// <param name="sROMemberFormDeveloperObject">сведения по объекту застройщика</param>
        /// <returns>Сохраненный объект застройщика</returns>
        public T_SROMemberFormDeveloperObject SaveSROMemberFormDeveloperObjectSoursable(T_SROMemberFormDeveloperObject sROMemberFormDeveloperObject)
        {
            // Insert or update is left to the base SaveEntity.
            return this.SaveEntity<T_SROMemberFormDeveloperObject>(sROMemberFormDeveloperObject);
        }
        #endregion
       
       /// <summary>
        /// Получить операцию СРО по Id
        /// </summary>
        /// <param name="id">Ид-р операции</param>
        /// <returns>Группа операций</returns>
        public V_OperationGroup GetOperationGroupById(int id)
        {
            using (var dc = this.CreateDataContext())
            {
                // First throws when no operation has this id; the period label is the fixed
                // one-off text when PeriodId is null, and otherwise the name of the linked fee
                // period.
                var opertaion = dc.T_SROMemberFormOperation.Where(p => p.Id == id).Select(
                    p => new V_OperationGroup
                    {
                        GuaranteeLetterCount = 0,
                        Amount = p.Amount,
                        Date = p.Date,
                        FeeTypeId = p.FeeTypeId,
                        Id = p.Id,
                        OperationTypeId = p.OperationTypeId,
                        PeriodId = p.PeriodId,
                        OperationPeriod = p.PeriodId == null ? "Разово" : p.T_FeePeriodOperation.Name,
                        SROId = p.SROId,
                        SROMemberFormId = p.SROMemberFormId,
                        Description = p.Description,
                    }
                    ).First();

                // The group is every operation of the same member form, fee type and SRO with the
                // same period, where a null PeriodId counts as 0, so all one-off operations of a
                // fee type fall into one group.
                opertaion.OperationList = dc.T_SROMemberFormOperation.Where(p => p.SROMemberFormId == opertaion.SROMemberFormId
                    && p.FeeTypeId == opertaion.FeeTypeId
                    && (p.PeriodId ?? 0) == (opertaion.PeriodId ?? 0)
                    && p.SROId == opertaion.SROId).ToList();

                // Guarantees of every operation in the group are loaded in one query; a guarantee
                // with a null OperationId is compared as 0.
                var operationList = opertaion.OperationList.Select(p => p.Id).Distinct().ToList();
                opertaion.GuaranteeList = dc.T_SROMemberFormOperationGuarantee.Where(p => operationList.Contains(p.OperationId ?? 0)).ToList();

                foreach (var item in opertaion.GuaranteeList)
                {
                    var docInGuarantee = dc.T_LinkedDocumentHeader.Count(p => p.RowId == item.Id && p.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.OperationGuarantee && p.IsDeleted == false);
                    var docInguaranteeFile = dc.T_Main_FileHeader.Count(p => p.RowId == item.Gid && p.StereoTypeId == (int)Common.Consts.DocumentStereotypes.OperationGuarantee && p.IsDeleted == false);
                    // DocumentCount is the number of non-deleted file headers with the
                    // OperationGuarantee stereotype whose RowId equals the guarantee's Gid,
                    // counted by one query per guarantee.
                    item.DocumentCount = docInguaranteeFile;
                }
                
                return opertaion;
            }
        }
     }
}
