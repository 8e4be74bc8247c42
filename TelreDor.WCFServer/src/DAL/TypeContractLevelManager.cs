/*
 * Reads and saves rows of the T_TypeContractLevel table through the inherited data manager.
 * Loading opens its own data context for each call and returns the whole table as a list. Saving
 * passes a modification list to the inherited SaveEntityList.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using System.Data.Linq;
using TelreDor.Common.Core.Parameters;
using System.Linq.Expressions;

namespace TelreDor.WCFServer.DAL
{
	public class TypeContractLevelManager : BaseDataManager<T_TypeContractLevel, T_TypeContractLevel>
	{
		public TypeContractLevelManager(UserContext userContext)
			: base(userContext)
		{

		}

		/// <summary>
        ///Загружает записи из таблицы в объект bizz-решения.
		/// </summary>
		/// <param name="parameters">Параметры.</param>
		/// <returns>Список объектов "Таблица ТИПОВ ДОГОВОРОВ". </returns>
		public List<T_TypeContractLevel> LoadTypeContractLevelByFilter(FormParameterList parameters)
		{
			using (MainDataClassesDataContext dataContext = CreateDataContext())
			{
				var query = dataContext.T_TypeContractLevel;
				// ToList runs the query now, while the context is still open. Returning the
				// deferred query would leave it bound to a context that is disposed at the end of
				// the using block.
				return query.ToList();
			}
		}

		public bool SaveTypeContractLevelLists(S_ListModifications<T_TypeContractLevel> typeContractLevel)
		{
			return SaveEntityList(typeContractLevel, false);
		}
	}
}
