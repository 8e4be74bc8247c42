/*
 * Data access for the short SRO member journal. Each method wraps one operation in ExecuteMethod
 * with two delegates: one calls SROMemberShortJournalServiceClient with UserContext, and the other
 * runs MainDataManager or SROMemberShortJournalManager in-process. The dictionary getters supply
 * lookup lists. The other methods load, fetch by id or save T_SROMemberForm and
 * T_SROMemberFormActivity records. SROMemberFormListController uses GetActivityStatus to choose
 * the default status of a new activity.
 */
using System.Collections.Generic;

using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Attributes;
using WCFInstance.ServiceReference.SROMemberShortJournalService;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal
{
    [DataAccessService(typeof(SROMemberShortJournalServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// The list controller takes the first element of this list as the default
        /// ActivityStatusId, so the order of the returned list matters and an empty result makes
        /// adding an activity fail.
        /// </summary>
        internal List<DictionaryProperty> GetActivityStatus()
        {
            return ExecuteMethod<List<DictionaryProperty>>(
                () => GetClient<SROMemberShortJournalServiceClient>().GetActivityStatus(UserContext),
                () => new MainDataManager(UserContext).GetActivityStatus());
        }

        /// <summary>
        /// The explicit List&lt;DictionaryProperty&gt; type argument fixes ExecuteMethod's result
        /// type. The calls further down, which let the compiler infer it, follow the same pattern.
        /// </summary>
        internal List<DictionaryProperty> GetDecisionTypes()
        {
            return ExecuteMethod<List<DictionaryProperty>>(
                 () => GetClient<SROMemberShortJournalServiceClient>().GetDecisionTypes(UserContext),
                 () => new MainDataManager(UserContext).GetDecisionTypes());
        }

        internal List<DictionaryProperty> GetIndustrialTypes()
        {
            return ExecuteMethod<List<DictionaryProperty>>(
                 () => GetClient<SROMemberShortJournalServiceClient>().GetIndustrialTypes(UserContext),
                 () => new MainDataManager(UserContext).GetIndustrialTypes());
        }

        /// <summary>
        /// Both delegates return the bare status list; the extra choice is added afterwards on the
        /// client.
        /// </summary>
        internal List<DictionaryProperty> GetEntryApplicationStatus()
        {
            var res = ExecuteMethod<List<DictionaryProperty>>(
                 () => GetClient<SROMemberShortJournalServiceClient>().GetEntryApplicationStatus(UserContext),
                 () => new MainDataManager(UserContext).GetEntryApplicationStatus());
            // Prepends an entry with NullableId null and Value "Все" at index 0, so three returned
            // statuses become four with that entry first. The insert happens on each freshly
            // returned list, and a null result would make Insert throw NullReferenceException.
            res.Insert(0, new DictionaryProperty() { NullableId = null, Value = "Все" });
            return res;
        }

        /// <summary>
        /// Returns the types exactly as loaded; no "Все" entry is added here, unlike
        /// GetEntryApplicationStatus.
        /// </summary>
        internal List<DictionaryProperty> GetEntryApplicationTypes()
        {
            return ExecuteMethod<List<DictionaryProperty>>(
                 () => GetClient<SROMemberShortJournalServiceClient>().GetEntryApplicationTypes(UserContext),
                 () => new MainDataManager(UserContext).GetEntryApplicationTypes());
        }

        /// <summary>
        /// Filters travel as one FormParameterList that is passed unchanged to both paths.
        /// </summary>
        internal List<T_SROMemberForm> LoadSROMemberFormByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberShortJournalServiceClient>().LoadSROMemberFormByFilter(UserContext, parameters),
                () => new SROMemberShortJournalManager(UserContext).LoadSROMemberFormByFilter(parameters));
        }

        /// <summary>
        /// Bulk save of list changes; returns the bool from whichever path runs.
        /// </summary>
        internal bool SaveSROMemberFormLists(S_ListModifications<T_SROMemberForm> sROMemberForm)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberShortJournalServiceClient>().SaveSROMemberFormLists(UserContext, sROMemberForm),
                () => new SROMemberShortJournalManager(UserContext).SaveSROMemberFormLists(sROMemberForm));
        }

        /// <summary>
        /// Fetches one form by its integer id through the same two-path pattern.
        /// </summary>
        internal T_SROMemberForm GetSROMemberFormById(int id)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberShortJournalServiceClient>().GetSROMemberFormById(UserContext, id),
                () => new SROMemberShortJournalManager(UserContext).GetSROMemberFormById(id));
        }

        /// <summary>
        /// Unlike SaveSROMemberFormLists, this save returns a T_SROMemberForm, so callers get an
        /// object back instead of a flag.
        /// </summary>
        internal T_SROMemberForm SaveSROMemberFormSoursable(T_SROMemberForm sROMemberForm)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberShortJournalServiceClient>().SaveSROMemberFormSoursable(UserContext, sROMemberForm),
                () => new SROMemberShortJournalManager(UserContext).SaveSROMemberFormSoursable(sROMemberForm));
        }
        
        /// <summary>
        /// Activity counterpart of GetSROMemberFormById, using the same manager for the in-process
        /// path.
        /// </summary>
        internal T_SROMemberFormActivity GetSROMemberFormActivityById(int id)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberShortJournalServiceClient>().GetSROMemberFormActivityById(UserContext, id),
                () => new SROMemberShortJournalManager(UserContext).GetSROMemberFormActivityById(id));
        }

        /// <summary>
        /// Saves one activity from its edit card and returns the T_SROMemberFormActivity produced
        /// by the chosen path.
        /// </summary>
        internal T_SROMemberFormActivity SaveSROMemberFormActivityEditCard(T_SROMemberFormActivity sROMemberFormActivity)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberShortJournalServiceClient>().SaveSROMemberFormActivityEditCard(UserContext, sROMemberFormActivity),
                () => new SROMemberShortJournalManager(UserContext).SaveSROMemberFormActivityEditCard(sROMemberFormActivity));
        }
    }
}
