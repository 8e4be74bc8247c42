namespace WCFInstance.ServiceReference.IncomingDocumentsTypesService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts.Base;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IncomingDocumentsTypesServiceClient : ClientBase<IIncomingDocumentsTypesService>, IIncomingDocumentsTypesService
    {
        public IncomingDocumentsTypesServiceClient()
        {
        }

        public IncomingDocumentsTypesServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public IncomingDocumentsTypesServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IncomingDocumentsTypesServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IncomingDocumentsTypesServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<List<T_IncomingDocumentsType>> LoadIncomingDocumentsTypeByFilter(UserContext userContext)
        {
            return base.Channel.LoadIncomingDocumentsTypeByFilter(userContext);
        }

        public ServiceResult<bool> SaveIncomingDocumentsTypeLists(UserContext userContext, List<T_IncomingDocumentsType> addedList, List<T_IncomingDocumentsType> updatedList, List<T_IncomingDocumentsType> deletedList)
        {
            return base.Channel.SaveIncomingDocumentsTypeLists(userContext, addedList, updatedList, deletedList);
        }

        public ServiceResult<List<DictionaryProperty>> GetEntryApplicationTypeDictionary(UserContext userContext)
        {
            return base.Channel.GetEntryApplicationTypeDictionary(userContext);
        }
    }
}
