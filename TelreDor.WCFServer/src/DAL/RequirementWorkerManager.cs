/*
 * Serves worker requirements: filtered lists, a single requirement with its services and member
 * categories, a uniqueness check, and a profession dictionary. Saving goes through the base class
 * helpers. Each method opens and disposes its own data context, and every list is materialised
 * with ToList before that context closes. Services and member categories are built from stored
 * procedure rows. Nullable columns in those rows are turned into plain values, with 0 or false
 * used where a column is null.
 */
using System.Collections.Generic;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DAL
{
    public class RequirementWorkerManager : BaseDataManager<T_RequirementWorker, T_RequirementWorker>
    {
        #region Constructors
        public RequirementWorkerManager(TelreDor.Common.UserContext userContext)
            : base(userContext)
        {
        }
        #endregion

        #region CRUD for T_RequirementWorker
        /// <summary>
        /// Adds nothing to the base deletion; it only calls it.
        /// </summary>
        protected override bool DeleteEntity(T_RequirementWorker entity)
        {
            return base.DeleteEntity(entity);
        }
        #endregion

        #region For other entities
        /// <summary>
        /// Нет ли другого требования с той же категорией работника и той же (примененной) категорией услуг
        /// </summary>
        public bool IsUniqueMemberCategoryInServiceCategory(int requirementWorkerId, int sroMemberCategoryId, int serviceCategoryId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // True when no other requirement (its own id excluded) has both this member
                // category and an applied service in this service category. An unapplied service
                // in the category does not count as a clash.
                return !dc.T_RequirementWorker.Any(p => p.Id != requirementWorkerId
                    && p.T_RequirementWorkerMemberCategory.Any(c => c.SROMemberCategoryId == sroMemberCategoryId)
                    && p.T_RequirementWorkerService.Any(s => s.CategoryId == serviceCategoryId && s.Applicated));
            }
        }

        public List<T_RequirementWorkerMemberCategory> GetRequirementWorkerMemberCategories(int? requirementWorkerId, int sroId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Builds one member category per procedure row; a null Id becomes 0.
                return dc.Sp_selectrequirementworkermembercategories(requirementWorkerId, sroId).Select(p => new T_RequirementWorkerMemberCategory
                {
                    Experience = p.Experience,
                    ExperienceCountPercent = p.ExperienceCountPercent ?? 0,
                    Id = p.Id ?? 0,
                    MinCount = p.MinCount ?? 0,
                    RequirementWorkerId = p.RequirementWorkerId ?? 0,
                    SROMemberCategoryId = p.SROMemberCategoryId ?? 0,
                    Timestamp = p.Timestamp
                }).ToList();
            }
        }

        public List<T_RequirementWorkerService> GetRequirementWorkerServices(int? requirementWorkerId, int sroId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The services are read for the latest period; a null period id is passed on to
                // the procedure unchanged.
                int? periodId = dc.GetLatestPeriodId();

                // Column names differ from the contract: ServiceCategoryId becomes CategoryId, and
                // the two Range columns become the Position properties.
                return dc.Sp_selectrequirementworkerservices(requirementWorkerId, sroId, periodId).Select(p => new T_RequirementWorkerService
                {
                    Applicated = p.Applicated ?? false,
                    CategoryId = p.ServiceCategoryId ?? 0,
                    RequirementWorkerId = p.RequirementWorkerId ?? 0,
                    Id = p.Id ?? 0,
                    ServiceId = p.ServiceId,
                    CategoryCode = p.CategoryCode,
                    CategoryName = p.CategoryName,
                    ServiceCategoryPeriodId = p.ServiceCategoryPeriodId ?? 0,
                    ServiceCategoryPosition = p.ServiceCategoryRange,
                    ServiceCode = p.ServiceCode,
                    ServiceName = p.ServiceName,
                    ServicePosition = p.ServiceRange,
                    Timestamp = p.Timestamp,
                    IsGeneral = p.IsGeneral ?? false
                }).ToList();
            }
        }

        public List<DictionaryPropertyAdvanced> GetProfessionDictionaryByEducationTypeId(int? educationTypeId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_Profession> query = dc.T_Profession;

                // With no education type, every profession is returned.
                if (educationTypeId.HasValue)
                {
                    query = query.Where(p => p.EducationTypeId == educationTypeId);
                }

                // Id and NullableId both carry the profession id, Value the name and Value2 the
                // qualification name.
                return query.Select(p => new DictionaryPropertyAdvanced { Id = p.Id, NullableId = p.Id, Value = p.Name, Value2 = p.NameQualification }).ToList();
            }
        }
        #endregion
        #region CRUD for lists

        public List<T_RequirementWorker> LoadRequirementWorkerByFilter(int? filterSroId, int? filterServiceCategoryId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_RequirementWorker> query = dc.T_RequirementWorker;

                // Filters combine with AND; a null filter leaves that condition out.
                if (filterSroId.HasValue)
                {
                    query = query.Where(p => p.SROId == filterSroId);
                }

                if (filterServiceCategoryId.HasValue)
                {
                    // A requirement matches only through an applied service in the given category.
                    query = query.Where(p => p.T_RequirementWorkerService.Any(s => s.CategoryId == filterServiceCategoryId && s.Applicated));
                }

                return query.ToList();
            }
        }

        public bool SaveRequirementWorkerLists(S_ListModifications<T_RequirementWorker> requirementWorker)
        {
            return SaveEntityList(requirementWorker, false);
        }

        public T_RequirementWorker GetRequirementWorkerById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_RequirementWorker requirementWorker = dc.T_RequirementWorker.FirstOrDefault(p => p.Id == id);

                if (requirementWorker == null)
                {
                    // Unknown id yields null, and the child lists are not fetched.
                    return null;
                }

                // The collections loaded from the database are emptied and refilled from the
                // stored procedures. Both helpers open their own contexts while this one is still
                // open. Nothing is submitted here, so the clearing changes no rows.
                requirementWorker.T_RequirementWorkerService.Clear();
                requirementWorker.T_RequirementWorkerMemberCategory.Clear();

                requirementWorker.T_RequirementWorkerService.AddRange(GetRequirementWorkerServices(id, requirementWorker.SROId));
                requirementWorker.T_RequirementWorkerMemberCategory.AddRange(GetRequirementWorkerMemberCategories(id, requirementWorker.SROId));

                return requirementWorker;
            }
        }

        public T_RequirementWorker SaveRequirementWorkerSoursable(T_RequirementWorker requirementWorker)
        {
            // Passes the entity and two flags to the base SaveEntity and returns what it returns.
            return SaveEntity(requirementWorker, false, true);
        }
        #endregion
    }
}
