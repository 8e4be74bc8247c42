/*
 * Gives the bank form three data calls. Each method hands ExecuteMethod two delegates, one that
 * calls the remote bank service with the current UserContext and one that calls BanksManager
 * directly, and returns the result ExecuteMethod yields.
 */
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.BanksService;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.Banks {
    public class DataAccess : BaseDataAccess {

        internal List<T_Bank> LoadBankByFilter(string bIK, string bankFullName) {
            return ExecuteMethod(() => GetClient<BanksServiceClient>().LoadBankByFilter(UserContext, bIK, bankFullName),
                                 () => new BanksManager(UserContext).LoadBankByFilter(bIK,bankFullName));
        }

        internal bool SaveBankLists(List<T_Bank> addedList, List<T_Bank> updatedList, List<T_Bank> deletedList) {
            return ExecuteMethod(() => GetClient<BanksServiceClient>().SaveBankLists(UserContext, addedList, updatedList, deletedList),
                                 () => new BanksManager(UserContext).SaveBankLists(addedList, updatedList, deletedList));
        }

        /// <summary>
        /// The returned count is what the form shows as the number of new records loaded.
        /// </summary>
        internal int ImportBanks(List<T_Bank> banks)
        {
            return ExecuteMethod(() => GetClient<BanksServiceClient>().ImportBanks(UserContext, banks),
                                 () => new BanksManager(UserContext).ImportBanks(banks));
        }
    }
}
