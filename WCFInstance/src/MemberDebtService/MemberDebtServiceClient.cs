/*
 * Offers typed calls to a remote member-debt service covering three record kinds: debts, unreliefs
 * and reliefs, each with a load-by-filter and a save-list operation. Every method forwards its
 * arguments, in the same order, to the channel that ClientBase creates for the endpoint chosen at
 * construction. The service's ServiceResult is returned with no local processing. A caller
 * normally loads with a filter, edits the rows, then sends the changes back through the matching
 * save method in an S_ListModifications wrapper.
 */
namespace WCFInstance.ServiceReference.MemberDebtService {
    
    /// <summary>
    /// Implementation of the <see cref="WCFInstance.ServiceReference.MemberDebtService.IMemberDebtService"/> service contract.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MemberDebtServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.MemberDebtService.IMemberDebtService>, WCFInstance.ServiceReference.MemberDebtService.IMemberDebtService {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDebtServiceClient"/> class.
        /// </summary>
        public MemberDebtServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDebtServiceClient"/> class.
        /// </summary>
        public MemberDebtServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDebtServiceClient"/> class.
        /// </summary>
        public MemberDebtServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDebtServiceClient"/> class.
        /// </summary>
        public MemberDebtServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDebtServiceClient"/> class.
        /// </summary>
        public MemberDebtServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDebt>> LoadMemberDebtByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sRO, string organization, string iNN, System.Nullable<System.DateTime> decisionDateFrom, System.Nullable<System.DateTime> decisionDateTo, System.Nullable<System.DateTime> feeDebtOnDate, System.Nullable<System.DateTime> includePaymentsTo, System.Nullable<int> status) {
            // All nine arguments pass through positionally. Null nullable filters and null strings
            // are sent as null. Since decisionDateFrom and decisionDateTo share one type, swapping
            // them still compiles, so the order given here must match the contract. The client
            // does nothing to check that a range's From date precedes its To date.
            return base.Channel.LoadMemberDebtByFilter(_userContext, sRO, organization, iNN, decisionDateFrom, decisionDateTo, feeDebtOnDate, includePaymentsTo, status);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberDebtLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDebt> memberDebt) {
            // The whole modification list goes out in one request, and one ServiceResult<bool>
            // answers for it. Transport failures and faults are thrown rather than returned.
            return base.Channel.SaveMemberDebtLists(_userContext, memberDebt);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDebtUnRelief>> LoadMemberDebtUnReliefByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, string organization, string iNN) {
            // The filter here is only sROId, organization and iNN, each nullable or a string and
            // each sent as given. No date arguments are taken.
            return base.Channel.LoadMemberDebtUnReliefByFilter(_userContext, sROId, organization, iNN);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberDebtUnReliefLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDebtUnRelief> memberDebtUnRelief) {
            // Sends the unrelief modifications as one request. Its element type has to match what
            // LoadMemberDebtUnReliefByFilter returned, because the list is typed to
            // V_MemberDebtUnRelief.
            return base.Channel.SaveMemberDebtUnReliefLists(_userContext, memberDebtUnRelief);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDebtRelief>> LoadMemberDebtReliefByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, string organization, string iNN) {
            // Takes the same three filter arguments as the unrelief load, passed in the same
            // order, but returns V_MemberDebtRelief rows.
            return base.Channel.LoadMemberDebtReliefByFilter(_userContext, sROId, organization, iNN);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberDebtReliefLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDebtRelief> memberDebtRelief) {
            // Sends every relief change in one call and hands back the service's
            // ServiceResult<bool> unchanged.
            return base.Channel.SaveMemberDebtReliefLists(_userContext, memberDebtRelief);
        }
    }
}
