/*
 * Each data operation for education organizations is wrapped in a pair of delegates passed to the
 * inherited ExecuteMethod. The first delegate calls EducationOrganizationsServiceClient with
 * UserContext as the first argument. The second builds a local manager from the same UserContext.
 * Which delegate runs, and how failures are handled, is decided by ExecuteMethod. Arguments go to
 * both paths unchanged, and the class keeps no state beyond the inherited UserContext.
 */
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using WCFInstance.ServiceReference.EducationOrganizationsService;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations
{
    /// <summary>
    /// The attribute names the service client type that the GetClient calls below request.
    /// </summary>
    [DataAccessService(typeof(EducationOrganizationsServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Присылает справочник типов образовательных учреждений
        /// </summary>
        internal List<DictionaryProperty> GetEducationTypeDictionary()
        {
            // The remote and local delegates must return the same type, List<DictionaryProperty>,
            // since ExecuteMethod yields one of their results.
            return ExecuteMethod<List<DictionaryProperty>>(() =>
            {
                return GetClient<EducationOrganizationsServiceClient>().GetEducationTypeDictionary(this.UserContext);
            },
            () =>
            {
                // Dictionary lookups use MainDataManager, not EducationOrganizationsManager. A new
                // manager is built on every call.
                return new MainDataManager(this.UserContext).GetEducationTypeDictionary();
            });
        }

        /// <summary>
        /// Присылает справочник городов образовательных учреждений
        /// </summary>
        internal List<string> GetEducationTypeCityDictionary()
        {
            // Cities come back as plain strings, without ids.
            return ExecuteMethod<List<string>>(() =>
            {
                return GetClient<EducationOrganizationsServiceClient>().GetEducationTypeCityDictionary(this.UserContext);
            },
            () =>
            {
                // The local path reads the same city list through MainDataManager with the
                // caller's UserContext.
                return new MainDataManager(this.UserContext).GetEducationTypeCityDictionary();
            });
        }

        /// <summary>
        /// Присылает список образовательных учреждений по фильтру
        /// </summary>
        internal List<T_EducationalOrganization> LoadEducationalOrganizationByFilter(int? educationTypeId, string city, string name, bool isEducationalCenter)
        {
            // A null educationTypeId, null city or empty name is passed through as is. How such
            // filters are applied is left to the service or manager.
            return ExecuteMethod<List<T_EducationalOrganization>>(() =>
            {
                return GetClient<EducationOrganizationsServiceClient>().LoadEducationalOrganizationByFilter(
                    this.UserContext, educationTypeId, city, name, isEducationalCenter);
            },
            () =>
            {
                // The manager gets UserContext through its constructor, so the argument list is
                // the remote one without the context.
                return new EducationOrganizationsManager(this.UserContext).LoadEducationalOrganizationByFilter(
                    educationTypeId, city, name, isEducationalCenter);
            });
        }

        /// <summary>
        /// Присылает список профессий
        /// </summary>
        internal List<T_Profession> GetProfessions(int? educationTypeId)
        {
            // A null educationTypeId is forwarded unchanged to both paths.
            return ExecuteMethod<List<T_Profession>>(() =>
            {
                return GetClient<EducationOrganizationsServiceClient>().GetProfessions(this.UserContext, educationTypeId);
            },
            () =>
            {
                return new EducationOrganizationsManager(this.UserContext).GetProfessions(educationTypeId);
            });
        }

        /// <summary>
        /// Сохраняет списки образовательных учреждений
        /// </summary>
        /// <param name="addedList">Добавленные записи</param>
        /// <param name="updatedList">Измененные записи</param>
        /// <param name="deletedList">Удаленные записи</param>
        internal bool SaveEducationalOrganizationLists(List<T_EducationalOrganization> addedList, List<T_EducationalOrganization> updatedList, List<T_EducationalOrganization> deletedList)
        {
            // All three change lists are sent in one call. The bool result comes from whichever
            // path ExecuteMethod runs.
            return ExecuteMethod<bool>(() =>
            {
                return GetClient<EducationOrganizationsServiceClient>().SaveEducationalOrganizationLists(this.UserContext, addedList, updatedList, deletedList);
            },
            () =>
            {
                // The lists are passed in the same order: added, updated, deleted.
                return new EducationOrganizationsManager(this.UserContext).SaveEducationalOrganizationLists(addedList, updatedList, deletedList);
            });
        }

        /// <summary>
        /// Присылает учебное заведение по идентификатору
        /// </summary>
        internal T_EducationalOrganization GetEducationalOrganizationById(int id)
        {
            // The id is forwarded as is. What happens when no record matches is up to the service
            // or manager.
            return ExecuteMethod<T_EducationalOrganization>(() =>
            {
                return GetClient<EducationOrganizationsServiceClient>().GetEducationalOrganizationById(this.UserContext, id);
            },
            () =>
            {
                return new EducationOrganizationsManager(this.UserContext).GetEducationalOrganizationById(id);
            });
        }

        /// <summary>
        /// Сохраняет учебное заведение 
        /// </summary>
        internal T_EducationalOrganization SaveEducationalOrganizationSoursable(T_EducationalOrganization educationalOrganization)
        {
            // The returned T_EducationalOrganization is the object produced by the chosen path,
            // not the argument passed in.
            return ExecuteMethod<T_EducationalOrganization>(() =>
            {
                return GetClient<EducationOrganizationsServiceClient>().SaveEducationalOrganizationSoursable(this.UserContext, educationalOrganization);
            },
            () =>
            {
                // The local save takes the same entity, without the context argument.
                return new EducationOrganizationsManager(this.UserContext).SaveEducationalOrganizationSoursable(educationalOrganization);
            });
        }
    }
}
