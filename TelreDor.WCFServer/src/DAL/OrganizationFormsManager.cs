/*
 * Reads and saves organization form rows through a LINQ to SQL data context that the base manager
 * creates for each call. Loading returns every row with no filter. Saving queues inserts, attaches
 * the updated rows as modified, queues deletes matched by Id, and then submits all of them at once
 * through the shared conflict-handling helper.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using T_TypeElementContractModification = TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_OrganizationForm>;

namespace TelreDor.WCFServer.DAL
{
    public class OrganizationFormsManager : BaseDataManager<T_OrganizationForm, T_OrganizationForm>
    {
        public OrganizationFormsManager(UserContext userContext) : base(userContext)
        {
        }

        public List<T_OrganizationForm> LoadOrganizationFormByFilter()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_OrganizationForm> itemsList = dc.T_OrganizationForm;
                return itemsList.ToList();
            }
        }

        public bool SaveOrganizationFormLists(List<T_OrganizationForm> addedList, List<T_OrganizationForm> updatedList, List<T_OrganizationForm> deletedList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // All three change sets are queued on one context and sent in a single submit.
                // Deleted rows are looked up again by Id, so the objects passed in are used only
                // for their Id values, and an empty delete list skips that query.
                dc.T_OrganizationForm.InsertAllOnSubmit(addedList);

                // Then perform updates
                dc.T_OrganizationForm.AttachAll(updatedList, true);

                // Perform deletes last
                if (deletedList.Count > 0)
                    dc.T_OrganizationForm.DeleteAllOnSubmit(
                        dc.T_OrganizationForm.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                // No path returns false, so any failure during the submit can only reach the
                // caller as an exception.
                return true;
            }
        }
    }
}
