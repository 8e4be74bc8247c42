namespace WCFInstance.ServiceReference.SROMeetingService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SROMeetingServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.SROMeetingService.ISROMeetingService>, WCFInstance.ServiceReference.SROMeetingService.ISROMeetingService {
        
        public SROMeetingServiceClient() {
        }
        
        public SROMeetingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SROMeetingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMeetingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMeetingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PresidiumMeetingUser>> GetMeetingUserBySROId(TelreDor.Common.UserContext _userContext, int sroId) {
            return base.Channel.GetMeetingUserBySROId(_userContext, sroId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplication> GetMeetengMemberEntryApplicationById(TelreDor.Common.UserContext _userContext, int entryId) {
            return base.Channel.GetMeetengMemberEntryApplicationById(_userContext, entryId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceCategory>> GetServiceCategoryList(TelreDor.Common.UserContext _userContext, System.Nullable<int> companyId, System.Nullable<int> periodId) {
            return base.Channel.GetServiceCategoryList(_userContext, companyId, periodId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationService>> GetEntryApplicationServices(TelreDor.Common.UserContext _userContext, int entryApplicationId, int companyId) {
            return base.Channel.GetEntryApplicationServices(_userContext, entryApplicationId, companyId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetMeetingStatusDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetMeetingStatusDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PresidiumMeeting>> LoadPresidiumMeetingByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate, System.Nullable<int> sroId, string sroMemberName, string inn, System.Nullable<int> meetingStatusId) {
            return base.Channel.LoadPresidiumMeetingByFilter(_userContext, beginDate, endDate, sroId, sroMemberName, inn, meetingStatusId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SavePresidiumMeetingLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_PresidiumMeeting> presidiumMeeting) {
            return base.Channel.SavePresidiumMeetingLists(_userContext, presidiumMeeting);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_PresidiumMeeting> GetPresidiumMeetingById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetPresidiumMeetingById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_PresidiumMeeting> SavePresidiumMeetingSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_PresidiumMeeting presidiumMeeting) {
            return base.Channel.SavePresidiumMeetingSoursable(_userContext, presidiumMeeting);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_User>> GetUsers(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetUsers(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberEntryApplication>> GetEntryApplications(TelreDor.Common.UserContext _userContext, System.Nullable<int> sroMemberId, bool approved) {
            return base.Channel.GetEntryApplications(_userContext, sroMemberId, approved);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplication> GetEntryApplicationById(TelreDor.Common.UserContext _userContext, int Id, bool approved) {
            return base.Channel.GetEntryApplicationById(_userContext, Id, approved);
        }
        
        public TelreDor.Common.ServiceResult<int> GetNextMeetingNumber(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetNextMeetingNumber(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_PresidiumMeetingMember> GetPresidiumMeetingMemberById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetPresidiumMeetingMemberById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_PresidiumMeetingMember> SavePresidiumMeetingMemberSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_PresidiumMeetingMember presidiumMeetingMember) {
            return base.Channel.SavePresidiumMeetingMemberSoursable(_userContext, presidiumMeetingMember);
        }
        
        public TelreDor.Common.ServiceResult<string> GetInfoPathReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetInfoPathReportData(userContext, reportTypeId, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetGeneralValueDictionary(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId) {
            return base.Channel.GetGeneralValueDictionary(userContext, sroId);
        }
    }
}
