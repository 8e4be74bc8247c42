/*
 * Exposes data operations for entity recommendations, SRO member form recommendations,
 * stereotypes, mail sending and member lookup to the form plugin. Each method hands two delegates
 * to the inherited ExecuteMethod: one calls the EntityRecommendationServiceClient obtained through
 * GetClient, the other calls a manager constructed in-process with the same UserContext. Both
 * delegates get the same arguments and return the same type, so the caller sees the same kind of
 * result whichever one ExecuteMethod runs. No state is kept here beyond what BaseDataAccess
 * supplies.
 */
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.EntityRecommendationService;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation
{
    /// <summary>
    /// The attribute names the same client type that every method below requests through GetClient.
    /// </summary>
    [DataAccessService(typeof(EntityRecommendationServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal List<T_EntityRecommendation> LoadEntityRecommendationByFilter(FormParameterList parameters)
        {
            // The client call takes a List<Parameter>, so the FormParameterList is cast first,
            // while the manager path takes the FormParameterList unchanged.
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().LoadEntityRecommendationByFilter(UserContext, (List<Parameter>)parameters),
                () => new EntityRecommendationManager(UserContext).LoadEntityRecommendationByFilter(parameters));
        }

        /// <summary>
        /// The modification set goes unchanged to both paths, and the bool that the chosen path
        /// returns is passed straight back.
        /// </summary>
        internal bool SaveEntityRecommendationLists(S_ListModifications<T_EntityRecommendation> entityRecommendation)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().SaveEntityRecommendationLists(UserContext, entityRecommendation),
                () => new EntityRecommendationManager(UserContext).SaveEntityRecommendationLists(entityRecommendation));
        }

        internal List<T_SYS_EntityStereotype> GetEntityStereotypeList()
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().GetEntityStereotypeList(UserContext),
                () => new EntityRecommendationManager(UserContext).GetEntityStereotypeList());
        }

        internal List<T_SROMemberFormEntityRecommendation> LoadSROMemberFormEntityRecommendationByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().LoadSROMemberFormEntityRecommendationByFilter(UserContext, (List<Parameter>)parameters),
                () => new SROMemberFormEntityRecommendationManager(UserContext).LoadSROMemberFormEntityRecommendationByFilter(parameters));
        }

        internal bool SaveSROMemberFormEntityRecommendationLists(S_ListModifications<T_SROMemberFormEntityRecommendation> sROMemberFormEntityRecommendation)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().SaveSROMemberFormEntityRecommendationLists(UserContext, sROMemberFormEntityRecommendation),
                () => new SROMemberFormEntityRecommendationManager(UserContext).SaveSROMemberFormEntityRecommendationLists(sROMemberFormEntityRecommendation));
        }

        /// <summary>
        /// The result is a T_EntityRecommendation list, yet the in-process path uses
        /// SROMemberFormEntityRecommendationManager rather than EntityRecommendationManager.
        /// </summary>
        internal List<T_EntityRecommendation> GetEntityRecommendationsByEntityTypeIds(List<int> entityTypeIds)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().GetEntityRecommendationsByEntityTypeIds(UserContext, entityTypeIds),
                () => new SROMemberFormEntityRecommendationManager(UserContext).GetEntityRecommendationsByEntityTypeIds(entityTypeIds));
        }

        /// <summary>
        /// Row ids and recipients go unchanged to both paths, and only the additional parameters
        /// are cast for the client; the result comes back as a V_MailInfo.
        /// </summary>
        internal V_MailInfo SendRecommendations(List<int> rowIds, List<string> recipients, FormParameterList additionalParameters)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().SendRecommendations(UserContext, rowIds, recipients, (List<Parameter>)additionalParameters),
                () => new SROMemberFormEntityRecommendationManager(UserContext).SendRecommendations(rowIds, recipients, additionalParameters));
        }

        /// <summary>
        /// Returns one T_SROMemberForm rather than a list, with the parameters cast the same way as
        /// in the filter loads.
        /// </summary>
        internal T_SROMemberForm FindOnlyMemberByInnOrOrganizationName(FormParameterList parameters)
        {
            return ExecuteMethod(
                () => GetClient<EntityRecommendationServiceClient>().FindOnlyMemberByInnOrOrganizationName(UserContext, (List<Parameter>)parameters),
                () => new SROMemberFormEntityRecommendationManager(UserContext).FindOnlyMemberByInnOrOrganizationName(parameters));
        }
    }
}
