/*
 * Client-side data access for the member worker journal. Each method wraps one operation in the
 * base class's ExecuteMethod and passes two delegates. The first calls a service client with the
 * caller's UserContext, and the second runs the matching manager in-process, built with the same
 * UserContext. ExecuteMethod decides which delegate runs and returns its result. Most calls go to
 * SROMemberJurnalServiceClient, but GetWordReportData goes through UIReferenceServiceClient.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Enums;
using WCFInstance.ServiceReference.UIReferenceService;
using WCFInstance.ServiceReference.SROMemberJournalService;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberJurnal
{
    /// <summary>
    /// Ties this class to SROMemberJurnalServiceClient, though GetWordReportData still requests a
    /// different client type explicitly.
    /// </summary>
    [DataAccessService(typeof(SROMemberJurnalServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// All ten filter arguments are forwarded unchanged and in the same order to both the
        /// service and SROMemberJurnalManager, so adding a filter means changing both delegates and
        /// both receiving signatures.
        /// </summary>
        internal List<T_SROMemberWorker> LoadSROMemberWorkerByFilter(int? clusterId, int? sROMemberForm, string profession, int? educationType, string workerPosition, int? memberCategory, decimal? experience, DateTime? filterDateEndPK, bool? filterDZO, int? filterSROId)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberJurnalServiceClient>().LoadSROMemberWorkerByFilter(UserContext, clusterId, sROMemberForm, profession, educationType, workerPosition, memberCategory, experience, filterDateEndPK, filterDZO, filterSROId),
                () => new SROMemberJurnalManager(UserContext).LoadSROMemberWorkerByFilter(clusterId, sROMemberForm, profession, educationType, workerPosition, memberCategory, experience, filterDateEndPK, filterDZO, filterSROId));
        }

        /// <summary>
        /// Takes a whole S_ListModifications batch of workers and returns the bool produced by
        /// whichever path runs.
        /// </summary>
        internal bool SaveSROMemberWorkerLists(S_ListModifications<T_SROMemberWorker> sROMemberWorker)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberJurnalServiceClient>().SaveSROMemberWorkerLists(UserContext, sROMemberWorker),
                () => new SROMemberJurnalManager(UserContext).SaveSROMemberWorkerLists(sROMemberWorker));
        }

        /// <summary>
        /// Unlike the other worker operations, the in-process path here uses
        /// SROMemberEducationJournalManager rather than SROMemberJurnalManager, while the remote
        /// path still uses the journal client.
        /// </summary>
        internal bool SendToTraining(List<T_SROMemberWorker> memberWorkerlist, int educationProgramTypeId, int educationalOrganizationId, int directId, DateTime dateplan)
        {
            return ExecuteMethod(
                () => GetClient<SROMemberJurnalServiceClient>().SendToTraining(UserContext, memberWorkerlist, educationProgramTypeId, educationalOrganizationId, directId, dateplan),
                () => new SROMemberEducationJournalManager(UserContext).SendToTraining(memberWorkerlist, educationProgramTypeId, educationalOrganizationId, directId, dateplan));
        }

        /// <summary>
        /// This and the following dictionary and position getters use MainDataManager for the
        /// in-process path and take no arguments beyond UserContext.
        /// </summary>
        internal List<DictionaryProperty> GetEducationTypeDictionary()
        {
            return ExecuteMethod(
                () => GetClient<SROMemberJurnalServiceClient>().GetEducationTypeDictionary(UserContext),
                () => new MainDataManager(UserContext).GetEducationTypeDictionary());
        }

        internal List<string> GetPositionStrings()
        {
            return ExecuteMethod(
                () => GetClient<SROMemberJurnalServiceClient>().GetPositionStrings(UserContext),
                () => new MainDataManager(UserContext).GetPositionStrings());
        }

        internal List<DictionaryProperty> GetDZODictionary()
        {
            return ExecuteMethod(
                () => GetClient<SROMemberJurnalServiceClient>().GetDZODictionary(UserContext),
                () => new MainDataManager(UserContext).GetDZODictionary());
        }

        internal List<DictionaryProperty> GetMemberWorkerCategoryDictionary()
        {
            return ExecuteMethod(
                () => GetClient<SROMemberJurnalServiceClient>().GetMemberWorkerCategoryDictionary(UserContext),
                () => new MainDataManager(UserContext).GetMemberWorkerCategoryDictionary());
        }

        /// <summary>
        /// The reportType enum is cast to int on both paths, so the receivers see its numeric
        /// value. The call goes through UIReferenceServiceClient instead of the journal client
        /// named in the class attribute.
        /// </summary>
        internal string GetWordReportData(InfoPathTypes reportType, FormParameterList parameters)
        {
            return ExecuteMethod(
                () => GetClient<UIReferenceServiceClient>().GetWordReportData(UserContext, (int)reportType, parameters),
                () => new MainDataManager(UserContext).GetWordReportData((int)reportType, parameters));
        }
    }
}
