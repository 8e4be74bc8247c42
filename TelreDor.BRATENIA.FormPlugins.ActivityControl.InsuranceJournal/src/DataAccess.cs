/*
 * Gives the insurance journal form its data calls. Each method hands ExecuteMethod two delegates
 * with the same arguments. One calls InsuranceJournalServiceClient with UserContext first; the
 * other calls a manager constructed with UserContext. ExecuteMethod decides which runs and returns
 * that result. The two dictionary lookups use MainDataManager, while the journal load and save use
 * InsuranceJournalManager.
 */
using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.InsuranceJournalService;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal
{
	/// <summary>
	/// Контроллер данных.
	/// </summary>
	[DataAccessService(typeof(InsuranceJournalServiceClient))]
	public class DataAccess : BaseDataAccess
	{
        internal List<DictionaryProperty> GetInsuranceTypes()
        {
            return ExecuteMethod(
                () => GetClient<InsuranceJournalServiceClient>().GetInsuranceTypes(UserContext),
                () => new MainDataManager(UserContext).GetInsuranceTypes()
            );
        }

        /// <summary>
        /// All thirteen filter values reach both delegates in the same order; how null or false
        /// values narrow the result is left to the service and the manager.
        /// </summary>
        internal List<V_SROMemberInsurance> LoadSROMemberInsuranceByFilter(int? insuranceCompanyId,
            int? organizationId, int? sroId, string directorName, string representativeName, string iNN,
            string insuranceNumber, int? regionId, int? insuranceTypeId, bool isOnlyErrorInsuranceAmount,
            bool? filterDZO, DateTime? filterStartDate, DateTime? filterEndDate)
        {
            return ExecuteMethod(
                () => GetClient<InsuranceJournalServiceClient>()
                    .LoadSROMemberInsuranceByFilter(UserContext, insuranceCompanyId, organizationId,
                    sroId, directorName, representativeName, iNN, insuranceNumber, regionId,
                    insuranceTypeId, isOnlyErrorInsuranceAmount, filterDZO, filterStartDate, filterEndDate),

                () => new InsuranceJournalManager(UserContext)
                    .LoadSROMemberInsuranceByFilter(insuranceCompanyId, organizationId, sroId,
                        directorName, representativeName, iNN, insuranceNumber, regionId, insuranceTypeId, 
                        isOnlyErrorInsuranceAmount, filterDZO, filterStartDate, filterEndDate)
            );
        }
        
        /// <summary>
        /// The S_ListModifications object is passed whole to either side; the bool is whatever the
        /// delegate chosen by ExecuteMethod reports.
        /// </summary>
        internal bool SaveSROMemberInsuranceLists(S_ListModifications<V_SROMemberInsurance> sROMemberInsurance)
        {
            return ExecuteMethod(
                () => GetClient<InsuranceJournalServiceClient>()
                    .SaveSROMemberInsuranceLists(UserContext, sROMemberInsurance),

                () => new InsuranceJournalManager(UserContext)
                    .SaveSROMemberInsuranceLists(sROMemberInsurance)
            );
        }

        /// <summary>
        /// Same shape as GetInsuranceTypes, reading the DZO dictionary from MainDataManager on the
        /// local side.
        /// </summary>
        internal List<DictionaryProperty> GetDZODictionary()
        {
            return ExecuteMethod(
                () => GetClient<InsuranceJournalServiceClient>().GetDZODictionary(UserContext),
                () => new MainDataManager(UserContext).GetDZODictionary()
            );
        }
    }
}
