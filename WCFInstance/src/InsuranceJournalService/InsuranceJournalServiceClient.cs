namespace WCFInstance.ServiceReference.InsuranceJournalService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InsuranceJournalServiceClient : ClientBase<IInsuranceJournalService>, IInsuranceJournalService
    {
        public InsuranceJournalServiceClient()
        {
        }

        public InsuranceJournalServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public InsuranceJournalServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public InsuranceJournalServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public InsuranceJournalServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<List<DictionaryProperty>> GetInsuranceTypes(UserContext _userContext)
        {
            return base.Channel.GetInsuranceTypes(_userContext);
        }

        public ServiceResult<List<V_SROMemberInsurance>> LoadSROMemberInsuranceByFilter(UserContext _userContext, int? insuranceCompanyId, int? organizationId, int? sroId, string directorName, string representativeName, string iNN, string insuranceNumber, int? regionId, int? insuranceTypeId, bool isOnlyErrorInsuranceAmount, bool? filterDZO, DateTime? filterStartDate, DateTime? filterEndDate)
        {
            return base.Channel.LoadSROMemberInsuranceByFilter(_userContext, insuranceCompanyId, organizationId, sroId, directorName, representativeName, iNN, insuranceNumber, regionId, insuranceTypeId, isOnlyErrorInsuranceAmount, filterDZO, filterStartDate, filterEndDate);
        }

        public ServiceResult<bool> SaveSROMemberInsuranceLists(UserContext _userContext, S_ListModifications<V_SROMemberInsurance> sROMemberInsurance)
        {
            return base.Channel.SaveSROMemberInsuranceLists(_userContext, sROMemberInsurance);
        }

        public ServiceResult<List<DictionaryProperty>> GetDZODictionary(UserContext userContext)
        {
            return base.Channel.GetDZODictionary(userContext);
        }
    }
}
