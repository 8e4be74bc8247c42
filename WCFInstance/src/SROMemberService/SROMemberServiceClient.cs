#pragma warning disable 1591

namespace WCFInstance.ServiceReference.SROMemberService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public  class SROMemberServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.SROMemberService.ISROMemberService>, WCFInstance.ServiceReference.SROMemberService.ISROMemberService {
        
        public SROMemberServiceClient() {
        }
        
        public SROMemberServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SROMemberServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMemberServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMemberServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> SendEntryApplicationToAggreeByPresidiummeetingId(TelreDor.Common.UserContext userContext, int entryApplicationId, int presidiumMeetingId) {
            return base.Channel.SendEntryApplicationToAggreeByPresidiummeetingId(userContext, entryApplicationId, presidiumMeetingId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow> GetMemberFellowByEntryApplicationId(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetMemberFellowByEntryApplicationId(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceDetail>> GetServiceDetailList(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetServiceDetailList(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceDetail>> GetServiceDetailListByCategoryAndService(TelreDor.Common.UserContext userContext, int categoryId, System.Nullable<int> serviceId) {
            return base.Channel.GetServiceDetailListByCategoryAndService(userContext, categoryId, serviceId);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<decimal>> CalculateDebtAmount(TelreDor.Common.UserContext userContext, int memberFormId, int sroId, System.Nullable<int> feeTypeId) {
            return base.Channel.CalculateDebtAmount(userContext, memberFormId, sroId, feeTypeId);
        }
        
        public TelreDor.Common.ServiceResult<bool> CheckOnUnReliefDebts(TelreDor.Common.UserContext userContext, int memberId) {
            return base.Channel.CheckOnUnReliefDebts(userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Company>> SROExcludeOut(TelreDor.Common.UserContext userContext, int memberId) {
            return base.Channel.SROExcludeOut(userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_CheckingAct> CheckingActData(TelreDor.Common.UserContext userContext, int sroId, int memberId, System.Nullable<int> periodOperationFrom, System.Nullable<int> periodOperationTo) {
            return base.Channel.CheckingActData(userContext, sroId, memberId, periodOperationFrom, periodOperationTo);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_CheckingActExtended> CheckingActExtendedData(TelreDor.Common.UserContext userContext, int sroId, int memberId, System.Nullable<int> periodOperationFrom, System.Nullable<int> periodOperationTo, System.Nullable<int> feeTypeId) {
            return base.Channel.CheckingActExtendedData(userContext, sroId, memberId, periodOperationFrom, periodOperationTo, feeTypeId);
        }
        
        public TelreDor.Common.ServiceResult<bool> EntityLinkedDocumentMigration(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Helpers.LinkedDocumentMigrationContextDataItem> migrationItems) {
            return base.Channel.EntityLinkedDocumentMigration(userContext, migrationItems);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplication> GetLastEntryApplicationByMemberId(TelreDor.Common.UserContext userContext, int id, System.Nullable<int> sroId) {
            return base.Channel.GetLastEntryApplicationByMemberId(userContext, id, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatefactpersonelResult>> CalculateFactPersonel(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplication> applications, int sroMemberFormId, int sroId) {
            return base.Channel.CalculateFactPersonel(userContext, applications, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatefactpersonelResult>> CalculateFactPersonelWithQuickly(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplication> applications, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_SROMemberWorkerFactCount> workerFactCounts, int sroMemberFormId, int sroId) {
            return base.Channel.CalculateFactPersonelWithQuickly(userContext, applications, workerFactCounts, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatefactpersonelResult>> CalculateFactPersonelByEntryApplication(TelreDor.Common.UserContext userContext, int entryApplicationId) {
            return base.Channel.CalculateFactPersonelByEntryApplication(userContext, entryApplicationId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatefactpersonelResult>> CalculateFactPersonelByEntryApplicationList(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> entryApplicationIds, int sroMemberFormId, int sroId) {
            return base.Channel.CalculateFactPersonelByEntryApplicationList(userContext, entryApplicationIds, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatefactpersonelResult>> CalculateFactPersonelByMember(TelreDor.Common.UserContext userContext, int sroMemberFormId, int sroId) {
            return base.Channel.CalculateFactPersonelByMember(userContext, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatefactpersonelResult>> CalculateFactPersonelByServices(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_ServiceCode> services, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_SROMemberWorkerFactCount> workerFactInfo, int sroMemberFormId, int sroId, int generalValueId, int periodId) {
            return base.Channel.CalculateFactPersonelByServices(userContext, services, workerFactInfo, sroMemberFormId, sroId, generalValueId, periodId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplication>> GetEntryApplicationsByMemberId(TelreDor.Common.UserContext userContext, int memberId) {
            return base.Channel.GetEntryApplicationsByMemberId(userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberWorkerCalc>> GetSROMemberWorkerCalcsFromSROMemberCategory(TelreDor.Common.UserContext userContext, int sroMemberId) {
            return base.Channel.GetSROMemberWorkerCalcsFromSROMemberCategory(userContext, sroMemberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplication>> GetEntryApplicationsByMemberINN(TelreDor.Common.UserContext userContext, string memberINN) {
            return base.Channel.GetEntryApplicationsByMemberINN(userContext, memberINN);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetLatestPeriodId(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetLatestPeriodId(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsGeneralValueRequiredForServices(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationService> services) {
            return base.Channel.IsGeneralValueRequiredForServices(userContext, services);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<int>> LastPeriodServiceCategoryIds(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId) {
            return base.Channel.LastPeriodServiceCategoryIds(userContext, sroId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberFellowList(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_MemberFellow> modificationList) {
            return base.Channel.SaveSROMemberFellowList(userContext, modificationList);
        }
        
        public TelreDor.Common.ServiceResult<int> CheckSROMemberWorkerServiceListTypes(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberWorkerService> workerServices) {
            return base.Channel.CheckSROMemberWorkerServiceListTypes(userContext, workerServices);
        }
        
        public TelreDor.Common.ServiceResult<int> GetCountOfLinkedDocumentsByGid(TelreDor.Common.UserContext userContext, System.Guid gid) {
            return base.Channel.GetCountOfLinkedDocumentsByGid(userContext, gid);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.Common.Helpers.LinkedDocumentCount>> GetCountOfLinkedDocumentsByGidString(TelreDor.Common.UserContext userContext, string rowIds) {
            return base.Channel.GetCountOfLinkedDocumentsByGidString(userContext, rowIds);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain>> GetSROMemberFormDimensionGainsWithComparsionResult(TelreDor.Common.UserContext userContext, int memberId) {
            return base.Channel.GetSROMemberFormDimensionGainsWithComparsionResult(userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_SROMemberFormView> GetSROMemberFormViewFromTB(TelreDor.Common.UserContext userContext, System.Nullable<int> memberId, string inn) {
            return base.Channel.GetSROMemberFormViewFromTB(userContext, memberId, inn);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_ServiceCode>> GetServicesFromOtherPeriod(TelreDor.Common.UserContext userContext, int sroId, int periodId, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_ServiceCode> services) {
            return base.Channel.GetServicesFromOtherPeriod(userContext, sroId, periodId, services);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationDimesionGain>> GetEntryApplicationDimesionGain(TelreDor.Common.UserContext userContext, int entryApplicationId) {
            return base.Channel.GetEntryApplicationDimesionGain(userContext, entryApplicationId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationDimesionGain>> CalcEntryApplicationDimesionGainTotal(TelreDor.Common.UserContext userContext, int sroMemberFormId) {
            return base.Channel.CalcEntryApplicationDimesionGainTotal(userContext, sroMemberFormId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationIncomingDocument>> GetEntryApplicationIncomingDocument(TelreDor.Common.UserContext userContext, int entryApplicationId, int sroId, int entryApplicationTypeId, bool isNotResident) {
            return base.Channel.GetEntryApplicationIncomingDocument(userContext, entryApplicationId, sroId, entryApplicationTypeId, isNotResident);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTableHistory(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_TablesHistory entity) {
            return base.Channel.SaveTableHistory(userContext, entity);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveHistory(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.Enums.TablesHistoryEnum tableType, int rowId, string fieldName, string fieldDesc, string oldValue, string newValue, int userId, System.DateTime date) {
            return base.Channel.SaveHistory(userContext, tableType, rowId, fieldName, fieldDesc, oldValue, newValue, userId, date);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User> GetUserById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetUserById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_OrganizationForm> GetBusinessOrganizationById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetBusinessOrganizationById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Region> GetRegionById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetRegionById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_IndustrialType> GetIndustrialTypeById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetIndustrialTypeById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberLawInfo> GetLawInfoById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetLawInfoById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetIncomingDocumentKindDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetIncomingDocumentKindDictionary(userContext);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow> GetMemberFellowById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetMemberFellowById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow> SaveMemberFellowEditCard(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_MemberFellow memberFellow) {
            return base.Channel.SaveMemberFellowEditCard(_userContext, memberFellow);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs>> LoadEntryApplicationVerificationDocsByFilter(TelreDor.Common.UserContext _userContext, string number, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> changeDateFrom, System.Nullable<int> userId, System.Nullable<System.DateTime> dateTo, System.Nullable<System.DateTime> changeDateTo, System.Nullable<int> entryApplicationId) {
            return base.Channel.LoadEntryApplicationVerificationDocsByFilter(_userContext, number, dateFrom, changeDateFrom, userId, dateTo, changeDateTo, entryApplicationId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEntryApplicationVerificationDocsLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs> entryApplicationVerificationDocs) {
            return base.Channel.SaveEntryApplicationVerificationDocsLists(_userContext, entryApplicationVerificationDocs);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs> GetEntryApplicationVerificationDocsById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetEntryApplicationVerificationDocsById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs> SaveEntryApplicationVerificationDocsSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs entryApplicationVerificationDocs) {
            return base.Channel.SaveEntryApplicationVerificationDocsSoursable(_userContext, entryApplicationVerificationDocs);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplication> GetEntryApplication(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetEntryApplication(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetIncomingDocuments(TelreDor.Common.UserContext userContext, int entryApplicationId, bool isRequired) {
            return base.Channel.GetIncomingDocuments(userContext, entryApplicationId, isRequired);
        }
        
        public TelreDor.Common.ServiceResult<bool> IncomingDocumentIsRequired(TelreDor.Common.UserContext userContext, int entryApplicationIncomingDocumentId) {
            return base.Channel.IncomingDocumentIsRequired(userContext, entryApplicationIncomingDocumentId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs> GetEntryApplicationVerificationDocsByEntryApplicationId(TelreDor.Common.UserContext userContext, int entryApplicationId) {
            return base.Channel.GetEntryApplicationVerificationDocsByEntryApplicationId(userContext, entryApplicationId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocsHistory>> LoadEntryApplicationVerificationDocsHistoryByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadEntryApplicationVerificationDocsHistoryByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveEntryApplicationVerificationDocsHistoryLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocsHistory> entryApplicationVerificationDocsHistory) {
            return base.Channel.SaveEntryApplicationVerificationDocsHistoryLists(_userContext, entryApplicationVerificationDocsHistory);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationService>> GetEntryApplicationServicesByTypeId(TelreDor.Common.UserContext userContext, int entryApplicationId, System.Nullable<int> typeId) {
            return base.Channel.GetEntryApplicationServicesByTypeId(userContext, entryApplicationId, typeId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow>> LazyLoadMemberFellowList(TelreDor.Common.UserContext userContext, int memberFormId) {
            return base.Channel.LazyLoadMemberFellowList(userContext, memberFormId);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory> GetMemberFellowDocumentHistoryById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetMemberFellowDocumentHistoryById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory> SaveMemberFellowDocumentHistorySoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory memberFellowDocumentHistory) {
            return base.Channel.SaveMemberFellowDocumentHistorySoursable(_userContext, memberFellowDocumentHistory);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs> GetEntryApplicationVerificationDocsHistById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetEntryApplicationVerificationDocsHistById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs> SaveEntryApplicationVerificationDocsHistSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs entryApplicationVerificationDocs) {
            return base.Channel.SaveEntryApplicationVerificationDocsHistSoursable(_userContext, entryApplicationVerificationDocs);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveDocumentBindings(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_DocumentBindingModification modifications) {
            return base.Channel.SaveDocumentBindings(userContext, modifications);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocsHistory> CreateEntryApplicationVerificationDocsHistory(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return base.Channel.CreateEntryApplicationVerificationDocsHistory(userContext, parameterList);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<object>> GetLookupItems(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum lookUpEnum, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return base.Channel.GetLookupItems(userContext, lookUpEnum, parameterList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationTypeDictionary(_userContext);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorker> GetSROMemberWorkerById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberWorkerById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorker> SaveSROMemberWorkerSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberWorker sROMemberWorker) {
            return base.Channel.SaveSROMemberWorkerSoursable(_userContext, sROMemberWorker);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation> GetSROMemberWorkerEducationById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberWorkerEducationById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation> SaveSROMemberWorkerEducationEditCard(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation sROMemberWorkerEducation) {
            return base.Channel.SaveSROMemberWorkerEducationEditCard(_userContext, sROMemberWorkerEducation);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorkerTraining> GetSROMemberWorkerTrainingById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberWorkerTrainingById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetRecomendationTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetRecomendationTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorkerTraining> SaveSROMemberWorkerTrainingEditCard(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberWorkerTraining sROMemberWorkerTraining) {
            return base.Channel.SaveSROMemberWorkerTrainingEditCard(_userContext, sROMemberWorkerTraining);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetSRODictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetSRODictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormMTB> GetSROMemberFormMTBById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberFormMTBById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<int> GetNextIdentity(TelreDor.Common.UserContext userContext, string settingName) {
            return base.Channel.GetNextIdentity(userContext, settingName);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetRegionDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetRegionDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryPropertyChild>> GetCityDictionary(TelreDor.Common.UserContext _userContext, System.Nullable<int> regionId) {
            return base.Channel.GetCityDictionary(_userContext, regionId);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject> GetSROMemberFormDeveloperObjectById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberFormDeveloperObjectById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject> SaveSROMemberFormDeveloperObjectSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject sROMemberFormDeveloperObject) {
            return base.Channel.SaveSROMemberFormDeveloperObjectSoursable(_userContext, sROMemberFormDeveloperObject);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_OperationGroup> GetOperationGroupById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetOperationGroupById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_OperationGroup> SaveOperationGroupSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.V_OperationGroup operationGroup) {
            return base.Channel.SaveOperationGroupSoursable(_userContext, operationGroup);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_SROMemberCourtCase> GetSROMemberCourtCase(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberCourtCase(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormOperation> GetSROMemberFormOperationById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberFormOperationById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<bool> SendEntryApplicationToAggree(TelreDor.Common.UserContext userContext, int entryApplicationId) {
            return base.Channel.SendEntryApplicationToAggree(userContext, entryApplicationId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormOperation> SaveSROMemberFormOperationEditCard(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberFormOperation sROMemberFormOperation) {
            return base.Channel.SaveSROMemberFormOperationEditCard(_userContext, sROMemberFormOperation);
        }

        public TelreDor.Common.ServiceResult<string> GetInfoPathReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetInfoPathReportData(userContext, reportTypeId, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsMemberFellow(TelreDor.Common.UserContext userContext, int sroMemberId, int companyId) {
            return base.Channel.IsMemberFellow(userContext, sroMemberId, companyId);
        }
        
        public TelreDor.Common.ServiceResult<bool> ChangeFellowServicesPermition(TelreDor.Common.UserContext userContext, int entryApplicationId, string decisionNumber, System.DateTime decisionDate, System.Nullable<System.DateTime> certificateDate, System.Nullable<System.DateTime> certificateIssueDate, int orderNumber, int id) {
            return base.Channel.ChangeFellowServicesPermition(userContext, entryApplicationId, decisionNumber, decisionDate, certificateDate, certificateIssueDate, orderNumber, id);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_MailInfo> SendRecomendations(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> rowIds, System.Collections.Generic.List<string> recipients) {
            return base.Channel.SendRecomendations(userContext, rowIds, recipients);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetGeneralValueDictionary(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId) {
            return base.Channel.GetGeneralValueDictionary(userContext, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatepersonelResult>> CalculatePersonel(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplication> newApplications, int sroMemberFormId, int sroId) {
            return base.Channel.CalculatePersonel(userContext, newApplications, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatepersonelResult>> CalculatePersonelByEntryApplication(TelreDor.Common.UserContext userContext, int entryApplicationId) {
            return base.Channel.CalculatePersonelByEntryApplication(userContext, entryApplicationId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatepersonelResult>> CalculatePersonelByEntryApplicationList(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> entryApplicationIds, int sroMemberFormId, int sroId) {
            return base.Channel.CalculatePersonelByEntryApplicationList(userContext, entryApplicationIds, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatepersonelResult>> CalculatePersonelByMember(TelreDor.Common.UserContext userContext, int sroMemberFormId, int sroId) {
            return base.Channel.CalculatePersonelByMember(userContext, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.Sp_calculatepersonelResult>> CalculatePersonelByServices(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_ServiceCode> services, int sroMemberFormId, int sroId, int generalValueId, int periodId) {
            return base.Channel.CalculatePersonelByServices(userContext, services, sroMemberFormId, sroId, generalValueId, periodId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SincronizeBindingDocuments(TelreDor.Common.UserContext userContext) {
            return base.Channel.SincronizeBindingDocuments(userContext);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetJurLeaderTypesDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetJurLeaderTypesDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTrainingTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetTrainingTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEntryApplicationTypeDictionary(TelreDor.Common.UserContext _userContext, int sroMemberId, int companyId) {
            return base.Channel.GetEntryApplicationTypeDictionary(_userContext, sroMemberId, companyId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEntryApplicationStatusDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEntryApplicationStatusDictionary(_userContext);
        }

        public TelreDor.Common.ServiceResult<string> CreateNextNumber(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.Enums.EnumeratorType type, System.Nullable<int> sroMemberId, string opt) {
            return base.Channel.CreateNextNumber(_userContext, type, sroMemberId, opt);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormPromoter>> GetSROMemberFormPromoters(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberFormPromoters(_userContext, memberId);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLawActivityCategory>> GetSROMemberLawActivityCategory(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberLawActivityCategory(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLawHistory>> GetSROMemberLawHistoryForm(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberLawHistoryForm(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLawReorganization>> GetSROMemberLawReorganization(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberLawReorganization(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLawDeveloperObjects>> GetSROMemberLawDeveloperObjects(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberLawDeveloperObjects(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLawBranch>> GetSROMemberLawBranches(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberLawBranches(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_SROMemberLawJur> GetSROMemberLawJur(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberLawJur(_userContext, memberId);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument>> GetOrCreateNewIncomingDocuments(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetOrCreateNewIncomingDocuments(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberService>> GetSROMemberServices(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberServices(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberInfoHistory>> GetSROMemberInfoHistory(TelreDor.Common.UserContext _userContext, int memberId, TelreDor.WCFServer.DAL.Enums.OrderInfoType infoType) {
            return base.Channel.GetSROMemberInfoHistory(_userContext, memberId, infoType);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationService>> GetEntryApplicationServices(TelreDor.Common.UserContext _userContext, int entryApplicationId, int companyId) {
            return base.Channel.GetEntryApplicationServices(_userContext, entryApplicationId, companyId);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationRecomendation>> GetEntryApplicationRecomendations(TelreDor.Common.UserContext _userContext, int entryApplicationId) {
            return base.Channel.GetEntryApplicationRecomendations(_userContext, entryApplicationId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationService>> GetEntryApplicationServicesByCompany(TelreDor.Common.UserContext _userContext, int sroMemberFormId, int sroId, int entryApplicationTypeId, int periodId) {
            return base.Channel.GetEntryApplicationServicesByCompany(_userContext, sroMemberFormId, sroId, entryApplicationTypeId, periodId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceCategory>> GetServiceCategoryList(TelreDor.Common.UserContext _userContext, System.Nullable<int> companyId, System.Nullable<int> periodId) {
            return base.Channel.GetServiceCategoryList(_userContext, companyId, periodId);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberForm> GetSROMemberFormById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberFormById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberForm> SaveSROMemberFormSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberForm sROMemberForm) {
            return base.Channel.SaveSROMemberFormSoursable(_userContext, sROMemberForm);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplication> GetEntryApplicationById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetEntryApplicationById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplication> SaveEntryApplication(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_EntryApplication entryApplication) {
            return base.Channel.SaveEntryApplication(userContext, entryApplication);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement>> GetParameterAgreements(TelreDor.Common.UserContext userContext, int entryApplicationId) {
            return base.Channel.GetParameterAgreements(userContext, entryApplicationId);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetAffiliateTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetAffiliateTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetPartyTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetPartyTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormPromoter> GetSROMemberFormPromoterById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberFormPromoterById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetInsuranceTypes(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetInsuranceTypes(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetInsuranceClassProgramms(TelreDor.Common.UserContext _userContext, System.Nullable<int> insuranceCompanyId) {
            return base.Channel.GetInsuranceClassProgramms(_userContext, insuranceCompanyId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberInsurance> GetSROMemberInsuranceById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberInsuranceById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberInsurance> SaveSROMemberInsuranceEditCard(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberInsurance sROMemberInsurance) {
            return base.Channel.SaveSROMemberInsuranceEditCard(_userContext, sROMemberInsurance);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetWorkTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetWorkTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberWorkerCalc>> GetSROMemberWorkerCalcs(TelreDor.Common.UserContext userContext, int sroMemberId) {
            return base.Channel.GetSROMemberWorkerCalcs(userContext, sroMemberId);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberForm> GetSROMemberFormByINN(TelreDor.Common.UserContext userContext, string INN) {
            return base.Channel.GetSROMemberFormByINN(userContext, INN);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly> GetSROMemberFormQuickly(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetSROMemberFormQuickly(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly> SaveSROMemberFormQuicklySourcable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_SROMemberFormQuickly quickly) {
            return base.Channel.SaveSROMemberFormQuicklySourcable(userContext, quickly);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetGainsTypeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetGainsTypeDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetServicePeriodDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetServicePeriodDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<decimal>> CalculateFeeAmount(TelreDor.Common.UserContext userContext, int memberFormId, int feeTypeId, int sroId, System.Nullable<int> periodId) {
            return base.Channel.CalculateFeeAmount(userContext, memberFormId, feeTypeId, sroId, periodId);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_SROMemberValidateResult> GetSROMemberFormValidateResult(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.V_SROMemberValidateResult validateResult) {
            return base.Channel.GetSROMemberFormValidateResult(userContext, validateResult);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory>> GetMemberFellowDocumentHistory(TelreDor.Common.UserContext userContext, int memberFormId) {
            return base.Channel.GetMemberFellowDocumentHistory(userContext, memberFormId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetLicenceTypeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetLicenceTypeDictionary(userContext);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetDecisionTypes(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetDecisionTypes(userContext);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.Transfer.V_MemberFellowServices> GetMemberFellowServices(TelreDor.Common.UserContext userContext, int memberFormId) {
            return base.Channel.GetMemberFellowServices(userContext, memberFormId);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormOperation>> GetSROMemberFormOperations(TelreDor.Common.UserContext userContext, int sroId, int memberFormId, System.Nullable<int> periodId, int feeTypeId) {
            return base.Channel.GetSROMemberFormOperations(userContext, sroId, memberFormId, periodId, feeTypeId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveOperationModifications(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormOperation> modificationList) {
            return base.Channel.SaveOperationModifications(userContext, modificationList);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveGuaranteeModifications(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormOperationGuarantee> modificationList) {
            return base.Channel.SaveGuaranteeModifications(userContext, modificationList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormOperationGuarantee>> GetSROMemberFormOperationGuarantee(TelreDor.Common.UserContext userContext, int operationId) {
            return base.Channel.GetSROMemberFormOperationGuarantee(userContext, operationId);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_OperationBalance>> GetSROMemberFormOperationBalance(TelreDor.Common.UserContext userContext, System.Nullable<int> sromemberId, System.Nullable<int> sroId, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo) {
            return base.Channel.GetSROMemberFormOperationBalance(userContext, sromemberId, sroId, dateFrom, dateTo);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetFeeTypeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetFeeTypeDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetOperationTypeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetOperationTypeDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_OperationGroup>> GetSROMemberFormOperationGroups(TelreDor.Common.UserContext _userContext, System.Nullable<int> sroMemberId, System.Nullable<int> sroId, System.Nullable<int> feeTypeId, System.Nullable<int> operationId, System.Nullable<int> periodFrom, System.Nullable<int> periodTo, bool withoutPeriod) {
            return base.Channel.GetSROMemberFormOperationGroups(_userContext, sroMemberId, sroId, feeTypeId, operationId, periodFrom, periodTo, withoutPeriod);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain>> GetSROMemberFormDimensionGains(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberFormDimensionGains(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObjectServiceCategory>> GetSROMemberFormDeveloperObjectServiceCategories(TelreDor.Common.UserContext _userContext, int memberDeveloperObjectId) {
            return base.Channel.GetSROMemberFormDeveloperObjectServiceCategories(_userContext, memberDeveloperObjectId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject>> GetSROMemberFormDeveloperObjects(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberFormDeveloperObjects(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberInsurance>> GetSROMemberFormInsurances(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberFormInsurances(_userContext, memberId);
        }

        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.LookUpViews.BankLookUpItem> GetBankByBIK(TelreDor.Common.UserContext _userContext, string bik) {
            return base.Channel.GetBankByBIK(_userContext, bik);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormInformationDocument>> GetSROMemberFormInformationDocuments(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberFormInformationDocuments(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormMTBServiceCategory>> GetSROMemberFormMTBServiceCategories(TelreDor.Common.UserContext _userContext, int memberMTBId) {
            return base.Channel.GetSROMemberFormMTBServiceCategories(_userContext, memberMTBId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormMTB>> GetSROMemberFormMTB(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberFormMTB(_userContext, memberId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberWorker>> GetSROMemberFormWorkers(TelreDor.Common.UserContext _userContext, int memberId) {
            return base.Channel.GetSROMemberFormWorkers(_userContext, memberId);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryPropertyAdvanced>> GetProfessionDictionary(TelreDor.Common.UserContext _userContext, System.Nullable<int> educationOrganizationId) {
            return base.Channel.GetProfessionDictionary(_userContext, educationOrganizationId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetActivityCategoryDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetActivityCategoryDictionary(_userContext);
        }

        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetBranchTypesDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetBranchTypesDictionary(_userContext);
        }
    }
}
#pragma warning restore 1591
