/*
 * Wraps each data operation of the member journal form in the inherited ExecuteMethod. Two
 * delegates are passed to it: one calls a WCF service client with the current UserContext, and the
 * other builds a server-side manager with that UserContext and calls it directly. Different
 * operations use different managers. GetWordReportData goes through the reference service client
 * instead of the journal client. GetGainTypes alone builds its result locally, using neither path.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.MemberFellowJournalService;
using WCFInstance.ServiceReference.UIReferenceService;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal
{
    /// <summary>
    /// The attribute ties this class to MemberFellowJournalServiceClient, which most methods here
    /// fetch with GetClient.
    /// </summary>
    [DataAccessService(typeof(MemberFellowJournalServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Удаление записей из Журнал вступивших, вышедших и исключенных
        /// </summary>
        internal bool DeleteFellows(List<int> deletedList)
        {
            // The id list is passed on unchecked, so an empty list is sent as it is.
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().DeleteFellows(UserContext, deletedList),
                                    () => new MemberFellowJournalManager(UserContext).DeleteFellows(deletedList
                                      )
                                );
        }

        internal List<V_MemberFellowJournalItem> LoadMemberFellowJournalItemByFilter(FormParameterList parameterList
            )
        {
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().LoadMemberFellowJournalItemByFilter(UserContext, parameterList),
                                () => new MemberFellowJournalManager(UserContext)
                                    .LoadMemberFellowJournalItemByFilter(parameterList)
                            );
        }

        internal string GetWordReportData(int reportTypeId,  FormParameterList parameters)
        {
            // Unlike its neighbours, this uses UIReferenceServiceClient and MainDataManager, keyed
            // by reportTypeId.
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetWordReportData(UserContext, reportTypeId, parameters),
                                () => new MainDataManager(UserContext).GetWordReportData(reportTypeId, parameters)
                                );
        }

        internal List<DictionaryProperty> GetDecisionTypes()
        {
            // The filter runs after either path returns, so the entry with Id 4 is dropped in both
            // cases. For a result with ids 1 to 5, ids 1, 2, 3 and 5 remain.
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().GetDecisionTypes(UserContext),
                                () => new MainDataManager(UserContext)
                                        .GetDecisionTypes()
                                ).Where(p => p.Id != 4).ToList();
        }

        internal List<DictionaryProperty> GetGainTypes()
        {
            // A fixed list of three entries is built on each call, with no service round trip, so
            // each caller gets a fresh list.
            return new List<DictionaryProperty>
                   {
                       new DictionaryProperty
                           {
                               // In every entry, Id and NullableId hold the same value.
                               Id = 1,
                               NullableId = 1,
                               Value = "Общая"
                           },
                       new DictionaryProperty
                           {
                               Id = 2,
                               NullableId = 2,
                               Value = "По строительству, реконструкции и кап. ремонту"
                           },
                       new DictionaryProperty
                           {
                               Id = 3,
                               NullableId = 3,
                               Value = "По архитектурно-строительному проектированию"
                           },
                   };
        }

        internal string GetInfoPathReportData(int reportTypeId,  FormParameterList parameters)
        {
            // The remote path goes through the journal client, while the local path uses
            // InfoPathReportsManager.
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().GetInfoPathReportData(UserContext, reportTypeId, parameters),
                                () => new InfoPathReportsManager(UserContext).GetInfoPathReportData(reportTypeId, parameters)
                                );
        }
        
        internal List<DictionaryProperty> GetDZODictionary()
        {
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().GetDZODictionary(UserContext), () => new MainDataManager(UserContext).GetDZODictionary());
        }

        internal int? GetLatestPeriodId()
        {
            // A null period id is returned to the caller unchanged.
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().GetLatestPeriodId(UserContext), () => new EntryApplicationManager(UserContext).GetLatestPeriodId());
        }

        /// <summary>
        /// On the local path, this load, the saves and the recalculation below all go to
        /// MemberRegistrationDateManager.
        /// </summary>
        internal List<T_MemberFellow> LoadMemberFellowRegistrationDateByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().LoadMemberFellowRegistrationDateByFilter(UserContext, parameters),
                                () => new MemberRegistrationDateManager(UserContext)
                                    .LoadMemberFellowRegistrationDateByFilter(parameters));
        }

        /// <summary>
        /// All pending list changes travel together in one S_ListModifications object, in a single
        /// call.
        /// </summary>
        internal bool SaveMemberFellowRegistrationDateLists(S_ListModifications<T_MemberFellow> memberFellow)
        {
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().SaveMemberFellowRegistrationDateLists(UserContext, memberFellow),
                                 () => new MemberRegistrationDateManager(UserContext).SaveMemberFellowRegistrationDateLists(memberFellow));
        }

        /// <summary>
        /// The controller calls this once, with the rows of all three workbooks combined.
        /// </summary>
        internal bool SaveTempRegistrationDateData(List<T_Temp_SROMemberFormRegistration> registrations)
        {
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().SaveTempRegistrationDateData(UserContext, registrations),
                                 () => new MemberRegistrationDateManager(UserContext).SaveTempRegistrationDateData(registrations));
        }

        /// <summary>
        /// Only record ids arrive here. The recalculation itself is done by the service or by the
        /// manager.
        /// </summary>
        internal bool RecalculateCharges(List<int> fellowIds)
        {
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().RecalculateCharges(UserContext, fellowIds),
                                 () => new MemberRegistrationDateManager(UserContext).RecalculateCharges(fellowIds));
        }

        /// <summary>
        /// Each record already carries the SRO id that the controller assigned to its workbook.
        /// </summary>
        internal bool SaveTempRegistrationDateWithINNData(List<T_Temp_SROMemberFormRegistrationWithINN> registrations)
        {
            return ExecuteMethod(() => GetClient<MemberFellowJournalServiceClient>().SaveTempRegistrationDateWithINNData(UserContext, registrations),
                                 () => new MemberRegistrationDateManager(UserContext).SaveTempRegistrationDateWithINNData(registrations));
        }
    }
}
