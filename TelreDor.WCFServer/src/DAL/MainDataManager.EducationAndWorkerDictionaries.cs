/*
 * Serves lookup lists for education, firm type, requirement, position, worker category, DZO and
 * group-number choices, mostly as DictionaryProperty items that carry the same key in Id and
 * NullableId. Each database-backed method opens its own data context, runs one query and
 * materializes it with ToList before the context is disposed, so callers receive plain lists. Two
 * methods build fixed lists in code without touching the database, and two return bare strings
 * instead of DictionaryProperty items.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;

namespace TelreDor.WCFServer.DAL
{
	using System;

	// --------------------------------------------------------------------------------------------------
	//	Менеджер данных по простому жизненному циклу.
	// --------------------------------------------------------------------------------------------------
	public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
	{
		#region Методы для получения словарей

		// -----------------------------------------------------------
		//	Получить список образовательных составляющих.
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetEducationTypeDictionary()
		{
			// ToList runs inside the using block because a query executed after the context is
			// disposed would throw instead of returning rows.
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// No sort is applied, so rows come back in whatever order the database returns;
				// the next two methods behave the same way.
				return context.T_SYS_EducationType.Select(s => new DictionaryProperty()
				{
					Id = s.Id,
					NullableId = s.Id,
					Value = s.Value
				}).ToList();
			}
		}

		// -----------------------------------------------------------
		//	Получить список направлений обучения.
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetEducationDirectedDictionary()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				return context.T_SYS_EducationDirected.Select(s => new DictionaryProperty()
				{
					Id = s.Id,
					NullableId = s.Id,
					Value = s.Value
				}).ToList();
			}
		}

		// -----------------------------------------------------------
		//	Получить список видов обучения.
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetEducationKindDictionary()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				return context.T_SYS_EducationKind.Select(s => new DictionaryProperty()
				{
					Id = s.Id,
					NullableId = s.Id,
					Value = s.Value
				}).ToList();
			}
		}

		// -----------------------------------------------------------
		//	Вид фирмы.
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetFirmTypeDictionary()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// The sort is on the projected Value, which maps to the table's Value column, so
				// the query returns firm types alphabetically by name.
				var list = context.T_SYS_FirmType.Select(s => new DictionaryProperty()
				{
					Id = s.Id,
					NullableId = s.Id,
					Value = s.Value
				}).OrderBy(p => p.Value).ToList();
				return list;
			}
		}

		// -----------------------------------------------------------
		//	Потребности.
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetTypeRequirementDictionary()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Display text comes from the Description column rather than a Value column, and
				// the list is sorted by that text.
				var list = context.T_TypeRequirement.Select(s => new DictionaryProperty()
				{
					Id = s.Id,
					NullableId = s.Id,
					Value = s.Description
				}).OrderBy(p => p.Value).ToList();
				return list;
			}
		}

		// -----------------------------------------------------------
		//	Список значений должностей
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetPositionDictionary()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Positions are free text on worker rows, so the distinct set is fetched first and
				// then numbered in memory. Each Id is the item's index in that unsorted distinct
				// list, not a database key. For example, a distinct list of Engineer then Director
				// gives Engineer Id 0 and Director Id 1, and the sort then puts Director first, so
				// the Ids need not run in order.
				var list = context.T_SROMemberWorker.Select(p => p.WorkerPosition).Distinct().ToList().Select((s, i) => new DictionaryProperty()
				{
					Id = i,
					NullableId = i,
					Value = s
				}).OrderBy(p => p.Value).ToList();
				return list;
			}
		}

		// -----------------------------------------------------------
		//	Список значений должностей
		// -----------------------------------------------------------
		public List<string> GetPositionStrings()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Returns the same distinct positions as GetPositionDictionary, but sorted in the
				// query and returned as plain strings without ids.
				var list = context.T_SROMemberWorker.Select(p => p.WorkerPosition).Distinct().OrderBy(p => p).ToList();
				return list;
			}
		}

		// -----------------------------------------------------------
		//	Категории работников
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetMemberWorkerCategoryDictionary()
		{
			// Built in code with fixed Ids 0 to 4 in the order of the categories below, where Id 0
			// carries the Any category. Each text comes from ToDescriptionString on the matching
			// MemberWorkerCategoryType value.
			var list = new List<DictionaryProperty>();

			var any = new DictionaryProperty()	{	Id = 0, NullableId = 0, Value = MemberWorkerCategoryType.Any.ToDescriptionString()};
			list.Add(any);

			var leader = new DictionaryProperty() {Id = 1, NullableId = 1, Value = MemberWorkerCategoryType.Leader.ToDescriptionString() };
			list.Add(leader);

			var itr = new DictionaryProperty() { Id = 2, NullableId = 2, Value = MemberWorkerCategoryType.ITR.ToDescriptionString()};
			list.Add(itr);

			var qw = new DictionaryProperty() { Id = 3, NullableId = 3, Value = MemberWorkerCategoryType.QulifiedWorker.ToDescriptionString() };
			list.Add(qw);

			var lw = new DictionaryProperty() { Id = 4, NullableId = 4, Value = MemberWorkerCategoryType.LinearWorker.ToDescriptionString() };
			list.Add(lw);

			return list;
		}

		// -----------------------------------------------------------
		//	Признак ДЗО
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetDZODictionary()
		{
			// Fixed three-entry list with Id 0 for all companies, 1 for those that are DZO and 2
			// for those that are not.
			var list = new List<DictionaryProperty>();
			var any = new DictionaryProperty() { Id = 0, NullableId = 0, Value = "Все" };
			list.Add(any);
			
			var isDzo = new DictionaryProperty() { Id = 1, NullableId = 1, Value = "Являющаяся ДЗО" };
			list.Add(isDzo);
			
			var notIsDzo = new DictionaryProperty() { Id = 2, NullableId = 2, Value = "Не являющаяся ДЗО" };
			list.Add(notIsDzo);

			return list;
		}

		// -----------------------------------------------------------
		//	Специальности (из образования сотрудников)
		// -----------------------------------------------------------
		public List<String> GetProfessionStrings()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Null and empty profession names are dropped before Distinct, but names made only
				// of spaces are kept. De-duplication and sorting both run in the query.
				return context.T_SROMemberWorkerEducation.Where(p => p.ProfessionName != null && p.ProfessionName != "").Select(p => p.ProfessionName).Distinct().OrderBy(p => p).ToList();
			}
		}

		// -----------------------------------------------------------
		//	Номера группы
		// -----------------------------------------------------------
		public List<DictionaryProperty> GetGroupNumberDictionary()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Group numbers are filtered, de-duplicated and sorted numerically in the query
				// before being wrapped, so Id and NullableId hold the group number and Value holds
				// its text. For example, group 12 gives Id 12, NullableId 12 and Value "12".
				var list = context.T_EducationMember.Where(p => p.GroupNumber != null).Select(p => p.GroupNumber).Distinct().OrderBy(p=>p).Select(p => new DictionaryProperty()
				{
					Id = p ?? 0,
					NullableId = p, 
					Value = p == null ? "Все" :  Convert.ToString(p)
				}).ToList();
			    return  list;
			}
		}

		#endregion
	}
}
