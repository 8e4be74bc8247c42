/*
 * Manages service categories, the services that belong to them, and the service details attached
 * to both. The load methods fetch related rows eagerly, because each context is disposed before
 * the method returns. The category save runs its deletes, then its inserts and updates, inside one
 * transaction scope, and links new services to new categories by Guid. The lookup methods turn a
 * single row into a flat lookup item while its context is still open.
 */
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Transactions;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using T_TypeElementContractModification = TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_ServiceDetail>;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// The base type uses T_ServiceCategory for both of its type arguments, and the SaveEntityList
    /// override only forwards to the base.
    /// </summary>
    public class ServicesManager : BaseDataManager<T_ServiceCategory, T_ServiceCategory>
    {
        public ServicesManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Выбирает категории строительных вдов работ 
        /// </summary>
        /// <param name="periodId">Идентификатор периода, в котором действуют категории работ. If null - то для всех период не индифицируется</param>
        /// <param name="companyId">Идентификатор СРО, для которой выбираются категории. If null - то для всех СРО не индифицируется</param>
        /// <returns>Список категорий строительных работ</returns>
        public List<T_ServiceCategory> LoadServiceCategoryByFilter(int? companyId, int? periodId)
        {
                // Если СРО не задано, то ничего не ищем.
                if (!companyId.HasValue)
                    return new List<T_ServiceCategory>();
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_ServiceCategory> serviceCategoryList = dc.T_ServiceCategory;

                // Настраиваем поиск для того, чтобы подтягивались все необходимые данные из других таблиц
                var loadOptions = new System.Data.Linq.DataLoadOptions();
                // These options fill categories with their services, services with their details,
                // and categories with their own details in the same load, so callers can read them
                // after disposal, when lazy loading is no longer available.
                loadOptions.LoadWith<T_ServiceCategory>(l => l.T_Service);
                loadOptions.LoadWith<T_Service>(s => s.T_ServiceDetail);
                loadOptions.LoadWith<T_ServiceCategory>(r => r.T_ServiceDetail);
                // LINQ to SQL accepts LoadOptions only before the context returns its first query
                // results, so this assignment must stay ahead of the ToList call.
                dc.LoadOptions = loadOptions;

                // Because of the early return, companyId always has a value here, so the company
                // filter is always applied.
                if (companyId.HasValue)
                    serviceCategoryList = serviceCategoryList.Where(p => p.CompanyId == companyId.Value);

                if (periodId.HasValue)
                    serviceCategoryList = serviceCategoryList.Where(p => p.PeriodId == periodId);
                // Range is nullable, so under SQL Server ascending ordering the categories with a
                // null Range come first.
                return serviceCategoryList.OrderBy(p => p.Range).ToList();
            }
        }

        /// <summary>
        /// Returns the categories of every company and period with their services filled in.
        /// Service details are not loaded eagerly here.
        /// </summary>
        public List<T_ServiceCategory> GetServiceCategories()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_ServiceCategory> serviceCategoryList = dc.T_ServiceCategory;

                var loadOptions = new System.Data.Linq.DataLoadOptions();
                loadOptions.LoadWith<T_ServiceCategory>(l => l.T_Service);
                dc.LoadOptions = loadOptions;

                return serviceCategoryList.ToList();
            }
        }


        /// <summary>
        /// Производит сохранение и удаление строительных работ в реестре.
        ///
        /// Не использует утилиту перенумерованию в следстиве того, что процесс весьма специфичен для подобного раздела.
        /// Swap-ы будут сильно мешать работать, если из небольшого реестра услуг многие были деактивированы.
        /// Лучше устанавливать правильный порядок в сторону клиента.
        /// </summary>
        /// <returns>true в случае успешного сохранения, иначе false</returns>
        public bool SaveServiceCategoryLists(bool deleteFromSystem,
                                             List<T_ServiceCategory> addedCategoryList,
                                             List<T_ServiceCategory> updatedCategoryList,
                                             List<T_ServiceCategory> deletedCategoryList,

                                            List<T_Service> addedServiceList,
                                            List<T_Service> updatedServiceList,
                                            List<T_Service> deletedServiceList)
        {
            // Several submits happen inside this scope. If anything throws before Complete,
            // disposing the scope rolls back the deletes that were already submitted.
            using (var scope = new TransactionScope())
            {
                using (MainDataClassesDataContext dc = CreateDataContext())
                {
                    // Perform deletes first
                    if (deletedServiceList.Count > 0)
                    {
                        dc.T_Service.DeleteAllOnSubmit(
                            dc.T_Service.Where(p => deletedServiceList.Select(q => q.Id).Contains(p.Id)));
                    }
                    // The services of each deleted category are deleted and submitted first, so no
                    // service row still points at a category when the category row is deleted.
                    if (deletedCategoryList.Count > 0)
                    {
                        // сначала удаляем все связанные с категорией работы
                        dc.T_Service.DeleteAllOnSubmit(dc.T_Service.Where(p => deletedCategoryList.Select(q => q.Id).Contains(p.ServiceCategoryId)));

                        MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                        // а затем удаляем и саму категорию
                        dc.T_ServiceCategory.DeleteAllOnSubmit(dc.T_ServiceCategory.Where(p => deletedCategoryList.Select(q => q.Id).Contains(p.Id)));
                    }
                    // This submits the category deletes, or only the service deletes if no
                    // category is being removed.
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                    // Then perform inserts
                    addedCategoryList.ForEach(f => f.T_Service = null );
                    // Each new category has its T_Service cleared before it is queued, so new
                    // services come only from addedServiceList.
                    dc.T_ServiceCategory.InsertAllOnSubmit(addedCategoryList);
                    // Then perform updates
                    dc.T_ServiceCategory.AttachAll(updatedCategoryList, true);

                    // Each pair of new category and new service is compared by Guid. For example,
                    // a service whose ParentCategoryGuid is G is given the category object with
                    // Guid G, which still has no Id, so the generated category Id is copied into
                    // the service on submit.
                    foreach (var addedCategory in addedCategoryList)
                    {
                        foreach (var addedService in addedServiceList)
                        {
                            if (addedService.ParentCategoryGuid == addedCategory.Guid)
                                addedService.T_ServiceCategory = addedCategory;
                        }
                    }

                    dc.T_Service.InsertAllOnSubmit(addedServiceList);
                    dc.T_Service.AttachAll(updatedServiceList, true);
                    // Inserts and updates of categories and services go out in one submit, and
                    // Complete is reached only if that submit returns normally.
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                    scope.Complete();
                    // No path returns false, so any failure can only reach the caller as an
                    // exception.
                    return true;
                }
            }
        }

        public override bool SaveEntityList(S_ListModifications<T_ServiceCategory> listModifications,
                bool submitAfterDelete)
        {
            return base.SaveEntityList(listModifications, submitAfterDelete);
        }

        /// <summary>
        /// Returns all service details without a filter or any related rows.
        /// </summary>
        public List<T_ServiceDetail> LoadServiceDetailByFilter()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_ServiceDetail> serviceDetailList = dc.T_ServiceDetail;
                return serviceDetailList.ToList();
            }
        }

        /// <summary>
        /// Uses the base overload that takes an existing context, passing false for
        /// submitAfterDelete.
        /// </summary>
        public bool SaveServiceDetailLists(S_ListModifications<T_ServiceDetail> serviceDetail)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
                return SaveEntityList(dc, serviceDetail, false);
        }

        public ServiceCategoryLookUpItem GetServiceCategoryLookupById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                    // Returns null when no category has this Id. The company and period names are
                    // read through relations while the context is still open.
                    var cat = dc.T_ServiceCategory.FirstOrDefault(p => p.Id == id);
                    if (cat == null) return null;
                   // A null Range becomes 0. CodeWithFullName joins the code and the full name
                   // with one space, so code "A" and name "B" give "A B".
                   return new ServiceCategoryLookUpItem { 
                        Id = cat.Id,
                        Cod = cat.Code, 
                        FullName = cat.FullName, 
                        SROId = cat.CompanyId, 
                        SROName = cat.T_Company.ShortName,
                        ServiceCategoryPeriodId = cat.PeriodId,
                        ServiceCategoryPeriodName = cat.T_ServiceCategoryPeriod.Name, 
                        Range = cat.Range ?? 0, 
                        CodeWithFullName = string.Format("{0} {1}", cat.Code, cat.FullName)
                   };
            }
        }

        public ServiceLookUpItem GetServiceLookupById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Returns null when no service has this Id. The category code and name come from
                // the related category row, read before the context is disposed.
                var cat = dc.T_Service.FirstOrDefault(p => p.Id == id);
                if (cat == null) return null;
                return new ServiceLookUpItem
                {
                    Id = cat.Id, 
                    CategotyCode = cat.T_ServiceCategory.Code,
                    CategotyFullName = cat.T_ServiceCategory.FullName,
                    Code = cat.Code,
                    FullName = cat.FullName,
                    CategoryId = cat.ServiceCategoryId,
                    CodeWithFullName = string.Format("{0} {1}", cat.Code, cat.FullName)
                };
            }
        }

        public string GetServiceString(List<object> list)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Each element is cast to IConnectedService, so an element of any other type makes
                // Cast throw InvalidCastException when it is enumerated.
                return MainDataManager.GetServiceString(dc, list.Cast<IConnectedService>());
            }
        }
    }
}
