/*
 * Gives the entry application journal form four data operations: deleting applications, loading
 * them by filter, and reading the status and type dictionaries. Each method passes ExecuteMethod
 * two delegates with the same arguments, one calling the WCF service client and one a local
 * manager, and the base class decides which runs.
 */
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Attributes;
using WCFInstance.ServiceReference.EntryApplicationJournalService;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.EntryApplicationJournal
{
	/// <summary>
	/// The attribute names the WCF client type this class uses, the same type that GetClient
	/// requests below.
	/// </summary>
	[DataAccessService(typeof(EntryApplicationJournalServiceClient))]
	public class DataAccess : BaseDataAccess
	{
		/// <summary>
		/// The ids in deletedList go unchanged to whichever path runs, and the bool comes from that
		/// path.
		/// </summary>
		internal bool DeleteEntryApplications(List<int> deletedList)
		{
			return ExecuteMethod<bool>(() =>
			{
				return GetClient<EntryApplicationJournalServiceClient>().DeleteEntryApplications(UserContext, deletedList);
			}, () =>
			{
				return new EntryApplicationJournalManager(UserContext).DeleteEntryApplications(deletedList);
			});
		}

		internal List<T_EntryApplication> LoadEntryApplicationByFilter(FormParameterList parameters)
		{
			return ExecuteMethod<List<T_EntryApplication>>(() =>
			{
				return GetClient<EntryApplicationJournalServiceClient>().LoadEntryApplicationByFilter(UserContext, parameters);
			}, () =>
			{
				return new EntryApplicationJournalManager(UserContext).LoadEntryApplicationByFilter(parameters);
			});
		}

		/// <summary>
		/// When the local path runs, the two dictionary lookups use MainDataManager instead of the
		/// journal manager.
		/// </summary>
		internal List<DictionaryProperty> GetEntryApplicationStatus()
		{
			return ExecuteMethod<List<DictionaryProperty>>(() =>
			{
				return GetClient<EntryApplicationJournalServiceClient>().GetEntryApplicationStatusDictionary(UserContext);
			}, () =>
			{
				return new MainDataManager(UserContext).GetEntryApplicationStatus();
			});
		}

		internal List<DictionaryProperty> GetEntryApplicationTypes()
		{
			return ExecuteMethod<List<DictionaryProperty>>(() =>
			{
				return GetClient<EntryApplicationJournalServiceClient>().GetEntryApplicationTypeDictionary(UserContext);
			}, () =>
			{
				return new MainDataManager(UserContext).GetEntryApplicationTypes();
			});
		}
	}
}
