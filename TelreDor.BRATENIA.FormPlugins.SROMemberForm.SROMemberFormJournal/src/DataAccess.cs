/*
 * Gives the journal forms one entry point for reading and saving member form records, their RTN
 * history entries, dictionaries and Word report data. Almost every method passes the inherited
 * ExecuteMethod two delegates that take the same arguments. One calls the journal service client
 * with the current UserContext, and the other calls a server-side manager built from that same
 * UserContext. ExecuteMethod decides which of the two runs, so a new method should keep both
 * delegates' arguments in step. The gain type list is the exception: it is built in place and uses
 * neither path.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Attributes;
using WCFInstance.ServiceReference.SROMemberFormJournalService;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal
{
    /// <summary>
    /// Associates this class with SROMemberFormJournalServiceClient, the same client type each
    /// method below requests through GetClient.
    /// </summary>
    [DataAccessService(typeof(SROMemberFormJournalServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// The remote path uses the journal service's fellow decision dictionary call, while the
        /// local path takes decision types from MainDataManager rather than from the journal
        /// manager.
        /// </summary>
        internal List<DictionaryProperty> GetDecisionTypes()
        {
            return ExecuteMethod(() => 
                GetClient<SROMemberFormJournalServiceClient>().GetMemberFellowDecisionDictionary(this.UserContext),
                () =>
                new MainDataManager(this.UserContext)
                    .GetDecisionTypes()
            );
        }

        /// <summary>
        /// The id list is handed unchanged to both the service call and
        /// SROMemberFormJournalManager.
        /// </summary>
        internal List<T_SROMemberForm> LoadFilledFormList(List<int> formIdList)
        {
            return ExecuteMethod(() => 
                GetClient<SROMemberFormJournalServiceClient>().LoadFilledFormList(this.UserContext, formIdList),
                () =>
                new SROMemberFormJournalManager(this.UserContext)
                    .LoadFilledFormList(formIdList)
            );
        }

        /// <summary>
        /// Filtering is done entirely by the callee: the parameter list goes as is to the service
        /// or to the journal manager.
        /// </summary>
        internal List<V_SROMemberFormView> LoadSROMemberFormViewByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() =>
                GetClient<SROMemberFormJournalServiceClient>().LoadSROMemberFormViewByFilter(this.UserContext, parameters),
                () =>
                new SROMemberFormJournalManager(this.UserContext)
                    .LoadSROMemberFormViewByFilter(parameters)
            );
        }

        /// <summary>
        /// Saves a batch of modifications to view rows, and the returned bool is whatever the
        /// chosen path reports.
        /// </summary>
        internal bool SaveSROMemberFormViewLists(S_ListModifications<V_SROMemberFormView> sROMemberFormView)
        {
            return ExecuteMethod(() =>
                GetClient<SROMemberFormJournalServiceClient>().SaveSROMemberFormViewLists(this.UserContext, sROMemberFormView),
                () =>
                new SROMemberFormJournalManager(this.UserContext)
                    .SaveSROMemberFormViewLists(sROMemberFormView)
            );
        }

        /// <summary>
        /// Built locally with no service or manager call, so a gain kind is offered only if it is
        /// listed here. The three entries are general, construction with reconstruction and capital
        /// repair, and architectural design.
        /// </summary>
        internal List<DictionaryProperty> GetGainTypes()
        {
            return new List<DictionaryProperty>
            {
                new DictionaryProperty
                {
                    // Id and NullableId carry the same enum value, so a lookup bound to either
                    // property resolves to the same entry.
                    Id = (int)ReportingFormHistoryGain.All,
                    NullableId = (int)ReportingFormHistoryGain.All,
                    Value = "Общая"
                },
                new DictionaryProperty
                {
                    Id = (int)ReportingFormHistoryGain.Construction,
                    NullableId = (int)ReportingFormHistoryGain.Construction,
                    Value = "По строительству, реконструкции и кап. ремонту"
                },
                new DictionaryProperty
                {
                    Id = (int)ReportingFormHistoryGain.Design,
                    NullableId = (int)ReportingFormHistoryGain.Design,
                    Value = "По архитектурно-строительному проектированию"
                }
            }; 
        }

        /// <summary>
        /// Any of the three filters may be null, and they are forwarded in the same order to both
        /// paths.
        /// </summary>
        internal List<T_SROMemberFormRTNHistory> LoadSROMemberFormRTNHistoryByFilter(int? changeUserId, int? sROId, int? periodId)
        {
            return ExecuteMethod(() =>
                GetClient<SROMemberFormJournalServiceClient>().LoadSROMemberFormRTNHistoryByFilter(this.UserContext, changeUserId, sROId, periodId),
                () =>
                new SROMemberFormJournalManager(this.UserContext)
                    .LoadSROMemberFormRTNHistoryByFilter(changeUserId, sROId, periodId)
            );
        }

        /// <summary>
        /// Same pattern as the view save, applied to RTN history entries, and it returns the chosen
        /// path's bool.
        /// </summary>
        internal bool SaveSROMemberFormRTNHistoryLists(S_ListModifications<T_SROMemberFormRTNHistory> sROMemberFormRTNHistory)
        {
            return ExecuteMethod(() =>
                GetClient<SROMemberFormJournalServiceClient>().SaveSROMemberFormRTNHistoryLists(this.UserContext, sROMemberFormRTNHistory),
                () =>
                new SROMemberFormJournalManager(this.UserContext)
                    .SaveSROMemberFormRTNHistoryLists(sROMemberFormRTNHistory)
            );
        }

        /// <summary>
        /// Called by the history card's GetById to load an existing entry for editing.
        /// </summary>
        internal T_SROMemberFormRTNHistory GetSROMemberFormRTNHistoryById(int id)
        {
            return ExecuteMethod(() =>
               GetClient<SROMemberFormJournalServiceClient>().GetSROMemberFormRTNHistoryById(this.UserContext, id),
               () =>
               new SROMemberFormJournalManager(this.UserContext)
                   .GetSROMemberFormRTNHistoryById(id)
           );
        }

        /// <summary>
        /// Returns the saved entry, and the history card reloads its bound entity from this return
        /// value.
        /// </summary>
        internal T_SROMemberFormRTNHistory SaveSROMemberFormRTNHistoryEditCard(T_SROMemberFormRTNHistory sROMemberFormRTNHistory)
        {
            return ExecuteMethod(() =>
               GetClient<SROMemberFormJournalServiceClient>().SaveSROMemberFormRTNHistoryEditCard(this.UserContext, sROMemberFormRTNHistory),
               () =>
               new SROMemberFormJournalManager(this.UserContext)
                   .SaveSROMemberFormRTNHistoryEditCard(sROMemberFormRTNHistory)
           );
        }

        /// <summary>
        /// On the local path this dictionary comes from MainDataManager, not from the journal
        /// manager.
        /// </summary>
        internal List<DictionaryProperty> GetDZODictionary()
        {
            return ExecuteMethod(() =>
               GetClient<SROMemberFormJournalServiceClient>().GetDZODictionary(this.UserContext),
               () =>
               new MainDataManager(this.UserContext)
                   .GetDZODictionary()
           );  
        }

        /// <summary>
        /// The result is nullable, and on the local path the lookup is done by
        /// EntryApplicationManager.
        /// </summary>
        internal int? GetLatestPeriodId()
        {
            return ExecuteMethod(() =>
               GetClient<SROMemberFormJournalServiceClient>().GetLatestPeriodId(this.UserContext),
               () =>
               new EntryApplicationManager(this.UserContext)
                   .GetLatestPeriodId()
           );
        }

        /// <summary>
        /// Returns report data as a string for the given report type and filter parameters, and on
        /// the local path MainDataManager builds it.
        /// </summary>
        internal string GetWordReportData(int reportTypeId, FormParameterList parameters)
        {
            return ExecuteMethod(() =>
               GetClient<SROMemberFormJournalServiceClient>().GetWordReportData(this.UserContext, reportTypeId, parameters),
               () =>
               new MainDataManager(this.UserContext)
                   .GetWordReportData(reportTypeId, parameters)
           );
        }
    }
}
