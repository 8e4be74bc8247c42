/*
 * Wraps each education-program-type data operation in a pair of delegates handed to the inherited
 * ExecuteMethod. One delegate calls the matching operation on the service client, passing the
 * caller's UserContext as the first argument. The other calls the same operation on a server-side
 * manager constructed with that UserContext. Both delegates of a pair take the same arguments and
 * return the same type, so either one can supply the result.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType
{
    using System.Collections.Generic;

    using TelreDor.Common.Core.Attributes;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.UI.Core.Components;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;

    using WCFInstance.ServiceReference.EducationProgramTypeService;

    /// <summary>
    /// The attribute names the same client type that every method below requests through GetClient.
    /// </summary>
    [DataAccessService(typeof(EducationProgramTypeServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal List<DictionaryProperty> GetServicePeriodDictionary()
        {
            // Unlike the other methods, the local delegate here goes through MainDataManager
            // rather than EducationProgramTypeManager.
            return this.ExecuteMethod(() => this.GetClient<EducationProgramTypeServiceClient>().GetServicePeriodDictionary(UserContext), () => new MainDataManager(this.UserContext).GetServicePeriodDictionary());
        }
        internal List<T_EducationProgramTypeDetail> GetEducationProgramTypeDetailAll()
        {
            // Each manager is created inside its lambda, so a new one is built only when that
            // delegate is invoked.
            return this.ExecuteMethod(() => this.GetClient<EducationProgramTypeServiceClient>().GetEducationProgramTypeDetailAll(UserContext), () => new EducationProgramTypeManager(this.UserContext).GetEducationProgramTypeDetailAll());
        }
        internal List<T_EducationProgramType> LoadEducationProgramTypeByFilter(FormParameterList parameters)
        {
            return this.ExecuteMethod(() => this.GetClient<EducationProgramTypeServiceClient>().LoadEducationProgramTypeByFilter(UserContext, parameters), () => new EducationProgramTypeManager(this.UserContext).LoadEducationProgramTypeByFilter(parameters));
        }
        internal bool SaveEducationProgramTypeLists(S_ListModifications<T_EducationProgramType> educationProgramType)
        {
            // The whole modification set is passed unchanged to either delegate, and the bool that
            // ExecuteMethod yields is returned as is.
            return this.ExecuteMethod(() => this.GetClient<EducationProgramTypeServiceClient>().SaveEducationProgramTypeLists(UserContext, educationProgramType), () => new EducationProgramTypeManager(this.UserContext).SaveEducationProgramTypeLists(educationProgramType));
        }
        internal T_EducationProgramType GetEducationProgramTypeById(int id)
        {
            return this.ExecuteMethod(() => this.GetClient<EducationProgramTypeServiceClient>().GetEducationProgramTypeById(UserContext, id), () => new EducationProgramTypeManager(this.UserContext).GetEducationProgramTypeById(id));
        }
        internal T_EducationProgramType SaveEducationProgramTypeSoursable(T_EducationProgramType educationProgramType)
        {
            return this.ExecuteMethod(() => this.GetClient<EducationProgramTypeServiceClient>().SaveEducationProgramTypeSoursable(UserContext, educationProgramType), () => new EducationProgramTypeManager(this.UserContext).SaveEducationProgramTypeSoursable(educationProgramType));
        }
        internal List<T_ServiceCategory> GetServiceAll()
        {
            return this.ExecuteMethod(() => this.GetClient<EducationProgramTypeServiceClient>().GetServiceAll(UserContext), () => new EducationProgramTypeManager(this.UserContext).GetServiceAll());
        }
    }
}
