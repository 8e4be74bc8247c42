/*
 * Reads and writes insurance class program rows for a company through a LINQ to SQL data context
 * that each method creates and disposes itself. Loading returns every row whose InsuranceCompanyId
 * matches; saving takes three change lists and sends them in one submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using System.Data.SqlClient;
using TelreDor.Common.Helpers;
using System.Data;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
    public class InsuranceClassProgramManager : BaseDataManager<T_InsuranceClassProgram, T_InsuranceClassProgram>
    {

        public InsuranceClassProgramManager(UserContext userContext)
            : base(userContext)
        {
        }
        
        public List<T_InsuranceClassProgram> LoadInsuranceClassProgramByFilter(int company)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                var insuranceClassList = dataContext.T_InsuranceClassProgram.AsQueryable();

                // The filter is added to the IQueryable before ToList, so it runs in SQL and only
                // the matching rows are fetched before the context is disposed.
                insuranceClassList = insuranceClassList.Where(p => p.InsuranceCompanyId == company);                

                return insuranceClassList.ToList();
            }
        }
        
		 
		public bool SaveInsuranceClassProgramLists(List<T_InsuranceClassProgram> addedList, List<T_InsuranceClassProgram> updatedList, List<T_InsuranceClassProgram> deletedList)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                dataContext.T_InsuranceClassProgram.InsertAllOnSubmit(addedList);
                // Passing true attaches each object as modified, so its current values are written
                // back even though this context never loaded it.
                dataContext.T_InsuranceClassProgram.AttachAll(updatedList, true);
                // Deleted rows are fetched again by Id rather than attached. The Contains over the
                // Id list becomes a SQL IN clause, and the guard skips that query when the list is
                // empty.
                if (deletedList.Count > 0)
                    dataContext.T_InsuranceClassProgram.DeleteAllOnSubmit(dataContext.T_InsuranceClassProgram.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                dataContext.SubmitChangesAndProcessConflicts();
                // True is returned whenever the submit does not throw.
                return true;
            }
        }
    }
}
