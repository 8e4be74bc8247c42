namespace WCFInstance.ServiceReference.StatisticsService {
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DataContracts;
    
    
    /// <summary>
    /// Экземпляр класса для взаимодействия с сервисом StatisticsService
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class StatisticsServiceClient : System.ServiceModel.ClientBase<IStatisticsService>, IStatisticsService {
        
        public StatisticsServiceClient() {
        }
        
        public StatisticsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public StatisticsServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatisticsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatisticsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberEntryServiceDifference>> LoadMemberEntryServiceDifferenceByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return Channel.LoadMemberEntryServiceDifferenceByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberEntryServiceDifferenceLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberEntryServiceDifference> memberEntryServiceDifference) {
            return Channel.SaveMemberEntryServiceDifferenceLists(_userContext, memberEntryServiceDifference);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_CategoryAddedServiceCount>> LoadCategoryAddedServiceCountByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, string organization, string iNN) {
            return Channel.LoadCategoryAddedServiceCountByFilter(_userContext, sROId, organization, iNN);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveCategoryAddedServiceCountLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_CategoryAddedServiceCount> categoryAddedServiceCount) {
            return Channel.SaveCategoryAddedServiceCountLists(_userContext, categoryAddedServiceCount);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberEntryServiceCount>> LoadMemberEntryServiceCountByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, string organization, string iNN) {
            return Channel.LoadMemberEntryServiceCountByFilter(_userContext, sROId, organization, iNN);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberEntryServiceCountLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberEntryServiceCount> memberEntryServiceCount) {
            return Channel.SaveMemberEntryServiceCountLists(_userContext, memberEntryServiceCount);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DimensionGainPercent>> LoadDimensionGainPercentByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, string organization, string iNN) {
            return Channel.LoadDimensionGainPercentByFilter(_userContext, sROId, organization, iNN);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveDimensionGainPercentLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_DimensionGainPercent> dimensionGainPercent) {
            return Channel.SaveDimensionGainPercentLists(_userContext, dimensionGainPercent);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberFeeDifference>> LoadMemberFeeDifferenceByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return Channel.LoadMemberFeeDifferenceByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_StatisticsGainInfo>> LoadStatisticsGainInfoByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return Channel.LoadStatisticsGainInfoByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetSROMemberCategory(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId) {
            return Channel.GetSROMemberCategory(userContext, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetLatestPeriodId(TelreDor.Common.UserContext userContext) {
            return Channel.GetLatestPeriodId(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_FinancialDiscipleOrganization>> LoadFinancialDiscipleOrganizationByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return Channel.LoadFinancialDiscipleOrganizationByFilter(_userContext, parameters);
        }
    }
}
