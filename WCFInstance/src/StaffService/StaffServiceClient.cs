namespace WCFInstance.ServiceReference.StaffService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StaffServiceClient : ClientBase<IStaffService>, IStaffService
    {
        public StaffServiceClient()
        {
        }

        public StaffServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public StaffServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public StaffServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public StaffServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<List<T_SROMemberCategory>> LoadSROMemberCategoryByFilter(UserContext _userContext)
        {
            return base.Channel.LoadSROMemberCategoryByFilter(_userContext);
        }

        public ServiceResult<bool> SaveSROMemberCategoryLists(UserContext _userContext, List<T_SROMemberCategory> addedList, List<T_SROMemberCategory> updatedList, List<T_SROMemberCategory> deletedList)
        {
            return base.Channel.SaveSROMemberCategoryLists(_userContext, addedList, updatedList, deletedList);
        }
    }
}
