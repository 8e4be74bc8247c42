/*
 * Loads statistics data for the activity-control forms, with each method returning one typed list
 * or value. Every method passes two delegates to the inherited ExecuteMethod. The first calls the
 * StatisticsServiceClient proxy with UserContext as its first argument. The second builds a
 * server-side DAL manager from UserContext and calls the method of the same name in-process.
 * ExecuteMethod decides which delegate runs and how failures are handled. The class keeps no state
 * of its own beyond what it reads from the base: UserContext and the client returned by GetClient.
 */
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.StatisticsService;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    /// <summary>
    /// The attribute names the same client type that every method below requests through
    /// GetClient&lt;StatisticsServiceClient&gt;.
    /// </summary>
    [DataAccessService(typeof(StatisticsServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// The filter values arrive as a FormParameterList and are handed unchanged to both the
        /// service call and the StatisticsManager call.
        /// </summary>
        internal List<V_MemberEntryServiceDifference> LoadMemberEntryServiceDifferenceByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().LoadMemberEntryServiceDifferenceByFilter(UserContext, parameters);
            }, delegate
            {
                return new TelreDor.WCFServer.DAL.StatisticsManager(UserContext).LoadMemberEntryServiceDifferenceByFilter(parameters);
            });
        }

        /// <summary>
        /// The three filters (a nullable sROId, organization and iNN) are forwarded exactly as
        /// given, so a null sROId reaches both the service and StatisticsManager as null.
        /// </summary>
        internal List<V_CategoryAddedServiceCount> LoadCategoryAddedServiceCountByFilter(int? sROId, string organization, string iNN)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().LoadCategoryAddedServiceCountByFilter(UserContext, sROId, organization, iNN);
            }, delegate
            {
                return new TelreDor.WCFServer.DAL.StatisticsManager(UserContext).LoadCategoryAddedServiceCountByFilter(sROId, organization, iNN);
            });
        }

        /// <summary>
        /// Takes the same three filters as LoadCategoryAddedServiceCountByFilter and forwards them
        /// in the same order to both delegates.
        /// </summary>
        internal List<V_MemberEntryServiceCount> LoadMemberEntryServiceCountByFilter(int? sROId, string organization, string iNN)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().LoadMemberEntryServiceCountByFilter(UserContext, sROId, organization, iNN);
            }, delegate
            {
                return new TelreDor.WCFServer.DAL.StatisticsManager(UserContext).LoadMemberEntryServiceCountByFilter(sROId, organization, iNN);
            });
        }

        internal List<V_DimensionGainPercent> LoadDimensionGainPercentByFilter(int? sROId, string organization, string iNN)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().LoadDimensionGainPercentByFilter(UserContext, sROId, organization, iNN);
            }, delegate 
            {
                return new TelreDor.WCFServer.DAL.StatisticsManager(UserContext).LoadDimensionGainPercentByFilter(sROId, organization, iNN);
            });
        }

        /// <summary>
        /// Follows the FormParameterList pattern: the service delegate receives UserContext plus
        /// the parameters, while the in-process delegate gives UserContext to the StatisticsManager
        /// constructor instead.
        /// </summary>
        internal List<V_MemberFeeDifference> LoadMemberFeeDifferenceByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().LoadMemberFeeDifferenceByFilter(UserContext, parameters);
            }, delegate
            {
                return new TelreDor.WCFServer.DAL.StatisticsManager(UserContext).LoadMemberFeeDifferenceByFilter(parameters);
            });

        }

        internal List<V_StatisticsGainInfo> LoadStatisticsGainInfoByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().LoadStatisticsGainInfoByFilter(UserContext, parameters);
            }, delegate
            {
                return new TelreDor.WCFServer.DAL.StatisticsManager(UserContext).LoadStatisticsGainInfoByFilter(parameters);
            });

        }

        /// <summary>
        /// Unlike the Load methods, the in-process delegate here uses MainDataManager rather than
        /// StatisticsManager, while the remote delegate still goes through the statistics service
        /// client.
        /// </summary>
        internal List<DictionaryProperty> GetSROMemberCategory(int? sroId)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().GetSROMemberCategory(UserContext, sroId);
            }, delegate
            {
                return new TelreDor.WCFServer.DAL.MainDataManager(UserContext).GetSROMemberCategory(sroId);
            });
        }

        /// <summary>
        /// Written with lambdas instead of anonymous delegates, but the pattern is the same. The
        /// in-process branch asks EntryApplicationManager, and the int? return type keeps null as a
        /// possible result.
        /// </summary>
        internal int? GetLatestPeriodId()
        {
            return ExecuteMethod(() => GetClient<StatisticsServiceClient>().GetLatestPeriodId(UserContext), () => new TelreDor.WCFServer.DAL.EntryApplicationManager(UserContext).GetLatestPeriodId());
        }
        
        /// <summary>
        /// Has the same shape as the other FormParameterList loads: the service call is the first
        /// argument to ExecuteMethod, and the StatisticsManager call is the second.
        /// </summary>
        internal List<V_FinancialDiscipleOrganization> LoadFinancialDiscipleOrganizationByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(delegate
            {
                return this.GetClient<StatisticsServiceClient>().LoadFinancialDiscipleOrganizationByFilter(UserContext, parameters);
            }, delegate
            {
                return new TelreDor.WCFServer.DAL.StatisticsManager(UserContext).LoadFinancialDiscipleOrganizationByFilter(parameters);
            });
        }
    }
}
