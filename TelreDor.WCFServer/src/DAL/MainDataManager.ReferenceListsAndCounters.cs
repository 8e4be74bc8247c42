/*
 * Reads reference lists for client drop-downs and hands out sequential numbers. Each list method
 * opens its own data context and projects rows into DictionaryProperty, or returns entity lists,
 * and runs ToList before the context is disposed. There are two ways of numbering. The member
 * number is derived from the largest existing number. Meeting numbers and other counters are
 * stored as text in T_SYS_Parameters and raised by the static GetNextIdentity, inside a
 * transaction that its instance overload opens. Client errors are also logged here, and the server
 * clock is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.Exceptions;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менедежер по работе с главной базой данных
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Получить справочник категорий
        /// </summary>
        public List<DictionaryProperty> GetSROMemberCategory(int? sroId)
        {
            using (var dc = CreateDataContext())
            {
                var category = dc.T_SROMemberCategory.AsQueryable();
                // When sroId is null the filter is skipped and categories of every SRO are
                // returned; the ?? 0 inside the lambda never takes effect because HasValue was
                // checked first.
                if (sroId.HasValue)
                    category = category.Where(p => p.SROId == (sroId ?? 0));
                // Id and NullableId both carry the row id; ToList runs the query while the context
                // is still open.
                return category.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Category }).ToList();
            }
        } 

        /// <summary>
        /// Получить справочник видов деятельности
        /// </summary>
        public List<DictionaryProperty> GetTypeActivityDictionary()
		{
			using (var dc = CreateDataContext())
			{
				var typeActivity = dc.T_TypeActivity;
				return typeActivity.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Description }).ToList();
			}
		}

        /// <summary>
        /// Получить справочник нарушений
        /// </summary>
        public List<DictionaryProperty> GetTypeViolationDictionary(int? typeActivityId)
        {
            using (var dc = CreateDataContext())
            {
                var violation = dc.T_TypeViolation.AsQueryable();
                // A null typeActivityId returns the violations of all activity types.
                if (typeActivityId.HasValue)
                    violation = violation.Where(p => p.TypeActivityId == typeActivityId);
                return violation.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Description }).ToList();
            }
        }

        /// <summary>
		/// Получить виды заявлений
		/// </summary>
		public List<DictionaryProperty> GetEntryApplicationTypes()
		{
			using (var dc = CreateDataContext())
			{
				var types = dc.T_SYS_EntryApplicationType;
				return types.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Value }).ToList();
			}
		}

        /// <summary>
        /// Получить справочник статусов обработки заявления
        /// </summary>
        public List<DictionaryProperty> GetEntryApplicationStatus()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                System.Data.Linq.Table<T_SYS_EntryApplicationStatus> status = dc.T_SYS_EntryApplicationStatus;
                return status.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Value }).ToList();
            }
        }

        /// <summary>
		/// Получить отраслевые типы
		/// </summary>
		public List<DictionaryProperty> GetIndustrialTypes()
		{
			using (var dc = CreateDataContext())
			{
				var types = dc.T_SYS_IndustrialType;
				return types.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Name }).ToList();
			}
		}

        /// <summary>
        /// Получить типы информации о заказе
        /// </summary>
        public List<DictionaryProperty> GetOrderInfoTypes()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                System.Data.Linq.Table<T_SROMemberOrderInfoType> types = dc.T_SROMemberOrderInfoType;
                return types.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Name }).ToList();
            }
        }

        /// <summary>
        /// Получить справочник страховых компаний
        /// </summary>
        public List<DictionaryProperty> GetInsuranceCompanies()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                System.Data.Linq.Table<T_InsuranceCompany> types = dc.T_InsuranceCompany;
                return types.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.FullName }).ToList();
            }
        }

        /// <summary>
        /// Получить следующий регистрационный номер члена
        /// </summary>
        public string GetNextMemberFellowNumber()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // An empty table yields "1". Otherwise every row's Number, deleted ones included
                // since nothing filters them, is converted to int inside the query and the largest
                // plus one is returned. Numbers "7" and "12" therefore give "13", even though "7"
                // sorts higher as text.
                return Convert.ToString((dc.T_MemberFellow.Count() == 0) ? 1 : dc.T_MemberFellow.Max(p => Convert.ToInt32(p.Number) + 1));
            }
        }

        /// <summary>
        /// Получить номер следующего заседания Президиума
        /// </summary>
        public int GetNextMeetingNumber()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Delegates to the transactional overload with the counter name
                // PresidiumMeetingIdentity, so the first meeting number ever handed out is 1.
                return GetNextIdentity("PresidiumMeetingIdentity");
            }
        }

        /// <summary>
        /// Получает следующий номер для системного атрибута (инкремент)
        /// </summary>
        public static int GetNextIdentity(MainDataClassesDataContext dc, string settingName)
        {
            // The counter row is looked up by SysName; both steps below write through the given
            // context, so the caller decides the transaction.
            var sysParameters = dc.T_SYS_Parameters.Where(p => p.SysName == settingName).FirstOrDefault();
            if (sysParameters == null)
            {
                // A missing counter is created with Value "0" and saved at once, so the increment
                // below starts from zero.
                sysParameters = new T_SYS_Parameters
                               {
                                   SysName = settingName,
                                   Name = "Инкримент",
                                   Type = typeof(int).FullName,
                                   Value = "0"
                               };
                dc.T_SYS_Parameters.InsertOnSubmit(sysParameters);
                dc.SubmitChangesAndProcessConflicts();
            }
            int counter;
            // A Value that does not parse leaves counter at 0, so the method returns 1 and
            // overwrites the unparsable text.
            int.TryParse(sysParameters.Value, out counter);
            counter++;
            // Example: a stored "41" becomes counter 42, which is written back and returned.
            sysParameters.Value = Convert.ToString(counter);
            dc.SubmitChangesAndProcessConflicts();
            return counter;
        }

        /// <summary>
        /// Получает следующий номер для системного атрибута (инкремент)
        /// </summary>
        public int GetNextIdentity(string settingName)
		{
			// The context is created inside the scope, so its connection joins the ambient
			// transaction and the row insert and the increment commit together.
			using (TransactionScope scope = new TransactionScope())
				using (MainDataClassesDataContext dc = CreateDataContext())
				{
					int nextIdentity = GetNextIdentity(dc, settingName);
					// Complete is reached only after the counter is saved; if GetNextIdentity
					// throws, the scope is disposed without it and the changes roll back.
					scope.Complete();
					return nextIdentity;
				}
		}
		
		/// <summary>
		/// Вернуть категории СКЛАДА
		/// </summary>

		public List<T_StockCategory> GetStockCategories()
		{
			// Returns entity objects; ToList runs inside the using, so the rows are loaded before
			// the context is disposed.
			using (MainDataClassesDataContext dc = CreateDataContext())
				return dc.T_StockCategory.ToList();
		}
		
		/// <summary>
		/// Получить списко типов транзакций
		/// </summary>

		public List<T_SYS_HistoryTransactionType> GetTransactionTypes()
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
				return dc.T_SYS_HistoryTransactionType.ToList();
		}

		/// <summary>
		/// Получить значения прав
		/// </summary>

		public List<T_SYS_PermissionValue> GetPermissionValues()
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
				return dc.T_SYS_PermissionValue.ToList();
		}
		
		/// <summary>
		/// Получить все права
		/// </summary>

		public List<T_SYS_Permissions> GetPermissions()
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
				return dc.T_SYS_Permissions.ToList();
		}

		/// <summary>
		/// Запрос на получение групп, созданных в системе
		/// </summary>

		public List<T_Group> GetGroups()
		{
			// Blocked groups are left out; only rows whose IsBlocked compares equal to false are
			// returned.
			using (MainDataClassesDataContext dc = CreateDataContext())
				return dc.T_Group.Where(p => p.IsBlocked == false).ToList();
		}

		/// <summary>
		/// Запрос на получение пунктов меню
		/// </summary>

		public List<T_SYS_Menu> GetMenu()
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				// SysObjectName is loaded together with each menu item, so it is already filled in
				// when callers read it after the context has been disposed and lazy loading no
				// longer works.
				System.Data.Linq.DataLoadOptions dlo = new System.Data.Linq.DataLoadOptions();
				dlo.LoadWith<T_SYS_Menu>(p => p.SysObjectName);
				dc.LoadOptions = dlo;

				return dc.T_SYS_Menu.ToList();
			}
		}

        /// <summary>
        /// Обработать общую ошибку на клиентской стророне
        /// </summary>
        public bool HandleClientException(string message, string stackTrace)
        {
            // The message, the stack trace and the caller's UserContext go to
            // ExceptionHelper.Handle; true is returned whenever that call does not throw.
            ExceptionHelper.Handle(message, stackTrace, base.UserContext);
            return true;
        }

		/// <summary>
		/// Получить текущую дату и время на сервере
		/// </summary>

		public DateTime GetServerDate()
		{
			// Server local time, not UTC.
			return DateTime.Now;
		}
    }
}
