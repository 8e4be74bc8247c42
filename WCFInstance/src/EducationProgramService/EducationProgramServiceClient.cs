namespace WCFInstance.ServiceReference.EducationProgramService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EducationProgramServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.EducationProgramService.IEducationProgramService>, WCFInstance.ServiceReference.EducationProgramService.IEducationProgramService {
        
        public EducationProgramServiceClient() {
        }
        
        public EducationProgramServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EducationProgramServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationProgramServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationProgramServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramDetail>> GetProgrammDetail(TelreDor.Common.UserContext _userContext, int programmDetailId) {
            return base.Channel.GetProgrammDetail(_userContext, programmDetailId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgram>> LoadEducationProgramByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadEducationProgramByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEducationProgramLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EducationProgram> educationProgram) {
            return base.Channel.SaveEducationProgramLists(_userContext, educationProgram);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgram> GetEducationProgramById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetEducationProgramById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgram> SaveEducationProgramSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EducationProgram educationProgram) {
            return base.Channel.SaveEducationProgramSoursable(_userContext, educationProgram);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramType>> GetEducationProgramTypes(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationProgramTypes(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_EducationProgramFormNumberTwoTotalCheck> EducationProgramFormNumberTwoTotalCheck(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.EducationProgramFormNumberTwoTotalCheck(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<int> SaveEducationProgramFormNumberTwoTotal(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal total) {
            return base.Channel.SaveEducationProgramFormNumberTwoTotal(_userContext, total);
        }
        
        public TelreDor.Common.ServiceResult<int> SaveEducationProgramFormNumberTwoLocal(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal local) {
            return base.Channel.SaveEducationProgramFormNumberTwoLocal(_userContext, local);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_EducationProgramFormNumberTwoTotalJournal>> LoadEducationProgramFormNumberTwoTotalJournalByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadEducationProgramFormNumberTwoTotalJournalByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_EducationProgramFormNumberTwoTotalJournal> GetEducationProgramFormNumberTwoTotalJournalById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetEducationProgramFormNumberTwoTotalJournalById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal>> LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEducationProgramFormNumberTwoTotalShortJournalLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal> educationProgramFormNumberTwoTotal) {
            return base.Channel.SaveEducationProgramFormNumberTwoTotalShortJournalLists(_userContext, educationProgramFormNumberTwoTotal);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal> GetEducationProgramFormNumberTwoTotalById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetEducationProgramFormNumberTwoTotalById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal> SaveEducationProgramFormNumberTwoTotalSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal educationProgramFormNumberTwoTotal) {
            return base.Channel.SaveEducationProgramFormNumberTwoTotalSoursable(_userContext, educationProgramFormNumberTwoTotal);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal>> LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEducationProgramFormNumberTwoLocalShortJournalLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal> educationProgramFormNumberTwoLocal) {
            return base.Channel.SaveEducationProgramFormNumberTwoLocalShortJournalLists(_userContext, educationProgramFormNumberTwoLocal);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal> GetEducationProgramFormNumberTwoLocalById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetEducationProgramFormNumberTwoLocalById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal> SaveEducationProgramFormNumberTwoLocalSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal educationProgramFormNumberTwoLocal) {
            return base.Channel.SaveEducationProgramFormNumberTwoLocalSoursable(_userContext, educationProgramFormNumberTwoLocal);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal> GetLastEducationProgramFormNumberTwoTotalByMemberId(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetLastEducationProgramFormNumberTwoTotalByMemberId(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal> GetLastEducationProgramFormNumberTwoLocalByMemberId(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetLastEducationProgramFormNumberTwoLocalByMemberId(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> EducationProgramDatePeriods(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.EducationProgramDatePeriods(userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_EducationProgramSROMemberForm>> LoadEducationProgramSROMemberFormByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadEducationProgramSROMemberFormByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_EducationProgramSROMemberFormStudent>> LoadEducationProgramSROMemberFormStudentByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadEducationProgramSROMemberFormStudentByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetEducationProgramPrintDogovorNumberById(TelreDor.Common.UserContext userContext, int educationProgramId) {
            return base.Channel.GetEducationProgramPrintDogovorNumberById(userContext, educationProgramId);
        }
        
        public TelreDor.Common.ServiceResult<string> GetWordReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetWordReportData(userContext, reportTypeId, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramSROMemberFormNotificationPrintHistory>> GetEducationProgramSROMemberFormNotificationPrintNumbers(TelreDor.Common.UserContext userContext, int educationProgramId, System.Collections.Generic.List<int> sroMemberFormIds) {
            return base.Channel.GetEducationProgramSROMemberFormNotificationPrintNumbers(userContext, educationProgramId, sroMemberFormIds);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEducationProgramSROMemberFormNotificationHistory(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EducationProgramSROMemberFormNotificationPrintHistory> histories) {
            return base.Channel.SaveEducationProgramSROMemberFormNotificationHistory(userContext, histories);
        }
    }
}
