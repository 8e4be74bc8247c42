/*
 * Queries and soft-deletes entry applications. The filter method reads optional keys from a
 * FormParameterList and adds one Where clause per present key to a query that already excludes
 * deleted rows. It orders results newest registration first and copies the director name and
 * archive file number from the linked member form onto each result. The delete method sets
 * IsDeleted on the listed applications. When an application's TypeId is 1, it also marks every
 * application sharing that MemberFellowId and the fellow record itself, then submits once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

#region DataContracts Using
using TItem = TelreDor.WCFServer.DAL.T_EntryApplication;
using TSelectQuery = TelreDor.WCFServer.DAL.T_EntryApplication;

#endregion

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Менеджер для работы с вкладкой
	/// "Журнал заявлений на вступление"
	/// </summary>
	public class EntryApplicationJournalManager : BaseDataManager<TItem, TSelectQuery>
	{
		#region Constructors

		public EntryApplicationJournalManager(UserContext userContext)
			: base(userContext)
		{
		}

		#endregion

		/// <summary>
		/// Загрузить заявления на вступление по фильтру
		/// </summary>
		/// <param name="parameters">Параметры фильтра</param>
		/// <returns>Список заявлений</returns>
		public List<TItem> LoadEntryApplicationByFilter(FormParameterList parameters)
		{
			using (var dataContext = CreateDataContext())
			{
				var loadOptions = new DataLoadOptions();
				loadOptions.LoadWith<TItem>(p => p.T_SROMemberForm);
				// Eager loading of the member form lets the copy loop below read it without an
				// extra query per application.
				dataContext.LoadOptions = loadOptions;

				IQueryable<TItem> query = dataContext.T_EntryApplication.Where(p => !p.IsDeleted);

				// Text keys are skipped when missing or empty and match as substrings. Other keys
				// are checked with HasValue and converted with Parse.
				string shortName = parameters.GetValue<string>("ShortName", null);
				if (!string.IsNullOrEmpty(shortName))
					query = query.Where(p => p.T_SROMemberForm.ShortName.Contains(shortName));

				string number = parameters.GetValue<string>("Number", null);
				if (!string.IsNullOrEmpty(number))
					query = query.Where(p => p.Number.Contains(number));

				if (parameters.HasValue("StatusId"))
				{
					int statusId = parameters["StatusId"].Parse<int>();
					query = query.Where(p => p.StatusId == statusId);
				}

				if (parameters.HasValue("SROId"))
				{
					int sroId = parameters["SROId"].Parse<int>();
					query = query.Where(p => p.SROId == sroId);
				}

				// Both date bounds are inclusive, and either one may be given alone.
				if (parameters.HasValue("RegistrationDateFrom"))
				{
					DateTime dateFrom = parameters["RegistrationDateFrom"].Parse<DateTime>();
					query = query.Where(p => p.RegistrationDate >= dateFrom);
				}

				if (parameters.HasValue("RegistrationDateTo"))
				{
					DateTime dateTo = parameters["RegistrationDateTo"].Parse<DateTime>();
					query = query.Where(p => p.RegistrationDate <= dateTo);
				}

				if (parameters.HasValue("ReceiveUserId"))
				{
					int receiveUserId = parameters["ReceiveUserId"].Parse<int>();
					query = query.Where(p => p.ReceiveUserId == receiveUserId);
				}

				string directorSurname = parameters.GetValue<string>("DirectorSurname", null);
				if (!string.IsNullOrEmpty(directorSurname))
					query = query.Where(p => p.T_SROMemberForm.DirectorSurname.Contains(directorSurname));

				if (parameters.HasValue("TypeId"))
				{
					int typeId = parameters["TypeId"].Parse<int>();
					query = query.Where(p => p.TypeId == typeId);
				}

				string archieveFileNumber = parameters.GetValue<string>("ArchieveFileNumber", null);
				if (!string.IsNullOrEmpty(archieveFileNumber))
					query = query.Where(p => p.T_SROMemberForm.ArchieveFileNumber.Contains(archieveFileNumber));

				if (parameters.HasValue("PeriodId"))
				{
					int periodId = parameters["PeriodId"].Parse<int>();
					query = query.Where(p => p.PeriodId == periodId);
				}

				// An application passes if any of its services has a category in the list. A null
				// or empty list applies no filter.
				List<int> categoryIds = parameters.GetValue<List<int>>("CategoryId", null);
				if (categoryIds != null && categoryIds.Count > 0)
					query = query.Where(p => p.T_EntryApplicationService.Any(s => categoryIds.Contains(s.CategoryId)));

				List<TItem> result = query.OrderByDescending(p => p.RegistrationDate).ToList();
				foreach (TItem item in result)
				{
					// These values are copied onto the application itself, so callers can read
					// them without going through the member form.
					item.DirectorFIO = item.T_SROMemberForm.DirectorFIO;
					item.ArchieveFileNumber = item.T_SROMemberForm.ArchieveFileNumber;
				}

				return result;
			}
		}

		/// <summary>
		/// Удалить заявления на вступление
		/// </summary>
		/// <param name="deletedList">Список идентификаторов заявлений</param>
		/// <returns>true/false</returns>
		public bool DeleteEntryApplications(List<int> deletedList)
		{
			using (var dataContext = CreateDataContext())
			{
				// Rows are found through T_IUD_EntryApplication, and ids with no row are skipped.
				// Nothing is physically removed; only IsDeleted is set.
				foreach (var obj in dataContext.T_IUD_EntryApplication.Where(p => deletedList.Contains(p.Id)))
				{
					obj.IsDeleted = true;
					// For TypeId 1 with a fellow, every application sharing that MemberFellowId,
					// including this one, is marked, and so is the fellow itself.
					if (obj.TypeId == 1)
					{
						if (obj.MemberFellowId.HasValue)
						{
							foreach (var item in dataContext.T_IUD_EntryApplication.Where(p => p.MemberFellowId == obj.MemberFellowId))
							{
								item.IsDeleted = true;
							}
							obj.T_MemberFellow.IsDeleted = true;
						}
					}
				}
				// All flags are written in one submit, and true is returned whenever the submit
				// returns.
				MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
				return true;
			}
		}
	}
}
