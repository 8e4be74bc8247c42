namespace WCFInstance.ServiceReference.EntryApplicationJournalService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts.Base;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EntryApplicationJournalServiceClient : ClientBase<IEntryApplicationJournalService>, IEntryApplicationJournalService
    {
        public EntryApplicationJournalServiceClient()
        {
        }

        public EntryApplicationJournalServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public EntryApplicationJournalServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public EntryApplicationJournalServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public EntryApplicationJournalServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<bool> DeleteEntryApplications(UserContext userContext, List<int> deletedList)
        {
            return base.Channel.DeleteEntryApplications(userContext, deletedList);
        }

        public ServiceResult<List<T_EntryApplication>> LoadEntryApplicationByFilter(UserContext _userContext, List<Parameter> parameters)
        {
            return base.Channel.LoadEntryApplicationByFilter(_userContext, parameters);
        }

        public ServiceResult<List<DictionaryProperty>> GetEntryApplicationStatusDictionary(UserContext userContext)
        {
            return base.Channel.GetEntryApplicationStatusDictionary(userContext);
        }

        public ServiceResult<List<DictionaryProperty>> GetEntryApplicationTypeDictionary(UserContext userContext)
        {
            return base.Channel.GetEntryApplicationTypeDictionary(userContext);
        }
    }
}
