namespace WCFInstance.ServiceReference.SROMemberShortJournalService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SROMemberShortJournalServiceClient : ClientBase<ISROMemberShortJournalService>, ISROMemberShortJournalService
    {
        public SROMemberShortJournalServiceClient()
        {
        }

        public SROMemberShortJournalServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public SROMemberShortJournalServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public SROMemberShortJournalServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public SROMemberShortJournalServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<List<DictionaryProperty>> GetDecisionTypes(UserContext _userContext)
        {
            return base.Channel.GetDecisionTypes(_userContext);
        }

        public ServiceResult<List<DictionaryProperty>> GetIndustrialTypes(UserContext _userContext)
        {
            return base.Channel.GetIndustrialTypes(_userContext);
        }

        public ServiceResult<List<DictionaryProperty>> GetEntryApplicationStatus(UserContext _userContext)
        {
            return base.Channel.GetEntryApplicationStatus(_userContext);
        }

        public ServiceResult<List<DictionaryProperty>> GetEntryApplicationTypes(UserContext _userContext)
        {
            return base.Channel.GetEntryApplicationTypes(_userContext);
        }

        public ServiceResult<List<DictionaryProperty>> GetActivityStatus(UserContext _userContext)
        {
            return base.Channel.GetActivityStatus(_userContext);
        }

        public ServiceResult<List<T_SROMemberForm>> LoadSROMemberFormByFilter(UserContext _userContext, List<Parameter> parameters)
        {
            return base.Channel.LoadSROMemberFormByFilter(_userContext, parameters);
        }

        public ServiceResult<bool> SaveSROMemberFormLists(UserContext _userContext, S_ListModifications<T_SROMemberForm> sROMemberForm)
        {
            return base.Channel.SaveSROMemberFormLists(_userContext, sROMemberForm);
        }

        public ServiceResult<T_SROMemberForm> GetSROMemberFormById(UserContext _userContext, int id)
        {
            return base.Channel.GetSROMemberFormById(_userContext, id);
        }

        public ServiceResult<T_SROMemberForm> SaveSROMemberFormSoursable(UserContext _userContext, T_SROMemberForm sROMemberForm)
        {
            return base.Channel.SaveSROMemberFormSoursable(_userContext, sROMemberForm);
        }

        public ServiceResult<T_SROMemberFormActivity> GetSROMemberFormActivityById(UserContext _userContext, int id)
        {
            return base.Channel.GetSROMemberFormActivityById(_userContext, id);
        }

        public ServiceResult<T_SROMemberFormActivity> SaveSROMemberFormActivityEditCard(UserContext _userContext, T_SROMemberFormActivity sROMemberFormActivity)
        {
            return base.Channel.SaveSROMemberFormActivityEditCard(_userContext, sROMemberFormActivity);
        }
    }
}
