namespace WCFInstance.ServiceReference.FinancialReportService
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
    public class FinancialReportServiceClient : ClientBase<IFinancialReportService>, IFinancialReportService
    {
        public FinancialReportServiceClient()
        {
        }

        public FinancialReportServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public FinancialReportServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public FinancialReportServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public FinancialReportServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<List<DictionaryProperty>> GetFeeTypeDictionary(UserContext _userContext)
        {
            return base.Channel.GetFeeTypeDictionary(_userContext);
        }

        public ServiceResult<List<V_OperationBalance>> LoadOperationBalanceByFilter(UserContext _userContext, int? sROMemberFormId, int? sROId, DateTime? dateFrom, DateTime? dateTo, int? feeTypeId, int? feePeriodTypeId)
        {
            return base.Channel.LoadOperationBalanceByFilter(_userContext, sROMemberFormId, sROId, dateFrom, dateTo, feeTypeId, feePeriodTypeId);
        }
    }
}
