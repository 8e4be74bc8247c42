namespace WCFInstance.ServiceReference.OrganizationFormsService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OrganizationFormsServiceClient : ClientBase<IOrganizationFormsService>, IOrganizationFormsService
    {
        public OrganizationFormsServiceClient()
        {
        }

        public OrganizationFormsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public OrganizationFormsServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrganizationFormsServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrganizationFormsServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<List<T_OrganizationForm>> LoadOrganizationFormByFilter(UserContext userContext)
        {
            return base.Channel.LoadOrganizationFormByFilter(userContext);
        }

        public ServiceResult<bool> SaveOrganizationFormLists(UserContext userContext, List<T_OrganizationForm> addedList, List<T_OrganizationForm> updatedList, List<T_OrganizationForm> deletedList)
        {
            return base.Channel.SaveOrganizationFormLists(userContext, addedList, updatedList, deletedList);
        }
    }
}
