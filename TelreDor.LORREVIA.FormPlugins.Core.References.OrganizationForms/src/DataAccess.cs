/*
 * Reads and saves organization forms for the list form. Both methods give ExecuteMethod two
 * delegates. One calls OrganizationFormsServiceClient with UserContext. The other builds an
 * OrganizationFormsManager from the same UserContext and calls the matching method on it. Which
 * delegate runs is left to ExecuteMethod, so both must take the same inputs.
 */
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer;
using WCFInstance.ServiceReference.OrganizationFormsService;
using TelreDor.Common;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.OrganizationForms {
    public class DataAccess : BaseDataAccess {

/// <summary>
/// Загрузить. Организационные формы
/// </summary>
        internal List<T_OrganizationForm> LoadOrganizationFormByFilter() {
            return ExecuteMethod<List<T_OrganizationForm>>(
               () => { return GetClient<OrganizationFormsServiceClient>().LoadOrganizationFormByFilter(UserContext); },
               () => { return new OrganizationFormsManager(this.UserContext).LoadOrganizationFormByFilter(); });
        }


/// <summary>
///  Сохранить. Организационные формы
/// </summary>
        internal bool SaveOrganizationFormLists(List<T_OrganizationForm> addedList, List<T_OrganizationForm> updatedList, List<T_OrganizationForm> deletedList) {
            // The added, updated and deleted lists travel together in one call, and a single bool
            // comes back for the whole batch.
            return ExecuteMethod<bool>(
                 () => { return GetClient<OrganizationFormsServiceClient>().SaveOrganizationFormLists(UserContext, addedList, updatedList, deletedList); },
                 () => { return new OrganizationFormsManager(this.UserContext).SaveOrganizationFormLists(addedList,updatedList, deletedList); });
        }

    }
}
