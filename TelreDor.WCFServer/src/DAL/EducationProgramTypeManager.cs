/*
 * Reads and saves education program types and builds, for one type, a detail list that covers
 * every service. GetEducationProgramTypeById starts from the type's stored details and copies
 * display fields from each linked service. It then adds an unapplied detail for each service not
 * yet linked and sorts the list by category, then by service. LoadEducationProgramTypeByFilter
 * narrows types by optional SRO and active-flag parameters. Saving goes through the base manager,
 * and SaveEducationProgramTypeSoursable reloads the saved type through the same detail builder.
 * The reading methods each open and dispose their own data context.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.Helpers;
using System.Data.Linq;
namespace TelreDor.WCFServer.DAL
{
	public class EducationProgramTypeManager : BaseDataManager<T_EducationProgramType, T_EducationProgramType>
	{
		public EducationProgramTypeManager(UserContext userContext)
			: base(userContext)
		{
		}

		/// <summary>
		/// Returns one unapplied detail row per service, not tied to any program type, with display
		/// fields copied from the service and its category.
		/// </summary>
		public List<T_EducationProgramTypeDetail> GetEducationProgramTypeDetailAll()
		{
			using (var dataContext = CreateDataContext())
			{
				// ToList runs the service query first, so the projection and the T_ServiceCategory
				// reads happen in memory while the context is still open.
				return dataContext.T_Service.ToList().Select(p => new T_EducationProgramTypeDetail
				{
					ServiceId = p.Id,
					ServiceRange = p.Range,
					Applicated = false,
					ServiceCode = p.Code,
					ServiceName = p.FullName,
					ServiceCategoryId = p.ServiceCategoryId,
					CategoryId = p.ServiceCategoryId,
					ServiceCategoryCompanyId = p.T_ServiceCategory.CompanyId
				}).ToList();
			}
		}

		public List<T_ServiceCategory> GetServiceAll()
		{
			using (var dataContext = CreateDataContext())
			{
				// LoadWith makes the category query bring each category's services along, so the
				// counting loop below reads them without a separate query per category; load
				// options must be set before the context runs its first query.
				DataLoadOptions dlo = new DataLoadOptions();
				dlo.LoadWith<T_ServiceCategory>(p => p.T_Service);
				dataContext.LoadOptions = dlo;

				var serviceCategoryList = dataContext.T_ServiceCategory.ToList();

				foreach (var serviceCategory in serviceCategoryList)
				{
					// ServicesCount is filled in memory on each returned category.
					serviceCategory.ServicesCount = serviceCategory.T_Service.Count();
				}

				return serviceCategoryList;
			}
		}

		public List<T_EducationProgramType> LoadEducationProgramTypeByFilter(FormParameterList parameters)
		{
			using (var dataContext = CreateDataContext())
			{
				IQueryable<T_EducationProgramType> query = dataContext.T_EducationProgramType;

				// Each filter is added only when its parameter has a value; with neither, every
				// type is returned, ordered by Code.
				if (parameters.HasValue("SROId"))
				{
					int sroId = parameters["SROId"].Parse<int>();
					query = query.Where(p => p.SROId == sroId);
				}

				if (parameters.HasValue("IsActive"))
				{
					bool isActive = parameters["IsActive"].Parse<bool>();
					query = query.Where(p => p.IsActive == isActive);
				}

				return query.OrderBy(p => p.Code).ToList();
			}
		}

		public bool SaveEducationProgramTypeLists(DataContracts.S_ListModifications<T_EducationProgramType> educationProgramType)
		{
			return SaveEntityList(educationProgramType);
		}


		/// <summary>
		/// Returns the type with a detail for every service, or null when no type has this id.
		/// </summary>
		public T_EducationProgramType GetEducationProgramTypeById(int id)
		{
			using (var dataContext = CreateDataContext())
			{
				var educationProgramType = dataContext.T_EducationProgramType.FirstOrDefault(p => p.Id == id);
				if (educationProgramType == null)
					return null;
				var serviceIdList = new List<int>();
				foreach (var educationProgramTypeDetail in educationProgramType.T_EducationProgramTypeDetail)
				{
					// Details without a service keep their stored fields. Linked ones get their
					// display fields from the service, and the service id is recorded so the step
					// below skips it.
					if (educationProgramTypeDetail.ServiceId != null)
					{
						educationProgramTypeDetail.ServiceRange = educationProgramTypeDetail.T_Service.Range;
						educationProgramTypeDetail.ServiceCode = educationProgramTypeDetail.T_Service.Code;
						educationProgramTypeDetail.ServiceName = educationProgramTypeDetail.T_Service.FullName;
						educationProgramTypeDetail.ServiceCategoryId = educationProgramTypeDetail.T_Service.ServiceCategoryId;
						educationProgramTypeDetail.CategoryId = educationProgramTypeDetail.T_Service.ServiceCategoryId;
						educationProgramTypeDetail.ServiceCategoryCompanyId = educationProgramTypeDetail.T_Service.T_ServiceCategory.CompanyId;
						serviceIdList.Add(educationProgramTypeDetail.ServiceId.Value);
					}
				}
				// A category with no services is marked Applicated when any applicated detail
				// carries that category's id, so details can stand for empty categories.
				educationProgramType.ServiceCategoryList = dataContext.T_ServiceCategory.ToList();

				foreach (var serviceCategory in educationProgramType.ServiceCategoryList)
				{
					serviceCategory.ServicesCount = serviceCategory.T_Service.Count;
					if (serviceCategory.ServicesCount == 0)
						serviceCategory.Applicated = educationProgramType.T_EducationProgramTypeDetail.Any(p => p.CategoryId == serviceCategory.Id && p.Applicated);
				}

				// Adds an unapplied detail for every service not already linked. For example, a
				// type linked to services 3 and 7 gains rows for all other services.
				educationProgramType.T_EducationProgramTypeDetail.AddRange(
					dataContext.T_Service.Where(p => !serviceIdList.Contains(p.Id)).ToList().Select(p => new T_EducationProgramTypeDetail
					{
						ServiceId = p.Id,
						ServiceRange = p.Range,
						Applicated = false,
						ServiceCode = p.Code,
						ServiceName = p.FullName,
						ServiceCategoryId = p.ServiceCategoryId,
						CategoryId = p.ServiceCategoryId,
						ServiceCategoryCompanyId = p.T_ServiceCategory.CompanyId
					}));

				var neworderedlist = educationProgramType.T_EducationProgramTypeDetail.OrderBy(o => o.CategoryId).ThenBy(o1 => o1.ServiceId).ToList();

				// The collection is cleared and refilled so that its order follows the sort; this
				// method never calls SubmitChanges.
				educationProgramType.T_EducationProgramTypeDetail.Clear();
				educationProgramType.T_EducationProgramTypeDetail.AddRange(neworderedlist);

				return educationProgramType;
			}
		}


		/// <summary>
		/// Saves, then reloads by the entity's Id so the caller gets the completed and sorted
		/// detail list.
		/// </summary>
		public T_EducationProgramType SaveEducationProgramTypeSoursable(T_EducationProgramType educationProgramType)
		{
			SaveEntity(educationProgramType);

			return GetEducationProgramTypeById(educationProgramType.Id);
		}
	}
}
