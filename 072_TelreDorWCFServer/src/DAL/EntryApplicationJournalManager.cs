using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TelreDor.Common;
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
		/// Удалить заявления на вступление
		/// </summary>
		/// <param name="deletedList">Список идентификаторов заявлений</param>
		/// <returns>true/false</returns>
		public bool DeleteEntryApplications(List<int> deletedList)
		{
			using (var dataContext = CreateDataContext())
			{
				foreach (var obj in dataContext.T_IUD_EntryApplication.Where(p => deletedList.Contains(p.Id)))
				{
					obj.IsDeleted = true;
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
				MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
				return true;
			}
		}
	}
}
