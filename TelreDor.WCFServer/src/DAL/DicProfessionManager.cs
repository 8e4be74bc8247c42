/*
 * Reads and saves the whole profession list through LINQ to SQL. Each call opens its own data
 * context from CreateDataContext and disposes it before returning.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.WCFServer.DAL.Base;

using TelreDor.Common;

using System.Transactions;

using System;
using TelreDor.WCFServer;

#endregion

namespace TelreDor.WCFServer.DAL
{
    public class DicProfessionManager : BaseDataManager<T_Profession,T_Profession> 
    {
        public DicProfessionManager(UserContext userContext)
            : base(userContext)
        {
        }

        public List<T_Profession> LoadSROMemberProfessionByFilter()
        {
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {
                // No filter is applied, so every T_Profession row is loaded into memory before the
                // context closes.
                var query = flowContext.T_Profession;
                return query.ToList();
            }
        }

        public bool SaveSROMemberProfessionLists(List<T_Profession> addedList, List<T_Profession> updatedList, List<T_Profession> deletedList)
        {
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {
                flowContext.T_Profession.InsertAllOnSubmit(addedList);
                // Passing true attaches the updated entities as already modified, so the submit
                // writes them without first loading them.
                flowContext.T_Profession.AttachAll(updatedList, true);

                // Rows to delete are reloaded by Id inside this context. Skipping an empty list
                // avoids a query that could match nothing.
                if (deletedList.Count > 0)
                    flowContext.T_Profession.DeleteAllOnSubmit(flowContext.T_Profession.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(flowContext);
                return true;
            }
        }
    }
}
