/*
 * Data calls for the compensation fund forms. Each call goes through ExecuteMethod with a
 * service-client delegate and an in-process CompanyCompensationFundExpenseManager delegate that
 * share the current UserContext. The management form uses LoadCompensationFund for its summary
 * fields and the two list loaders for its grids. It calls the list save when its expense table is
 * saved, then reloads the summary. No state is kept between calls.
 */
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFCFEService = WCFInstance.ServiceReference.CompanyCompensationFundExpenseService;

namespace TelreDor.BRATENIA.FormPlugins.CompensationFund.CompanyCompensationFundExpense
{
    /// <summary>
    /// Names the same client type that every GetClient call in this class requests.
    /// </summary>
    [DataAccessService(typeof(WCFCFEService.CompanyCompensationFundExpenseServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Загружает признак наличия компенсационного фонда и его фактический размер для контрагента
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public V_CompensationFund LoadCompensationFund(int companyId)
        {
            // companyId is the SRO chosen on the management form, which avoids this call in
            // RefreshView and the lookup handler while no SRO is chosen.
            return ExecuteMethod(
                () => GetClient<WCFCFEService.CompanyCompensationFundExpenseServiceClient>().
                    LoadCompensationFund(UserContext, companyId),
                () => new CompanyCompensationFundExpenseManager(UserContext).LoadCompensationFund(companyId));
        }

        /// <summary>
        /// Сохраняет последние внесения в компенсационный фонд начислений
        /// </summary>
        /// <param name="companyCompensationFundExpense"></param>
        /// <returns></returns>
        public bool SaveCompanyCompensationFundExpenseList(
            S_ListModifications<T_CompanyCompensationFundExpense> companyCompensationFundExpense)
        {
            // Takes all grid additions, edits and deletions as one S_ListModifications set, so
            // they reach the service in a single call; returns the boolean from the path that ran.
            return ExecuteMethod(() => GetClient<WCFCFEService.CompanyCompensationFundExpenseServiceClient>().
                    SaveCompanyCompensationFundExpenseList(UserContext, companyCompensationFundExpense),
                () => new CompanyCompensationFundExpenseManager(UserContext).SaveCompanyCompensationFundExpenseList(companyCompensationFundExpense));
        }

        /// <summary>
        /// Возвращает список последние внесения в компенсационный фонд начислений
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public List<T_CompanyCompensationFundExpense> LoadCompanyCompensationFundExpense(int companyId)
        {
            // Expense rows for one SRO, bound to the management form's expense grid.
            return ExecuteMethod(
                () => GetClient<WCFCFEService.CompanyCompensationFundExpenseServiceClient>().
                    LoadCompanyCompensationFundExpense(UserContext, companyId),
                () => new CompanyCompensationFundExpenseManager(UserContext).LoadCompanyCompensationFundExpense(companyId));
        }

        /// <summary>
        /// Загружает список неоплаченных взносов членов СРО
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="sroMemberName"></param>
        /// <param name="directorName"></param>
        /// <param name="inn"></param>
        /// <returns></returns>
        public List<V_SROMemberUnpaidFee> LoadSROMemberUnpaidFee(int companyId, string sroMemberName, string directorName, string inn)
        {
            // The three text filters arrive exactly as typed in the management form's filter
            // boxes, so blank boxes send empty strings.
            return ExecuteMethod(
                () => GetClient<WCFCFEService.CompanyCompensationFundExpenseServiceClient>().
                    LoadSROMemberUnpaidFee(UserContext, companyId, sroMemberName, directorName, inn),
                () => new CompanyCompensationFundExpenseManager(UserContext).LoadSROMemberUnpaidFee(companyId, sroMemberName, directorName, inn));
        }
    }
}
