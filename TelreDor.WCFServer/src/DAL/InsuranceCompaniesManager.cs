/*
 * Reads and writes insurance-company rows through a LINQ to SQL context that the base manager
 * creates for each call, so no context outlives a method. Loading returns every row; saving queues
 * inserts, modified attachments and deletes from three lists, then submits them once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class InsuranceCompaniesManager : BaseDataManager<T_InsuranceCompany, T_InsuranceCompany>
    {
        public InsuranceCompaniesManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Applies no filter and returns every row; ToList runs the query before the using block
        /// disposes the context.
        /// </summary>
        public List<T_InsuranceCompany> LoadInsuranceCompanyByFilter()
        {
            using (var context = this.CreateDataContext())
            {
                var query = context.T_InsuranceCompany;
                return query.ToList();
            }
        }

        public bool SaveInsuranceCompanyLists(List<T_InsuranceCompany> addedList, List<T_InsuranceCompany> updatedList, List<T_InsuranceCompany> deletedList)
        {
            using (var context = this.CreateDataContext())
            {
                context.T_InsuranceCompany.InsertAllOnSubmit(addedList);
                // Passing true attaches the updated entities as modified, so the submit updates
                // them without reloading.
                context.T_InsuranceCompany.AttachAll(updatedList, true);
                // Rows to delete are loaded by Id rather than attached, and this guard skips that
                // query when the list is empty. All three lists must be non-null.
                if (deletedList.Count > 0)
                {
                    context.T_InsuranceCompany.DeleteAllOnSubmit(
                        context.T_InsuranceCompany
                        .Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);
                return true;
            }
        }
    }
}
