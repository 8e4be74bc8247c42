/*
 * Wraps each companies operation in ExecuteMethod, passing one delegate that calls
 * CompaniesServiceClient with UserContext and one that calls CompaniesManager or MainDataManager
 * with the same arguments but no context. Most methods simply return ExecuteMethod's result. Two
 * keep instance state: the user list is loaded once and reused, and the company list is replaced
 * on every GetCompaniesLV call. That call also makes sure a company flagged IsRoute exists, by
 * saving one through SaveCompany and reading the list again.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightView;
using WCFInstance.ServiceReference.CompaniesService;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies
{
    [DataAccessService(typeof(CompaniesServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Holds the result of the latest GetCompaniesLV call and is null until that method first
        /// runs; Companies returns it without reloading.
        /// </summary>
        private List<LightCompanyView> _companies;
        /// <summary>
        /// Set by the first GetAllUsers call that gets a non-null result, then reused by later
        /// calls.
        /// </summary>
        private List<T_User> _userList;

        internal List<LightCompanyView> Companies
        {
            get { return _companies; }
        }

        internal List<DictionaryProperty> GetInsuranceTypesDictionarty()
        {
          // The local delegate here goes through MainDataManager, not CompaniesManager.
          return ExecuteMethod(() => GetClient<CompaniesServiceClient>().GetInsuranceTypesDictionarty( UserContext), () => new MainDataManager(UserContext).GetInsuranceTypes());
        }

        internal List<T_FeePeriodOperation> GetFeePeriodOperations(int sroId, int? year)
        { 
           return ExecuteMethod(() => GetClient<CompaniesServiceClient>().GetFeePeriodOperations(UserContext, sroId, year), () => new CompaniesManager(UserContext).GetFeePeriodOperations(sroId, year));
        }

        internal bool SaveFeePeriodOperations(S_ListModifications<T_FeePeriodOperation> modification)
        {
           // The modification set goes unchanged to both delegates, and the bool comes straight
           // from ExecuteMethod.
           return  ExecuteMethod(() => GetClient<CompaniesServiceClient>().SaveFeePeriodOperations(UserContext, modification), () => new CompaniesManager(UserContext).SaveFeePeriodOperations(modification));
        }

        internal bool IsUniqueCode(int id, string code)
        {
            return ExecuteMethod(() => GetClient<CompaniesServiceClient>().IsUniqueCode(UserContext, id, code), () => new CompaniesManager(UserContext).IsUniqueCode(id, code));
        }

        internal bool DeleteCompany(int id)
        {
             return ExecuteMethod(() => GetClient<CompaniesServiceClient>().DeleteCompanyById(UserContext, id), () => new CompaniesManager(UserContext).DeleteCompanyById(id));
        }

        internal List<T_User> GetAllUsers()
        {
              // Once filled, later calls skip both delegates, so users changed after the first
              // load are not seen by this instance; a null result leaves the cache empty and
              // causes another load on the next call.
              if (_userList == null)
            _userList = ExecuteMethod(() => GetClient<CompaniesServiceClient>().GetAllUsers(UserContext),()  => new CompaniesManager(UserContext).GetAllUsers());
            return _userList;
        }

        internal List<LightCompanyView> GetCompaniesLV(bool withFilials)
        {
             _companies = ExecuteMethod(() => GetClient<CompaniesServiceClient>().GetCompaniesLV(UserContext, withFilials),() =>  new MainDataManager(UserContext).GetCompaniesLV(withFilials));
            // Reseeding runs when the list is empty or no entry has IsRoute set; for example, two
            // companies with neither flagged IsRoute still lead to a new root company.
            if (_companies.Count == 0 || _companies.Where(p => p.IsRoute).Count() == 0)
            {
                // The returned company is discarded, so the list is read again below to include
                // it; if that second read still has no IsRoute entry, the list is returned as is
                // without another attempt.
                SaveCompany(new T_Company { IsRoute = true, NumberCurrentValue = 0, Code = "Корневая компания" });
                _companies =  ExecuteMethod(() => GetClient<CompaniesServiceClient>().GetCompaniesLV(UserContext, withFilials),() =>  new MainDataManager(UserContext).GetCompaniesLV(withFilials));
            }
            return _companies;
        }


        internal List<T_UserCompany> LoadUserCompanyList(int companyId)
        {
            return ExecuteMethod(() =>GetClient<CompaniesServiceClient>().LoadUserCompanyList( UserContext, companyId),() => new CompaniesManager(UserContext).LoadUserCompanyList(companyId));
        }

        internal T_Company SaveCompany(T_Company company)
        {
            // The three trailing arguments of SaveCompanySoursable are always null here, on both
            // paths.
            return ExecuteMethod(() =>GetClient<CompaniesServiceClient>().SaveCompanySoursable(UserContext, company, null, null, null),() => new CompaniesManager(UserContext).SaveCompanySoursable(company, null, null, null));
        }

        internal List<T_FeePeriod> LoadFeePeriods(int? companyId)
        {
             return ExecuteMethod(() =>GetClient<CompaniesServiceClient>().LoadFeePeriods(UserContext, companyId),() =>( new CompaniesManager(UserContext).LoadFeePeriods(companyId)));
        }

        internal List<T_FeePeriodInterval> LoadFeePeriodIntervalByFilter(int? periodId)
        {
            return ExecuteMethod(() => GetClient<CompaniesServiceClient>().LoadFeePeriodIntervalByFilter(UserContext, periodId), () => new CompaniesManager(UserContext).LoadFeePeriodIntervalByFilter(periodId));
        }

        internal bool SaveFeePeriodIntervalLists(S_ListModifications<T_FeePeriodInterval> feePeriodInterval)
        {
             return ExecuteMethod(() =>GetClient<CompaniesServiceClient>().SaveFeePeriodIntervalLists(UserContext, feePeriodInterval),() =>  new CompaniesManager(UserContext).SaveFeePeriodIntervalLists(feePeriodInterval));
        }

        internal T_Company GetCompanyById(int id)
        {
             return ExecuteMethod(() =>GetClient<CompaniesServiceClient>().GetCompanyById(UserContext, id),() =>  new CompaniesManager(UserContext).GetCompanyById(id));
        }

        internal List<DictionaryProperty> GetGeneralValueDictionary(int? sroId)
        {
            // A null sroId is forwarded as is, and the local path uses MainDataManager.
            return ExecuteMethod(() =>GetClient<CompaniesServiceClient>().GetGeneralValueDictionary(UserContext, sroId),() =>  new MainDataManager(UserContext).GetGeneralValueDictionary(sroId));
        }
    }
}
