/*
 * Loads and saves insurance class programs for a company. Each method gives
 * BaseDataAccess.ExecuteMethod two lambdas with the same arguments: one calls the WCF service
 * client with UserContext, and one runs InsuranceClassProgramManager, built from UserContext,
 * locally.
 */
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using WCFInstance.ServiceReference.InsuranceClassProgramService;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.InsuranceClassProgram.InsuranceClassProgram
{
    public class DataAccess : BaseDataAccess
    {
        internal List<T_InsuranceClassProgram> LoadInsuranceClassProgramByFilter(int company)
        {
            return ExecuteMethod(
                () => GetClient<InsuranceClassProgramServiceClient>().LoadInsuranceClassProgramByFilter(UserContext, company),
                () => new InsuranceClassProgramManager(UserContext).LoadInsuranceClassProgramByFilter(company));
        }

        /// <summary>
        /// Added, updated and deleted rows go as three separate lists in one call, so a single save
        /// covers every kind of change. The bool comes back as whichever path ExecuteMethod runs
        /// returns it.
        /// </summary>
        internal bool SaveInsuranceClassProgramLists(List<T_InsuranceClassProgram> addedList, List<T_InsuranceClassProgram> updatedList, List<T_InsuranceClassProgram> deletedList)
        {
            return ExecuteMethod(
                () => GetClient<InsuranceClassProgramServiceClient>().SaveInsuranceClassProgramLists(UserContext, addedList, updatedList, deletedList),
                () => new InsuranceClassProgramManager(UserContext).SaveInsuranceClassProgramLists(addedList, updatedList, deletedList));
        }
    }
}
