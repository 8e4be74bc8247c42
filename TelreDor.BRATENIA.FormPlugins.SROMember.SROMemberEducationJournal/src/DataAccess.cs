/*
 * Backs an education journal form with one internal method per request. Each method builds two
 * delegates for the same request: one calls the WCF service client with the inherited UserContext,
 * the other creates a local manager with that UserContext and calls it directly. Both delegates go
 * to the inherited ExecuteMethod, and its result is returned unchanged. Journal edits, filtering,
 * saving and group numbering use SROMemberEducationJournalManager on the local path, while lookup
 * lists use MainDataManager.
 */
using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;
using WCFInstance.ServiceReference.SROMemberEducationJournalService;
namespace TelreDor.BRATENIA.FormPlugins.SROMember.SROMemberEducationJournal
{
	/// <summary>
	/// The attribute names the same client type that every GetClient call in this class requests.
	/// </summary>
	[DataAccessService(typeof(SROMemberEducationJournalServiceClient))]
	public class DataAccess : BaseDataAccess
	{
		/// <summary>
		/// Gives every member id in the list the one group number; the bool is whatever
		/// ExecuteMethod returns from the delegate it runs.
		/// </summary>
		internal bool SetGroupNumber(List<Int32> memberIdList, Int32 groupNumber)
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().SetGroupNumber(this.UserContext, memberIdList, groupNumber); },
				() => { return new SROMemberEducationJournalManager(this.UserContext).SetGroupNumber(memberIdList, groupNumber); });
		}

		/// <summary>
		/// Begin and end dates are changed by separate calls, each applying a single date to every
		/// member in the list.
		/// </summary>
		internal bool ChangeEducationBeginDate(List<Int32> memberIdList, DateTime beginDate)
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().ChangeEducationBeginDate(this.UserContext, memberIdList, beginDate); },
				() => { return new SROMemberEducationJournalManager(this.UserContext).ChangeEducationBeginDate(memberIdList, beginDate); });
		}

		internal bool ChangeEducationEndDate(List<Int32> memberIdList, DateTime endDate)
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().ChangeEducationEndDate(this.UserContext, memberIdList, endDate); },
				() => { return new SROMemberEducationJournalManager(this.UserContext).ChangeEducationEndDate(memberIdList, endDate); });
		}

		/// <summary>
		/// Dictionary and string lookups use MainDataManager on the local path rather than the
		/// journal manager.
		/// </summary>
		internal List<DictionaryProperty> GetEducationTypeDictionary()
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().GetEducationTypeDictionary(this.UserContext); },
				() => { return new MainDataManager(this.UserContext).GetEducationTypeDictionary(); });
		}

		/// <summary>
		/// All twelve filter values reach both paths in the same order. Nullable ones are forwarded
		/// as they are, while experience and showEducated always carry a value.
		/// </summary>
		internal List<T_EducationMember> LoadEducationMemberByFilter(Int32? sROMemberForm, String profession, Int32? educationType, String position, Int32? sROMemberCategory, Decimal experience, Int32? groupNumber, Int32? clusterId, Int32? educationalOrganizationId, DateTime? educationDateFrom, DateTime? educationDateTo, bool showEducated)
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().LoadEducationMemberByFilter(this.UserContext, sROMemberForm, profession, educationType, position, sROMemberCategory, experience, groupNumber, clusterId, educationalOrganizationId, educationDateFrom, educationDateTo, showEducated); },
				() => { return new SROMemberEducationJournalManager(this.UserContext).LoadEducationMemberByFilter(sROMemberForm, profession, educationType, position, sROMemberCategory, experience, groupNumber, clusterId, educationalOrganizationId, educationDateFrom, educationDateTo, showEducated); });
		}

		/// <summary>
		/// Sends the collected list modifications as one object in a single call.
		/// </summary>
		internal bool SaveEducationMemberLists(S_ListModifications<T_EducationMember> educationMember)
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().SaveEducationMemberLists(this.UserContext, educationMember); },
				() => { return new SROMemberEducationJournalManager(this.UserContext).SaveEducationMemberLists(educationMember); });
		}

		internal List<String> GetPositionStrings()
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().GetPositionStrings(this.UserContext); },
				() => { return new MainDataManager(this.UserContext).GetPositionStrings(); });
		}

		internal List<DictionaryProperty> GetGroupNumberDictionary()
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().GetGroupNumberDictionary(this.UserContext); },
				() => { return new MainDataManager(this.UserContext).GetGroupNumberDictionary(); });
		}

		internal List<String> GetProfessionStrings()
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().GetProfessionStrings(this.UserContext); },
				() => { return new MainDataManager(this.UserContext).GetProfessionStrings(); });
		}

		/// <summary>
		/// Returns an Int32 group number from the service or the journal manager; nothing in this
		/// class stores it.
		/// </summary>
		internal Int32 GetNextGroupNumber()
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().GetNextGroupNumber(this.UserContext); },
				() => { return new SROMemberEducationJournalManager(this.UserContext).GetNextGroupNumber(); });
		}
		
		/// <summary>
		/// The last lookup list, also read through MainDataManager on the local path.
		/// </summary>
		internal List<DictionaryProperty> GetMemberWorkerCategoryDictionary()
		{
			return ExecuteMethod(() => { return GetClient<SROMemberEducationJournalServiceClient>().GetMemberWorkerCategoryDictionary(this.UserContext); },
				() => { return new MainDataManager(this.UserContext).GetMemberWorkerCategoryDictionary(); });
		}
	}
}
