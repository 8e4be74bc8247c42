/*
 * Wraps four entity-recommendation calls: load by filter, save list changes, delete by ids, and
 * list entity stereotypes. Each method hands ExecuteMethod two delegates. One goes through
 * EntityRecommendationServiceClient with UserContext; the other calls a new
 * EntityRecommendationManager directly. BaseDataAccess decides which delegate runs, and the result
 * of that delegate is returned unchanged.
 */
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.EntityRecommendationService;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EntityRecommendation
{
    [DataAccessService(typeof(EntityRecommendationServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Only the service path casts the FormParameterList to List&lt;Parameter&gt;; the manager
        /// receives the original list.
        /// </summary>
        internal List<T_EntityRecommendation> LoadEntityRecommendationByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().LoadEntityRecommendationByFilter(UserContext, (List<Parameter>)parameters),
                () => new EntityRecommendationManager(UserContext).LoadEntityRecommendationByFilter(parameters));
        }

        /// <summary>
        /// All inserts, updates and deletions in S_ListModifications travel in one call. The bool
        /// comes from whichever path ran.
        /// </summary>
        internal bool SaveEntityRecommendationLists(S_ListModifications<T_EntityRecommendation> entityRecommendation)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().SaveEntityRecommendationLists(UserContext, entityRecommendation),
                () => new EntityRecommendationManager(UserContext).SaveEntityRecommendationLists(entityRecommendation));
        }

        /// <summary>
        /// Several records are deleted in one call by passing their ids as a list.
        /// </summary>
        internal bool DeleteEntityRecommendationListById(List<int> entityRecommendationIds)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().DeleteEntityRecommendationListById(UserContext, entityRecommendationIds),
                () => new EntityRecommendationManager(UserContext).DeleteEntityRecommendationListById(entityRecommendationIds));
        }

        /// <summary>
        /// Takes no arguments besides the user context.
        /// </summary>
        internal List<T_SYS_EntityStereotype> GetEntityStereotypeList()
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().GetEntityStereotypeList(UserContext),
                () => new EntityRecommendationManager(UserContext).GetEntityStereotypeList());
        }
    }
}
