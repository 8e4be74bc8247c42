/*
 * Reads and writes educational organization rows and the profession catalogue, using a short-lived
 * data context from the base manager's CreateDataContext for each call. Each read builds an
 * IQueryable from optional filters and runs it with ToList before the context is disposed, so
 * callers get loaded entities. The single-record read eagerly loads contacts, professions and
 * agreements, and copies profession catalogue fields onto each profession link row. Saves either
 * put inserts, updates and deletes into one submit or hand the entity to the base SaveEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Helpers;
using TelreDor.WCFServer.DataContracts;

#region TSelectQuery, TItem

using TSelectQuery = TelreDor.WCFServer.DAL.T_EducationalOrganization;
using TItem = TelreDor.WCFServer.DAL.T_EducationalOrganization;
#endregion


namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Менеджер для работы с образовательными организациями
	/// </summary>
	public class EducationOrganizationsManager : BaseDataManager<TItem, TSelectQuery>
	{
		#region Constructors

		public EducationOrganizationsManager(UserContext userContext)
			: base(userContext)
		{
		}

		#endregion

		/// <summary>
		/// Загрузка образовательных организаций на основании параметров фильтрации
		/// </summary>
		/// <param name="educationTypeId">Тип образования</param>
		/// <param name="city">Город</param>
		/// <param name="name">Наименование</param>
		/// <param name="isEducationalCenter">Только образовательные центры</param>
		/// <returns>Список найденных образовательных оргнизаций</returns>
		public List<T_EducationalOrganization> LoadEducationalOrganizationByFilter(int? educationTypeId,
														string city
														, string name
														, bool isEducationalCenter)
		{
			// A filter is applied only when its value is supplied. With no filters and
			// isEducationalCenter false, every organization is returned.
			using (var dataContext = CreateDataContext())
			{
				IQueryable<T_EducationalOrganization> res = dataContext.T_EducationalOrganization;

				if (educationTypeId.HasValue)
					res = res.Where(p => p.EducationTypeId == educationTypeId);

				// City matches as a substring of the linked town's name. An empty string counts as
				// no filter.
				if (!string.IsNullOrEmpty(city))
					res = res.Where(p => p.T_SYS_Town.Name.Contains(city));

				if (!string.IsNullOrEmpty(name))
				{
					res = res.Where(p => p.Name.Contains(name));
				}

				if (isEducationalCenter)
				{
					// A null IsEducationalCenter counts as false, so those rows are excluded when
					// this filter is on.
					res = res.Where(p => (p.IsEducationalCenter ?? false));
				}
				// ToList runs the query while the context is still open. A deferred query run
				// after disposal would fail.
				return res.ToList();
			}
		}

		/// <summary>
		/// Получить список профессий
		/// </summary>
		/// <returns>Список профессий</returns>
		public List<T_Profession> GetProfessions(int? educationTypeId)
		{
			using (var dataContext = CreateDataContext())
			{
				IQueryable<T_Profession> professions = dataContext.T_Profession;
				if (educationTypeId.HasValue)
					professions = professions.Where(p=>p.EducationTypeId == educationTypeId);
				// Professions are sorted by CodeOKCO whether or not the type filter applies.
				return professions.OrderBy(p=>p.CodeOKCO).ToList();
			}
		}

		/// <summary>
		/// Сохранить списки образовательных организаций
		/// </summary>
		/// <param name="addedList">список добавляемых</param>
		/// <param name="updatedList">список обновляемых</param>
		/// <param name="deletedList">список удаляемых</param>
		/// <returns>true/false</returns>
		public bool SaveEducationalOrganizationLists(List<T_EducationalOrganization> addedList
													, List<T_EducationalOrganization> updatedList
													, List<T_EducationalOrganization> deletedList)
		{
			using (var dataContext = CreateDataContext())
			{
				dataContext.T_EducationalOrganization.InsertAllOnSubmit(addedList);
				// Updated rows are attached as modified, so their current state is written on
				// submit without reloading the originals.
				dataContext.T_EducationalOrganization.AttachAll(updatedList, true);
				// Deletion loads the stored rows whose Id matches a passed item, so only the Ids
				// in deletedList matter. Ids with no stored row are ignored.
				if (deletedList.Count > 0)
					dataContext.T_EducationalOrganization.DeleteAllOnSubmit(
							dataContext.T_EducationalOrganization.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));

				MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
				// There is no false result; true is returned whenever the submit helper returns.
				return true;
			}
		}

		/// <summary>
		/// Загрузка образовательных организаций на основании идентификатора
		/// </summary>
		/// <param name="id">Идентификатор образовательных оргнизаций</param>
		/// <returns>Список найденного обр. учреждение</returns>
		public T_EducationalOrganization GetEducationalOrganizationById(int id)
		{
			using (var dataContext = CreateDataContext())
			{
				var loadOptions = new System.Data.Linq.DataLoadOptions();
				loadOptions.LoadWith<T_EducationalOrganization>(p => p.T_EducationOrganizationContact);
				loadOptions.LoadWith<T_EducationalOrganization>(p => p.T_EducationProfession);
				loadOptions.LoadWith<T_EducationalOrganization>(p => p.T_EducationOrganizationAgreement);
				// Load options must be set before the first query on this context. They make the
				// three child collections arrive together with the organization.
				dataContext.LoadOptions = loadOptions;

				var res = dataContext.T_EducationalOrganization
							.FirstOrDefault(p => p.Id == id);
				if (res == null)
				{
					// A missing id is reported by throwing NullReferenceException rather than by
					// returning null.
					throw new NullReferenceException();
				}
				// Дополняем для редактируемости столбцов
				foreach(T_EducationProfession profession in res.T_EducationProfession)
				{
					// T_Profession is not in the load options, so each access here loads it on
					// demand while the context is still open.
					profession.CodeOKCO = profession.T_Profession.CodeOKCO;
					profession.ProfessionName = profession.T_Profession.Name;
					profession.CodeQualification = profession.T_Profession.CodeQualification;
					profession.NameQualification = profession.T_Profession.NameQualification;
				}
				return res;
			}
		}

		/// <summary>
		/// Passes the entity to the base SaveEntity with the flags false and true, and returns its
		/// result.
		/// </summary>
		public T_EducationalOrganization SaveEducationalOrganizationSoursable(T_EducationalOrganization educationalOrganization)
		{
			return base.SaveEntity(educationalOrganization, false, true);
		}
	}
}
