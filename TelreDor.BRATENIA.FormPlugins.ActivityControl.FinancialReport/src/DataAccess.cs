/*
 * Fetches financial report data (the fee type dictionary and filtered operation balances) through
 * one shared pattern. Each method gives ExecuteMethod two delegates that return the same type: one
 * calls the FinancialReportServiceClient with the current UserContext, and the other calls a
 * server-side manager built from that same context. The choice between them is left to the base
 * class.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.FinancialReportService;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.FinancialReport
{
    [DataAccessService(typeof(FinancialReportServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal List<DictionaryProperty> GetFeeTypeDictionary()
        {
            return ExecuteMethod(
                () =>
                {
                    return GetClient<FinancialReportServiceClient>().GetFeeTypeDictionary(UserContext);
                },
                () =>
                {
                    // A new manager is created on every call, so this class keeps no manager
                    // between requests.
                    var manager = new MainDataManager (UserContext);
                    return manager.GetFeeTypeDictionary();
                });
        }
        
        internal List<V_OperationBalance> LoadOperationBalanceByFilter(
          int? sROMemberFormId,
          int? sROId,
          DateTime? dateFrom,
          DateTime? dateTo,
          int? feeTypeId,
          int? feePeriodTypeId
            )
        {
            return ExecuteMethod(
                () =>
                {
                    return GetClient<FinancialReportServiceClient>().LoadOperationBalanceByFilter(UserContext, sROMemberFormId, sROId, dateFrom, dateTo, feeTypeId, feePeriodTypeId);
                },
                () =>
                {
                    var manager = new SROMemberManager(UserContext);
                    // All six filters reach both paths in the same order and unchanged, so a null
                    // filter gets to the service and the manager alike.
                    return manager.GetSROMemberFormOperationBalance(sROMemberFormId, sROId, dateFrom, dateTo, feeTypeId, feePeriodTypeId);
                });
        }
    }
}
