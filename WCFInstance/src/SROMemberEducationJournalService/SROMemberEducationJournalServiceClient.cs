namespace WCFInstance.ServiceReference.SROMemberEducationJournalService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SROMemberEducationJournalServiceClient : ClientBase<ISROMemberEducationJournalService>, ISROMemberEducationJournalService
    {
        public SROMemberEducationJournalServiceClient()
        {
        }

        public SROMemberEducationJournalServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public SROMemberEducationJournalServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public SROMemberEducationJournalServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public SROMemberEducationJournalServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<bool> SetGroupNumber(UserContext _userContext, List<int> memberIdList, int groupNumber)
        {
            return base.Channel.SetGroupNumber(_userContext, memberIdList, groupNumber);
        }

        public ServiceResult<bool> ChangeEducationBeginDate(UserContext _userContext, List<int> memberIdList, DateTime beginDate)
        {
            return base.Channel.ChangeEducationBeginDate(_userContext, memberIdList, beginDate);
        }

        public ServiceResult<bool> ChangeEducationEndDate(UserContext _userContext, List<int> memberIdList, DateTime endDate)
        {
            return base.Channel.ChangeEducationEndDate(_userContext, memberIdList, endDate);
        }

        public ServiceResult<List<DictionaryProperty>> GetEducationTypeDictionary(UserContext _userContext)
        {
            return base.Channel.GetEducationTypeDictionary(_userContext);
        }

        public ServiceResult<List<string>> GetPositionStrings(UserContext _userContext)
        {
            return base.Channel.GetPositionStrings(_userContext);
        }

        public ServiceResult<List<DictionaryProperty>> GetGroupNumberDictionary(UserContext _userContext)
        {
            return base.Channel.GetGroupNumberDictionary(_userContext);
        }

        public ServiceResult<List<string>> GetProfessionStrings(UserContext _userContext)
        {
            return base.Channel.GetProfessionStrings(_userContext);
        }

        public ServiceResult<List<T_EducationMember>> LoadEducationMemberByFilter(UserContext _userContext, int? sROMemberForm, string profession, int? educationType, string position, int? sROMemberCategory, decimal experience, int? groupNumber, int? clusterId, int? educationalOrganizationId, DateTime? educationDateFrom, DateTime? educationDateTo, bool showEducated)
        {
            return base.Channel.LoadEducationMemberByFilter(_userContext, sROMemberForm, profession, educationType, position, sROMemberCategory, experience, groupNumber, clusterId, educationalOrganizationId, educationDateFrom, educationDateTo, showEducated);
        }

        public ServiceResult<bool> SaveEducationMemberLists(UserContext _userContext, S_ListModifications<T_EducationMember> educationMember)
        {
            return base.Channel.SaveEducationMemberLists(_userContext, educationMember);
        }

        public ServiceResult<int> GetNextGroupNumber(UserContext _userContext)
        {
            return base.Channel.GetNextGroupNumber(_userContext);
        }

        public ServiceResult<List<DictionaryProperty>> GetMemberWorkerCategoryDictionary(UserContext userContext)
        {
            return base.Channel.GetMemberWorkerCategoryDictionary(userContext);
        }
    }
}
