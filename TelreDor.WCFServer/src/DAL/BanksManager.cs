/*
 * Reads, saves and imports bank records in the T_Bank table through LINQ to SQL. Each method opens
 * its own data context from CreateDataContext and disposes it before returning, so no tracked
 * entity or pending change carries over between calls. Saving and import both end with
 * SubmitChangesAndProcessConflicts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Web;
using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
	public class BanksManager : BaseDataManager<T_Bank, T_Bank>
	{
		public BanksManager(UserContext userContext)
			: base(userContext)
		{
		}

		public List<T_Bank> LoadBankByFilter(string bik, string bankFullName)
		{
			using (MainDataClassesDataContext dataContext = CreateDataContext())
			{
				IQueryable<T_Bank> query = dataContext.T_Bank;
				if (!string.IsNullOrEmpty(bik))
				{
					query = query.Where(p => p.BIK.Contains(bik));
				}

				if (!string.IsNullOrEmpty(bankFullName))
				{
					query = query.Where(p => p.FullName.Contains(bankFullName));
				}

				// ToList runs the query while the context is still open. Both Contains filters
				// become substring matches joined by AND, and a null or empty argument drops its
				// filter, so two empty arguments return every bank.
				return query.ToList();
			}
		}

		public bool SaveBankLists(List<T_Bank> addedList, List<T_Bank> updatedList, List<T_Bank> deletedList)
		{
			using (MainDataClassesDataContext dataContext = CreateDataContext())
			{
				dataContext.T_Bank.InsertAllOnSubmit(addedList);
				dataContext.T_Bank.AttachAll(updatedList, true);
				if (deletedList.Count>0)
				{
					dataContext.T_Bank.DeleteAllOnSubmit(dataContext.T_Bank.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
				}

				dataContext.SubmitChangesAndProcessConflicts();

				return true;
			}
		}

		public int ImportBanks(List<T_Bank> banks)
		{
			using (MainDataClassesDataContext dataContext = CreateDataContext())
			{
				List<string> existedBankBIKs = dataContext.T_Bank.Select(s => s.BIK).ToList();
				// Compares by BIK in memory: with A and B stored, input A and C inserts only C and
				// returns 1.
				var bankNewToAdd = banks.Where(w => !existedBankBIKs.Contains(w.BIK)).ToList();
				dataContext.T_Bank.InsertAllOnSubmit(bankNewToAdd);
				dataContext.SubmitChangesAndProcessConflicts();  

				return bankNewToAdd.Count;
			}
		}
	}
}
