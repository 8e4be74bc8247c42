using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.EntityRecommendationService;
using WCFInstance.ServiceReference.MemberFellowService;
using WCFInstance.ServiceReference.SROMemberService;
using WCFInstance.ServiceReference.UIReferenceService;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember {
    /// <summary>
    /// Defines operations that are performed using the SROMemberService.
    /// </summary>
    [TelreDor.Common.Core.Attributes.DataAccessService(typeof(WCFInstance.ServiceReference.SROMemberService.SROMemberServiceClient))]
    public class DataAccess : TelreDor.UI.Core.Components.BaseDataAccess {

        /// <summary>
        /// The quick-entry record of the currently loaded member form.
        /// </summary>
        private T_SROMemberFormQuickly _quickly;
        
        /// <summary>
        /// Gets the login.
        /// </summary>
        /// <value>The login.</value>
        public string Login
        {
            get
            {
                return UserContext == null ? null : UserContext.Login;
            }
        }

        /// <summary>
        /// Gets the entry application type dictionary.
        /// </summary>
        /// <param name="sroMemberId">The sro member id.</param>
        /// <param name="companyId">The company id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetEntryApplicationTypeDictionary(Int32 sroMemberId, Int32 companyId)
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationTypeDictionary(UserContext, sroMemberId, companyId);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetEntryApplicationTypeDictionary(sroMemberId, companyId));
        }

        /// <summary>
        /// Gets the sO member worker calcs.
        /// </summary>
        /// <param name="sroMemberId">The sro member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberWorkerCalc> GetSROMemberWorkerCalcs(Int32 sroMemberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberWorkerCalc>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberWorkerCalcs(UserContext, sroMemberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberWorkerCalcs(sroMemberId));
        }
        /// <summary>
        /// Gets the data of the word data view  with the specified parameters.
        /// </summary>
        /// <param name="reportTypeId">The report type id.</param>
        /// <param name="parameters">The parameter list.</param>
        /// <returns></returns>
        internal System.String GetWordReportData(Int32 reportTypeId, TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            
            Func<TelreDor.Common.ServiceResult<System.String>> serviceMethod =
                () => GetClient<UIReferenceServiceClient>().GetWordReportData(UserContext, reportTypeId, parameters);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetWordReportData(reportTypeId, parameters));
        }
        
        /// <summary>
        /// Gets the fee amount.
        /// </summary>
        /// <param name="memberFormId">The member form id.</param>
        /// <param name="feeTypeId">The fee type id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="periodId">The period id.</param>
        /// <returns></returns>
        internal System.Decimal? CalculateFeeAmount(System.Int32 memberFormId,System.Int32 feeTypeId,System.Int32 sroId,System.Nullable<System.Int32> periodId)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Decimal?>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculateFeeAmount(UserContext, memberFormId, feeTypeId, sroId, periodId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateFeeAmount(memberFormId, feeTypeId, sroId, periodId));
        }
        
        /// <summary>
        /// Gets the sO member form validate result.
        /// </summary>
        /// <param name="validateResult">The validate result.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DataContracts.V_SROMemberValidateResult GetSROMemberFormValidateResult(TelreDor.WCFServer.DataContracts.V_SROMemberValidateResult validateResult)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_SROMemberValidateResult>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormValidateResult(UserContext, validateResult);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormValidateResult(validateResult));
        }
        /// <summary>
        /// Gets the member fellow document history.
        /// </summary>
        /// <param name="memberFormId">The member form id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory> GetMemberFellowDocumentHistory(Int32 memberFormId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetMemberFellowDocumentHistory(UserContext, memberFormId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetMemberFellowDocumentHistory(memberFormId));
        }
        /// <summary>
        /// Gets the member fellow services.
        /// </summary>
        /// <param name="memberFormId">The member form id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DataContracts.Transfer.V_MemberFellowServices GetMemberFellowServices(Int32 memberFormId)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.Transfer.V_MemberFellowServices>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetMemberFellowServices(UserContext, memberFormId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetMemberFellowServices(memberFormId));
        }
        /// <summary>
        /// Saves the operation modifications.
        /// </summary>
        /// <param name="modificationList">The modification list.</param>
        /// <returns></returns>
        internal System.Boolean SaveOperationModifications(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormOperation> modificationList)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = () => GetClient<SROMemberServiceClient>().SaveOperationModifications(UserContext,modificationList);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveOperationModifications(modificationList));
        }
        /// <summary>
        /// Saves the guarantee modifications.
        /// </summary>
        /// <param name="modificationList">The modification list.</param>
        /// <returns></returns>
        internal System.Boolean SaveGuaranteeModifications(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormOperationGuarantee> modificationList)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveGuaranteeModifications(UserContext, modificationList);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveGuaranteeModifications(modificationList));
        }
        /// <summary>
        /// Gets the sO member form operations.
        /// </summary>
        /// <param name="sroId">The sro id.</param>
        /// <param name="memberFormId">The member form id.</param>
        /// <param name="periodId">The period id.</param>
        /// <param name="feeTypeId">The fee type id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormOperation> GetSROMemberFormOperations(Int32 sroId,Int32 memberFormId,Nullable<Int32> periodId,Int32 feeTypeId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormOperation>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormOperations(UserContext, sroId, memberFormId, periodId, feeTypeId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormOperations(sroId, memberFormId, periodId, feeTypeId));
        }
        /// <summary>
        /// Gets the sO member form operation guarantee.
        /// </summary>
        /// <param name="operationId">The operation id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormOperationGuarantee> GetSROMemberFormOperationGuarantee(Int32 operationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormOperationGuarantee>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetSROMemberFormOperationGuarantee(UserContext, operationId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormOperationGuarantee(operationId));
        }
        
        /// <summary>
        /// Gets the sO member form operation balance.
        /// </summary>
        /// <param name="sromemberId">The sromember id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="dateFrom">The date from.</param>
        /// <param name="dateTo">The date to.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.V_OperationBalance> GetSROMemberFormOperationBalance(Nullable<Int32> sromemberId,Nullable<Int32> sroId,Nullable<System.DateTime> dateFrom,Nullable<System.DateTime> dateTo)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.V_OperationBalance>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormOperationBalance(UserContext, sromemberId, sroId, dateFrom, dateTo);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormOperationBalance(sromemberId, sroId, dateFrom, dateTo, null, null));
        }
        
        /// <summary>
        /// Gets the sO member form operation groups.
        /// </summary>
        /// <param name="sroMemberId">The sro member id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="feeTypeId">The fee type id.</param>
        /// <param name="operationId">The operation id.</param>
        /// <param name="periodFrom">The period from.</param>
        /// <param name="periodTo">The period to.</param>
        /// <param name="withoutPeriod">if set to <c>true</c> [without period].</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.V_OperationGroup> GetSROMemberFormOperationGroups(Nullable<Int32> sroMemberId,Nullable<Int32> sroId,Nullable<Int32> feeTypeId,Nullable<Int32> operationId,Nullable<Int32> periodFrom,Nullable<Int32> periodTo,bool withoutPeriod)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.V_OperationGroup>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormOperationGroups(UserContext, sroMemberId, sroId, feeTypeId, operationId, periodFrom, periodTo, withoutPeriod);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormOperationGroups(sroMemberId, sroId, feeTypeId, operationId, periodFrom, periodTo, withoutPeriod));
        }
        /// <summary>
        /// Gets the sO member form dimension gains.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain> GetSROMemberFormDimensionGains(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormDimensionGains(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormDimensionGains(memberId));
        }
        /// <summary>
        /// Gets the sO member form developer objects.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject> GetSROMemberFormDeveloperObjects(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormDeveloperObjects(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormDeveloperObjects(memberId));
        }
        /// <summary>
        /// Gets the sO member form developer object service categories.
        /// </summary>
        /// <param name="memberDeveloperObjectId">The member developer object id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObjectServiceCategory> GetSROMemberFormDeveloperObjectServiceCategories(Int32 memberDeveloperObjectId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObjectServiceCategory>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormDeveloperObjectServiceCategories(UserContext, memberDeveloperObjectId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormDeveloperObjectServiceCategories(memberDeveloperObjectId));
        }
        /// <summary>
        /// Gets the sO member form insurances.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberInsurance> GetSROMemberFormInsurances(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberInsurance>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormInsurances(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormInsurances(memberId));
        }
        /// <summary>
        /// Gets the sO member form information documents.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormInformationDocument> GetSROMemberFormInformationDocuments(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormInformationDocument>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormInformationDocuments(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormInformationDocuments(memberId));
        }
        /// <summary>
        /// Gets the sO member form MT B service categories.
        /// </summary>
        /// <param name="memberMTBId">The member MTB id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormMTBServiceCategory> GetSROMemberFormMTBServiceCategories(Int32 memberMTBId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormMTBServiceCategory>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormMTBServiceCategories(UserContext, memberMTBId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormMTBServiceCategories(memberMTBId));
        }
        /// <summary>
        /// Gets the sO member form MT B.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormMTB> GetSROMemberFormMTB(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormMTB>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormMTB(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormMTB(memberId));
        }
        /// <summary>
        /// Gets the sO member form workers.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberWorker> GetSROMemberFormWorkers(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberWorker>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormWorkers(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormWorkers(memberId));
        }
        /// <summary>
        /// Gets the profession dictionary.
        /// </summary>
        /// <param name="educationOrganizationId">The education organization id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryPropertyAdvanced> GetProfessionDictionary(Nullable<Int32> educationOrganizationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryPropertyAdvanced>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetProfessionDictionary(UserContext, educationOrganizationId);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetProfessionDictionary(educationOrganizationId));
        }
        
        /// <summary>
        /// Creates the next number.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="sroMemberId">The sro member id.</param>
        /// <param name="opt">The opt.</param>
        /// <returns></returns>
        internal System.String CreateNextNumber(TelreDor.WCFServer.DAL.Enums.EnumeratorType type,Nullable<Int32> sroMemberId,System.String opt)
        {
            
            Func<TelreDor.Common.ServiceResult<System.String>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CreateNextNumber(UserContext, type, sroMemberId, opt);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).CreateNextNumber(type, sroMemberId, opt));
        }
        
        /// <summary>
        /// Gets the sO member form promoters.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormPromoter> GetSROMemberFormPromoters(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberFormPromoter>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormPromoters(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormPromoters(memberId));
        }
        /// <summary>
        /// Gets the or create new incoming documents.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument> GetOrCreateNewIncomingDocuments(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetOrCreateNewIncomingDocuments(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetOrCreateNewIncomingDocuments(memberId));
        }
        /// <summary>
        /// Gets the sO member info history.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <param name="infoType">The info type.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.V_MemberInfoHistory> GetSROMemberInfoHistory(Int32 memberId, TelreDor.WCFServer.DAL.Enums.OrderInfoType infoType)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.V_MemberInfoHistory>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberInfoHistory(UserContext, memberId, infoType);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberInfoHistory(memberId, infoType));
        }
        
        /// <summary>
        /// Gets the sO member services.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.V_MemberService> GetSROMemberServices(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.V_MemberService>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberServices(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberServices(memberId));
        }
        
        /// <summary>
        /// Gets the entry application services.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <param name="companyId">The company id.</param>
        /// <returns></returns>
        internal List<T_EntryApplicationService> GetEntryApplicationServices(Int32 entryApplicationId, Int32 companyId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<T_EntryApplicationService>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationServices(UserContext, entryApplicationId, companyId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetEntryApplicationServices(entryApplicationId, companyId));
            
        }
        /// <summary>
        /// Gets the entry application recomendations.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal List<T_EntryApplicationRecomendation> GetEntryApplicationRecomendations(Int32 entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<T_EntryApplicationRecomendation>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationRecomendations(UserContext, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetEntryApplicationRecomendations(entryApplicationId));
            
        }
        
        /// <summary>
        /// Gets the entry application services by company.
        /// </summary>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="entryApplicationTypeId">The entry application type id.</param>
        /// <param name="periodId">The period id.</param>
        /// <returns></returns>
        internal List<T_EntryApplicationService> GetEntryApplicationServicesByCompany(Int32 sroMemberFormId, Int32 sroId, Int32 entryApplicationTypeId, Int32 periodId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<T_EntryApplicationService>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationServicesByCompany(UserContext, sroMemberFormId, sroId, entryApplicationTypeId, periodId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetEntryApplicationServicesByCompany(sroMemberFormId, sroId, entryApplicationTypeId, periodId));
            
        }
        
        /// <summary>
        /// Gets the service category list.
        /// </summary>
        /// <param name="companyId">The company id.</param>
        /// <param name="periodId">The period id.</param>
        /// <returns></returns>
        internal List<T_ServiceCategory> GetServiceCategoryList(Nullable<Int32> companyId, Nullable<Int32> periodId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<T_ServiceCategory>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetServiceCategoryList(UserContext, companyId, periodId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetServiceCategoryList(companyId, periodId));
        }

        /// <summary>
        /// Gets the entry application by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal T_EntryApplication GetEntryApplicationById(Int32 id)
        {
            Func<TelreDor.Common.ServiceResult<T_EntryApplication>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetEntryApplicationById(id));
        }
        /// <summary>
        /// Saves the entry application.
        /// </summary>
        /// <param name="entryApplication">The entry application.</param>
        /// <returns></returns>
        internal T_EntryApplication SaveEntryApplication(T_EntryApplication entryApplication)
        {
            
            Func<TelreDor.Common.ServiceResult<T_EntryApplication>> serviceMethod = () => GetClient<SROMemberServiceClient>().SaveEntryApplication(UserContext,entryApplication);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveEntryApplication(entryApplication));
        }
        /// <summary>
        /// Gets the parameter agreements.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal List<T_EntryApplicationParameterAgreement> GetParameterAgreements(Int32 entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<T_EntryApplicationParameterAgreement>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetParameterAgreements(UserContext, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetParameterAgreements(entryApplicationId));
        }
        /// <summary>
        /// Gets the sO member form promoter by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberFormPromoter GetSROMemberFormPromoterById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormPromoter>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormPromoterById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormPromoterById(id));
        }
        /// <summary>
        /// Gets the insurance class programms.
        /// </summary>
        /// <param name="insuranceCompanyId">The insurance company id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetInsuranceClassProgramms(Nullable<Int32> insuranceCompanyId)
        {
	        Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetInsuranceClassProgramms(UserContext, insuranceCompanyId);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetInsuranceClassProgramms(insuranceCompanyId));            
        }
        
        /// <summary>
        /// Gets the sO member insurance by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberInsurance GetSROMemberInsuranceById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberInsurance>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberInsuranceById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberInsuranceById(id));
        }

        /// <summary>
        /// Saves the sO member insurance edit card.
        /// </summary>
        /// <param name="sROMemberInsurance">The sO member insurance.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberInsurance SaveSROMemberInsuranceEditCard(TelreDor.WCFServer.DAL.T_SROMemberInsurance sROMemberInsurance)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberInsurance>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveSROMemberInsuranceEditCard(UserContext, sROMemberInsurance);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberInsuranceEditCard(sROMemberInsurance));
        }
        
        /// <summary>
        /// Gets the sO member worker by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberWorker GetSROMemberWorkerById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorker>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberWorkerById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberWorkerById(id));
        }

        /// <summary>
        /// Saves the sO member worker soursable.
        /// </summary>
        /// <param name="sROMemberWorker">The sO member worker.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberWorker SaveSROMemberWorkerSoursable(TelreDor.WCFServer.DAL.T_SROMemberWorker sROMemberWorker)
        {
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorker>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveSROMemberWorkerSoursable(UserContext, sROMemberWorker);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberWorkerSoursable(sROMemberWorker));
        }
        
        /// <summary>
        /// Gets the sO member worker education by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation GetSROMemberWorkerEducationById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberWorkerEducationById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberWorkerEducationById(id));
        }

        /// <summary>
        /// Saves the sO member worker education edit card.
        /// </summary>
        /// <param name="sROMemberWorkerEducation">The sO member worker education.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation SaveSROMemberWorkerEducationEditCard(TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation sROMemberWorkerEducation)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberWorkerEducation>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveSROMemberWorkerEducationEditCard(UserContext, sROMemberWorkerEducation);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberWorkerEducationEditCard(sROMemberWorkerEducation));
        }
        /// <summary>
        /// Gets the sO member form MT B by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberFormMTB GetSROMemberFormMTBById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormMTB>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormMTBById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormMTBById(id));
        }

        /// <summary>
        /// Gets the bank by BIK.
        /// </summary>
        /// <param name="bik">The bik.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DataContracts.LookUpViews.BankLookUpItem GetBankByBIK(System.String bik)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.LookUpViews.BankLookUpItem>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetBankByBIK(UserContext, bik);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetBankByBIK(bik));
        }
        /// <summary>
        /// Gets the next identity.
        /// </summary>
        /// <param name="settingName">Name of the setting.</param>
        /// <returns></returns>
        internal System.Int32 GetNextIdentity(System.String settingName)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Int32>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetNextIdentity(UserContext, settingName);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetNextIdentity(settingName));
        }
        
        /// <summary>
        /// Gets the city dictionary.
        /// </summary>
        /// <param name="regionId">The region id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryPropertyChild> GetCityDictionary(Nullable<Int32> regionId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryPropertyChild>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetCityDictionary(UserContext, regionId);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetCityDictionary(regionId));
            
        }
        
        /// <summary>
        /// Gets the sO member form developer object by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject GetSROMemberFormDeveloperObjectById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormDeveloperObjectById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormDeveloperObjectById(id));
        }

        /// <summary>
        /// Saves the sO member form developer object soursable.
        /// </summary>
        /// <param name="sROMemberFormDeveloperObject">The sO member form developer object.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject SaveSROMemberFormDeveloperObjectSoursable(TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject sROMemberFormDeveloperObject)
        {
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormDeveloperObject>> serviceMethod = () => GetClient<SROMemberServiceClient>().SaveSROMemberFormDeveloperObjectSoursable(UserContext, sROMemberFormDeveloperObject);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberFormDeveloperObjectSoursable(sROMemberFormDeveloperObject));
        }

        /// <summary>
        /// Gets the sO member law activity category.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        public List<T_SROMemberLawActivityCategory> GetSROMemberLawActivityCategory(int memberId)
        {

            Func<ServiceResult<List<T_SROMemberLawActivityCategory>>> serviceMethod =
                () =>
                GetClient<SROMemberServiceClient>().GetSROMemberLawActivityCategory(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberLawActivityCategory(memberId));
        }
        
        /// <summary>
        /// Gets the sO member law history form.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        public List<T_SROMemberLawHistory> GetSROMemberLawHistoryForm(int memberId)
        {
            
            Func<ServiceResult<List<T_SROMemberLawHistory>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberLawHistoryForm(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberLawHistoryForm(memberId));
        }
        //<summary>
        //Gets the sO member law reorganization.
        //</summary>
        //<param name="memberId">The member id.</param>
        //<returns></returns>
        public List<T_SROMemberLawReorganization> GetSROMemberLawReorganization(int memberId)
        {

            Func<ServiceResult<List<T_SROMemberLawReorganization>>> serviceMethod =
                () =>
                GetClient<SROMemberServiceClient>().GetSROMemberLawReorganization(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberLawReorganization(memberId));
        }
        //<summary>
        //Gets the sO member law developer objects.
        //</summary>
        //<param name="memberId">The member id.</param>
        //<returns></returns>
        public List<T_SROMemberLawDeveloperObjects> GetSROMemberLawDeveloperObjects(int memberId)
        {

            Func<ServiceResult<List<T_SROMemberLawDeveloperObjects>>> serviceMethod =
                () =>
                GetClient<SROMemberServiceClient>().GetSROMemberLawDeveloperObjects(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberLawDeveloperObjects(memberId));
        }
        //<summary>
        //Gets the sO member law branches.
        //</summary>
        //<param name="memberId">The member id.</param>
        //<returns></returns>
        public List<T_SROMemberLawBranch> GetSROMemberLawBranches(int memberId)
        {

            Func<ServiceResult<List<T_SROMemberLawBranch>>> serviceMethod =
                () =>
                GetClient<SROMemberServiceClient>().GetSROMemberLawBranches(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberLawBranches(memberId));
        }
        //<summary>
        //Gets the sO member law jur.
        //</summary>
        //<param name="memberId">The member id.</param>
        //<returns></returns>
        public V_SROMemberLawJur GetSROMemberLawJur(int memberId)
        {

            Func<ServiceResult<V_SROMemberLawJur>> serviceMethod =
                () =>
                GetClient<SROMemberServiceClient>().GetSROMemberLawJur(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberLawJur(memberId));
        }
        //<summary>
        //Gets the sO member law court case.
        //</summary>
        //<param name="memberId">The member id.</param>
        //<returns></returns>
        public V_SROMemberCourtCase GetSROMemberLawCourtCase(int memberId)
        {
            
            Func<ServiceResult<V_SROMemberCourtCase>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberCourtCase(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberCourtCase(memberId));
        }
        
        /// <summary>
        /// Gets the operation group by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal V_OperationGroup GetOperationGroupById(int id)
        {
            
            Func<ServiceResult<V_OperationGroup>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetOperationGroupById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetOperationGroupById(id));
        }

        /// <summary>
        /// Saves the operation group soursable.
        /// </summary>
        /// <param name="operationGroup">The operation group.</param>
        /// <returns></returns>
        internal V_OperationGroup SaveOperationGroupSoursable(V_OperationGroup operationGroup)
        {
            Func<ServiceResult<V_OperationGroup>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveOperationGroupSoursable(UserContext, operationGroup);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveOperationGroupSoursable(operationGroup));
        }
        
        
        /// <summary>
        /// Gets the sROMember court case.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal V_SROMemberCourtCase GetSROMemberCourtCase(System.Int32 memberId)
        {
            return GetSROMemberLawCourtCase(memberId);
        }
        
        /// <summary>
        /// Gets the sO member form quickly.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal T_SROMemberFormQuickly GetSROMemberFormQuickly(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<T_SROMemberFormQuickly>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormQuickly(
                UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormQuickly(id));
        }
        /// <summary>
        /// Saves the sO member form quickly soursable.
        /// </summary>
        /// <param name="quickly">The quickly.</param>
        /// <returns></returns>
        public T_SROMemberFormQuickly SaveSROMemberFormQuicklySourcable(T_SROMemberFormQuickly quickly)
        {

            Func<ServiceResult<T_SROMemberFormQuickly>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().SaveSROMemberFormQuicklySourcable(UserContext, quickly);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberFormQuicklySourcable(quickly));
               
        }


        /// <summary>
        /// Gets the sO member form by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="isQuickly">if set to <c>true</c> [is quickly].</param>
        /// <returns></returns>
        internal T_SROMemberForm GetSROMemberFormById(Int32 id, Boolean isQuickly)
        {
            if (TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
                return LoadLocal<T_SROMemberForm>(UserContext.Login);

            T_SROMemberForm result = null;
            if (isQuickly)
            {
                _quickly = GetSROMemberFormQuickly(id);
                DataContractSerializer serializer = new DataContractSerializer(typeof(T_SROMemberForm));
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(_quickly.XMLObject.ToString())))
                    result = serializer.ReadObject(stream) as T_SROMemberForm;                
            }
            else
            {
                Func<TelreDor.Common.ServiceResult<T_SROMemberForm>> serviceMethod = 
                    () => GetClient<SROMemberServiceClient>().GetSROMemberFormById(UserContext, id);
                result = ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormById(id));
            }

            return result;
        }
        /// <summary>
        /// Gets the sO member form by INN.
        /// </summary>
        /// <param name="INN">The INN.</param>
        /// <returns></returns>
        internal T_SROMemberForm GetSROMemberFormByINN(System.String INN)
        {
            
            Func<TelreDor.Common.ServiceResult<T_SROMemberForm>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormByINN(UserContext, INN);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormByINN(INN));
        }
        
        /// <summary>
        /// Saves the sO member form soursable.
        /// </summary>
        /// <param name="sROMemberForm">The sO member form.</param>
        /// <param name="isQuickly">if set to <c>true</c> [is quickly].</param>
        /// <param name="assingToCandidates">if set to <c>true</c> [assing to candidates].</param>
        /// <returns></returns>
        internal T_SROMemberForm SaveSROMemberFormSoursable(T_SROMemberForm sROMemberForm, Boolean isQuickly, bool assingToCandidates)
        {
            if (TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
            {
                string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp"), string.Format("{0}.{1}", UserContext.Login, "dat"));
                SaveToLocalPath(sROMemberForm, path);
                return sROMemberForm;
            }
            if (assingToCandidates)
            {
                T_SROMemberForm localForm = GetSROMemberFormByINN(sROMemberForm.INN);
                if (localForm != null)
                {
                    ProvidePresenter().HideProgress();
                    if (DialogResult.Yes != ProvideSingleService<TelreDor.UI.Helpers.MessageHelper>().Question(
                        string.Format("Внимание, в системе присутствует организация с ИНН {0} перезаписать существующие данные компании {1} новыми данными компании {2}",
                        localForm.INN, localForm.ShortName, sROMemberForm.ShortName
                        )))
                        return sROMemberForm;

                    FormParameterList parameterList = ProvidePresenter().ShowDialog(
                        new TelreDor.Common.Core.Parameters.FormParameterList(
                            new TelreDor.Common.Core.Parameters.Parameter[]
                            {
                            new TelreDor.Common.Core.Parameters.Parameter
                            {
                                Name = "FormKey",
                                Value = "Отчёт изменений загружаемого ЭП"
                            },
                            new TelreDor.Common.Core.Parameters.Parameter
                            {
                                Name = "Source",
                                Value = localForm
                            },
                            new TelreDor.Common.Core.Parameters.Parameter
                            {
                                Name = "Destination",
                                Value = sROMemberForm
                            }
                            })
                        );
                    if (parameterList["DialogResult"].Parse<DialogResult>() != DialogResult.Yes)
                        return sROMemberForm;

                    sROMemberForm = parameterList["Source"].Value as T_SROMemberForm;
                    ProvidePresenter().ShowProgress("Загрузка ЭП в систему");
                }

                SincronizeBindingDocuments();

                Func<TelreDor.Common.ServiceResult<T_SROMemberForm>> saveMethod =
                    () => GetClient<SROMemberServiceClient>().SaveSROMemberFormSoursable(UserContext, sROMemberForm);
                sROMemberForm = ExecuteMethod(saveMethod, () => new SROMemberManager(UserContext).SaveSROMemberFormSoursable(sROMemberForm));
            }
            if (isQuickly)
            {
                if (_quickly == null || _quickly.IsDummyQuickly)
                    _quickly = new T_SROMemberFormQuickly
                    {
                        INN = sROMemberForm.INN,
                        KPP = sROMemberForm.KPP,
                        ShortName = sROMemberForm.ShortName,
                        StatusId = 1,
                        LastLoadDate = DateTime.Now
                    };
                if (assingToCandidates && !sROMemberForm.IsNew())
                {
                    _quickly.StatusId = 2;
                    _quickly.SROMemberFormId = sROMemberForm.Id;
                    _quickly.AISSaveDate = DateTime.Now;
                }

                DataContractSerializer serializer = new DataContractSerializer(typeof(T_SROMemberForm));
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    serializer.WriteObject(stream, sROMemberForm);

                    _quickly.XMLObject = System.Xml.Linq.XElement.Parse(Encoding.UTF8.GetString(stream.ToArray()));
                }

                _quickly = SaveSROMemberFormQuicklySourcable(_quickly);
                return sROMemberForm;
            }

            Func<TelreDor.Common.ServiceResult<T_SROMemberForm>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveSROMemberFormSoursable(UserContext, sROMemberForm);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberFormSoursable(sROMemberForm));
        }

        /// <summary>
        /// Gets the sO member form operation by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal T_SROMemberFormOperation GetSROMemberFormOperationById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<T_SROMemberFormOperation>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormOperationById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormOperationById(id));
        }

        /// <summary>
        /// Saves the sO member form operation edit card.
        /// </summary>
        /// <param name="sROMemberFormOperation">The sO member form operation.</param>
        /// <returns></returns>
        internal T_SROMemberFormOperation SaveSROMemberFormOperationEditCard(T_SROMemberFormOperation sROMemberFormOperation)
        {
            
            Func<TelreDor.Common.ServiceResult<T_SROMemberFormOperation>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveSROMemberFormOperationEditCard(UserContext, sROMemberFormOperation);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberFormOperationEditCard(sROMemberFormOperation));
        }
        
        /// <summary>
        /// Sends the entry application to aggree.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal Boolean SendEntryApplicationToAggree(Int32 entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SendEntryApplicationToAggree(UserContext, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).SendEntryApplicationToAggree(entryApplicationId));
        }
        /// <summary>
        /// Gets the info path report data.
        /// </summary>
        /// <param name="reportTypeId">The report type id.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        internal System.String GetInfoPathReportData(Int32 reportTypeId, TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            
            Func<TelreDor.Common.ServiceResult<System.String>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetInfoPathReportData(UserContext, reportTypeId, parameters);
            return ExecuteMethod(serviceMethod, () => new InfoPathReportsManager(UserContext).GetInfoPathReportData(reportTypeId, parameters));
            
        }
        /// <summary>
        /// Determines whether [is member fellow] [the specified sro member id].
        /// </summary>
        /// <param name="sroMemberId">The sro member id.</param>
        /// <param name="companyId">The company id.</param>
        /// <returns></returns>
        internal Boolean IsMemberFellow(Int32 sroMemberId, Int32 companyId)
        {
            
            Func<TelreDor.Common.ServiceResult<Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().IsMemberFellow(UserContext, sroMemberId, companyId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).IsMemberFellow(sroMemberId, companyId));
        }
        //<summary>
        //Changes the fellow services permition.
        //</summary>
        //<param name="entryApplicationId">The entry application id.</param>
        //<param name="decisionNumber">The decision number.</param>
        //<param name="decisionDate">The decision date.</param>
        //<param name="certificateDate">The certificate date.</param>
        //<param name="issueDate">The issue date.</param>
        //<param name="orderNumber">The order number.</param>
        //<param name="id">The id.</param>
        //<returns></returns>
        internal Boolean ChangeFellowServicesPermition(Int32 entryApplicationId, String decisionNumber, DateTime decisionDate, DateTime? certificateDate, DateTime issueDate, Int32 orderNumber, Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().ChangeFellowServicesPermition(UserContext, entryApplicationId, decisionNumber, decisionDate, certificateDate, issueDate, orderNumber, id);
            return ExecuteMethod(serviceMethod, () => new SROMeetingManager(UserContext).ChangeFellowServicesPermition(entryApplicationId, decisionNumber, decisionDate, certificateDate, issueDate, orderNumber, id));
        }
        
        /// <summary>
        /// Sends the recomendations.
        /// </summary>
        /// <param name="rowIds">The row ids.</param>
        /// <param name="recipients">The recipients.</param>
        /// <returns></returns>

        internal TelreDor.WCFServer.DataContracts.V_MailInfo SendRecomendations(System.Collections.Generic.List<System.Int32> rowIds, System.Collections.Generic.List<System.String> recipients)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_MailInfo>> serviceMethod = () => GetClient<SROMemberServiceClient>().SendRecomendations(UserContext, rowIds, recipients);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SendRecomendations(rowIds, recipients));
        }

        /// <summary>
        /// Сalculates the personel.
        /// </summary>
        /// <param name="applications">The applications.</param>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<Sp_calculatepersonelResult> CalculatePersonel(List<TelreDor.WCFServer.DAL.T_EntryApplication> applications, Int32 sroMemberFormId, Int32 sroId)
        {

            Func<TelreDor.Common.ServiceResult<List<Sp_calculatepersonelResult>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().CalculatePersonel(UserContext, applications, sroMemberFormId, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculatePersonel(applications, sroMemberFormId, sroId));
        }
        /// <summary>
        /// Сalculates the personel.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal List<Sp_calculatepersonelResult> CalculatePersonel(Int32 entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatepersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculatePersonelByEntryApplication(UserContext, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculatePersonel(entryApplicationId));
        }
        /// <summary>
        /// Сalculates the personel.
        /// </summary>
        /// <param name="entryApplicationIds">The entry application ids.</param>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<Sp_calculatepersonelResult> CalculatePersonel(List<Int32> entryApplicationIds, Int32 sroMemberFormId, Int32 sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatepersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculatePersonelByEntryApplicationList(UserContext, entryApplicationIds, sroMemberFormId, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculatePersonel(entryApplicationIds, sroMemberFormId, sroId));
        }
        
        /// <summary>
        /// Сalculates the personel.
        /// </summary>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<Sp_calculatepersonelResult> CalculatePersonel(Int32 sroMemberFormId, Int32 sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatepersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculatePersonelByMember(UserContext, sroMemberFormId, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculatePersonel(sroMemberFormId, sroId));
        }
        
        /// <summary>
        /// Сalculates the personel.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="generalValueId">The general value id.</param>
        /// <param name="periodId">The period id.</param>
        /// <returns></returns>
        internal List<Sp_calculatepersonelResult> CalculatePersonel(List<TelreDor.WCFServer.DataContracts.V_ServiceCode> services, Int32 sroMemberFormId, Int32 sroId,Int32 generalValueId,Int32 periodId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatepersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculatePersonelByServices(UserContext, services, sroMemberFormId, sroId, generalValueId, periodId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculatePersonel(services, sroMemberFormId, sroId, generalValueId, periodId));
        }
        
        /// <summary>
        /// Sinchronize the specified binding documents.
        /// </summary>
        /// <returns></returns>

        internal bool SincronizeBindingDocuments()
        {
            
            Func<TelreDor.Common.ServiceResult<bool>> serviceMethod = () => GetClient<SROMemberServiceClient>().SincronizeBindingDocuments(UserContext);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SincronizeBindingDocuments());
        }
        
        /// <summary>
        /// Gets the entry application dimesion gain.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_EntryApplicationDimesionGain> GetEntryApplicationDimesionGain(Int32 entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_EntryApplicationDimesionGain>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationDimesionGain(UserContext, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetEntryApplicationDimesionGain(entryApplicationId));
        }
        
        /// <summary>
        /// Calcs the entry application dimesion gain total.
        /// </summary>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_EntryApplicationDimesionGain> CalcEntryApplicationDimesionGainTotal(Int32 sroMemberFormId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_EntryApplicationDimesionGain>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalcEntryApplicationDimesionGainTotal(UserContext, sroMemberFormId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalcEntryApplicationDimesionGainTotal(sroMemberFormId));
        }
        /// <summary>
        /// Gets the entry application incoming document.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="entryApplicationTypeId">The entry application type id.</param>
        /// <param name="isNotResident">if set to <c>true</c> [is not resident].</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_EntryApplicationIncomingDocument> GetEntryApplicationIncomingDocument(Int32 entryApplicationId, Int32 sroId, Int32 entryApplicationTypeId, bool isNotResident)
        {
            return ExecuteMethod(() => GetClient<SROMemberServiceClient>().GetEntryApplicationIncomingDocument(UserContext, entryApplicationId, sroId, entryApplicationTypeId, isNotResident), () => new SROMemberManager(UserContext).GetEntryApplicationIncomingDocument(entryApplicationId, sroId, entryApplicationTypeId, isNotResident));
        }
        
        /// <summary>
        /// Saves the table history.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        internal System.Boolean SaveTableHistory(TelreDor.WCFServer.DAL.T_TablesHistory entity)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = () => GetClient<SROMemberServiceClient>().SaveTableHistory(UserContext,entity);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).SaveTableHistory(entity));
        }
        
        /// <summary>
        /// Saves the history.
        /// </summary>
        /// <param name="tableType">Type of the table.</param>
        /// <param name="rowId">The row id.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="fieldDesc">The field desc.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        internal System.Boolean SaveHistory(TelreDor.WCFServer.DAL.Enums.TablesHistoryEnum tableType, System.Int32 rowId, System.String fieldName, System.String fieldDesc, System.String oldValue, System.String newValue, System.Int32 userId, System.DateTime date)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveHistory(UserContext, tableType, rowId, fieldName, fieldDesc, oldValue, newValue, userId, date);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).SaveHistory(tableType, rowId, fieldName, fieldDesc, oldValue, newValue, userId, date));
        }
        #region Load refference items methods

        /// <summary>
        /// Gets the user by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_User GetUserById(int id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_User>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetUserById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetUserById(id));
        }

        /// <summary>
        /// Gets the business organization by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_OrganizationForm GetBusinessOrganizationById(System.Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_OrganizationForm>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetBusinessOrganizationById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetBusinessOrganizationById(id));
        }

        /// <summary>
        /// Gets the region by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_Region GetRegionById(int id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Region>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetRegionById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetRegionById(id));
        }

        /// <summary>
        /// Gets the industrial type by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SYS_IndustrialType GetIndustrialTypeById(int id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_IndustrialType>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetIndustrialTypeById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetIndustrialTypeById(id));
        }

        /// <summary>
        /// Gets the law info by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_SROMemberLawInfo GetLawInfoById(int id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberLawInfo>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetLawInfoById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetLawInfoById(id));
        }


        /// <summary>
        /// Gets the member fellow by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_MemberFellow GetMemberFellowById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow>> serviceMethod = 
                () => GetClient<MemberFellowServiceClient>().GetMemberFellowById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new MemberFellowManager(UserContext).LoadEntity(id));
        }

        /// <summary>
        /// Saves the member fellow edit card.
        /// </summary>
        /// <param name="memberFellow">The member fellow.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_MemberFellow SaveMemberFellowEditCard(TelreDor.WCFServer.DAL.T_MemberFellow memberFellow)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow>> serviceMethod = 
                () => GetClient<MemberFellowServiceClient>().SaveMemberFellowSoursable(UserContext, memberFellow);
            return ExecuteMethod(serviceMethod, () => new MemberFellowManager(UserContext).SaveMemberFellowSoursable(memberFellow));
        }

        /// <summary>
        /// Loads the entry application verification docs by filter.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <param name="dateFrom">The date from.</param>
        /// <param name="changeDateFrom">The change date from.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="dateTo">The date to.</param>
        /// <param name="changeDateTo">The change date to.</param>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal List<T_EntryApplicationVerificationDocs> LoadEntryApplicationVerificationDocsByFilter(String number, DateTime? dateFrom, DateTime? changeDateFrom, Int32? userId, DateTime? dateTo, DateTime? changeDateTo, Int32? entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().LoadEntryApplicationVerificationDocsByFilter(UserContext, number, dateFrom, changeDateFrom, userId, dateTo, changeDateTo, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new VerificationDocsManager(UserContext).LoadEntryApplicationVerificationDocsByFilter(number, dateFrom, changeDateFrom, userId, dateTo, changeDateTo, entryApplicationId));
        }

        /// <summary>
        /// Saves the entry application verification docs lists.
        /// </summary>
        /// <param name="entryApplicationVerificationDocs">The entry application verification docs.</param>
        /// <returns></returns>
        internal System.Boolean SaveEntryApplicationVerificationDocsLists(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs> entryApplicationVerificationDocs)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveEntryApplicationVerificationDocsLists(UserContext, entryApplicationVerificationDocs);
            return ExecuteMethod(serviceMethod, () => new VerificationDocsManager(UserContext).SaveEntryApplicationVerificationDocsLists(entryApplicationVerificationDocs));
        }
        
        /// <summary>
        /// Gets the entry application.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal T_EntryApplication GetEntryApplication(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<T_EntryApplication>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplication(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetEntryApplication(id));
        }
        
        /// <summary>
        /// Gets the incoming documents.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <param name="isRequired">if set to <c>true</c> [is required].</param>
        /// <returns></returns>

        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetIncomingDocuments(Int32 entryApplicationId, Boolean isRequired)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetIncomingDocuments(UserContext, entryApplicationId, isRequired);
            return ExecuteMethod(serviceMethod, () => new VerificationDocsManager(UserContext).GetIncomingDocuments(entryApplicationId, isRequired));
        }
        
        /// <summary>
        /// Gets the entry application verification docs by entry application id.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal T_EntryApplicationVerificationDocs GetEntryApplicationVerificationDocsByEntryApplicationId(Int32 entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationVerificationDocsByEntryApplicationId(UserContext, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new VerificationDocsManager(UserContext).GetEntryApplicationVerificationDocsByEntryApplicationId(entryApplicationId));
        }

        /// <summary>
        /// Incomings the document is required.
        /// </summary>
        /// <param name="entryApplicationIncomingDocumentId">The entry application incoming document id.</param>
        /// <returns></returns>
        internal bool IncomingDocumentIsRequired(int entryApplicationIncomingDocumentId)
        {
            
            Func<TelreDor.Common.ServiceResult<bool>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().IncomingDocumentIsRequired(UserContext, entryApplicationIncomingDocumentId);
            return ExecuteMethod(serviceMethod, () => new VerificationDocsManager(UserContext).IncomingDocumentIsRequired(entryApplicationIncomingDocumentId));
        }

        /// <summary>
        /// Loads the entry application verification docs history by filter.
        /// </summary>
        /// <returns></returns>
        internal List<T_EntryApplicationVerificationDocsHistory> LoadEntryApplicationVerificationDocsHistoryByFilter()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocsHistory>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().LoadEntryApplicationVerificationDocsHistoryByFilter(UserContext);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).LoadEntryApplicationVerificationDocsHistoryByFilter());
        }

        /// <summary>
        /// Saves the entry application verification docs history lists.
        /// </summary>
        /// <param name="entryApplicationVerificationDocsHistory">The entry application verification docs history.</param>
        /// <returns></returns>
        internal System.Boolean SaveEntryApplicationVerificationDocsHistoryLists(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocsHistory> entryApplicationVerificationDocsHistory)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveEntryApplicationVerificationDocsHistoryLists(UserContext, entryApplicationVerificationDocsHistory);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveEntryApplicationVerificationDocsHistoryLists(entryApplicationVerificationDocsHistory));
        }
        
        /// <summary>
        /// Gets the entry application services by type id.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <param name="typeId">The type id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_EntryApplicationService> GetEntryApplicationServicesByTypeId(System.Int32 entryApplicationId, Nullable<System.Int32> typeId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_EntryApplicationService>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationServicesByTypeId(UserContext, entryApplicationId, typeId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetEntryApplicationServicesByTypeId(entryApplicationId, typeId));
        }
        /// <summary>
        /// Lazies the load member fellow list.
        /// </summary>
        /// <param name="memberFormId">The member form id.</param>
        /// <returns></returns>
        internal List<T_MemberFellow> LazyLoadMemberFellowList(Int32 memberFormId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_MemberFellow>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().LazyLoadMemberFellowList(UserContext, memberFormId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).LazyLoadMemberFellowList(memberFormId));
        }
        
        /// <summary>
        /// Gets the member fellow document history by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory GetMemberFellowDocumentHistoryById(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetMemberFellowDocumentHistoryById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetMemberFellowDocumentHistoryById(id));
        }

        /// <summary>
        /// Saves the member fellow document history soursable.
        /// </summary>
        /// <param name="memberFellowDocumentHistory">The member fellow document history.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory SaveMemberFellowDocumentHistorySoursable(TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory memberFellowDocumentHistory)
        {
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellowDocumentHistory>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SaveMemberFellowDocumentHistorySoursable(UserContext, memberFellowDocumentHistory);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveMemberFellowDocumentHistorySoursable(memberFellowDocumentHistory));
        }

        /// <summary>
        /// Gets the gains type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetGainsTypeDictionary()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetGainsTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetGainsTypeDictionary());
        }
        
        /// <summary>
        /// Gets the service period dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetServicePeriodDictionary()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetServicePeriodDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetServicePeriodDictionary());
        }
        
        /// <summary>
        /// Gets the licence type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetLicenceTypeDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetLicenceTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetLicenceTypeDictionary());
        }

        /// <summary>
        /// Gets the decision types.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetDecisionTypes()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetDecisionTypes(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetDecisionTypes());
        }
        
        /// <summary>
        /// Gets the operation type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetOperationTypeDictionary()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetOperationTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetOperationTypeDictionary());
        }

        /// <summary>
        /// Gets the fee type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetFeeTypeDictionary()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetFeeTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetFeeTypeDictionary());
        }

        /// <summary>
        /// Gets the activity category dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetActivityCategoryDictionary()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetActivityCategoryDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetActivityCategoryDictionary());
        }
        
        /// <summary>
        /// Gets the branch types dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetBranchTypesDictionary()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetBranchTypesDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetBranchTypesDictionary());
        }
        /// <summary>
        /// Gets the jur leader types dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetJurLeaderTypesDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetJurLeaderTypesDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetJurLeaderTypesDictionary());
        }

        /// <summary>
        /// Gets the training type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetTrainingTypeDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetTrainingTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetTrainingTypeDictionary());
        }

        /// <summary>
        /// Gets the entry application status dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetEntryApplicationStatusDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetEntryApplicationStatusDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetEntryApplicationStatusDictionary());
        }
        
        /// <summary>
        /// Gets the affiliate type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetAffiliateTypeDictionary()
        {
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetAffiliateTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetAffiliateTypeDictionary());
        }
        
        /// <summary>
        /// Gets the party type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetPartyTypeDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetPartyTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetPartyTypeDictionary());
        }

        /// <summary>
        /// Gets the insurance types.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetInsuranceTypes()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetInsuranceTypes(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetInsuranceTypes());
        }

        /// <summary>
        /// Gets the work type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetWorkTypeDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetWorkTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetWorkTypeDictionary());
        }

        /// <summary>
        /// Gets the education type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetEducationTypeDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetEducationTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetEducationTypeDictionary());
        }

        /// <summary>
        /// Gets the recomendation type dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetRecomendationTypeDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetRecomendationTypeDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetRecomendationTypeDictionary());
        }

        /// <summary>
        /// Gets the sRO dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetSRODictionary()
        {
            Func<ServiceResult<List<DictionaryProperty>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().GetSRODictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetSRODictionary());
        }

        /// <summary>
        /// Gets the region dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetRegionDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetRegionDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetRegionDictionary());
        }
        /// <summary>
        /// Gets the general value dictionary.
        /// </summary>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetGeneralValueDictionary(System.Nullable<System.Int32> sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetGeneralValueDictionary(UserContext, sroId);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetGeneralValueDictionary(sroId));
        }
        
        /// <summary>
        /// Gets the incoming document kind dictionary.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty> GetIncomingDocumentKindDictionary()
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetIncomingDocumentKindDictionary(UserContext);
            return ExecuteMethod(serviceMethod, () => new MainDataManager(UserContext).GetIncomingDocumentKindDictionary());
        }
        /// <summary>
        /// Gets the entry application verification docs by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal T_EntryApplicationVerificationDocs GetEntryApplicationVerificationDocsById(int id)
        {
            
            Func<TelreDor.Common.ServiceResult<T_EntryApplicationVerificationDocs>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationVerificationDocsById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetEntryApplicationVerificationDocsById(id));
        }

        /// <summary>
        /// Saves the entry application verification docs soursable.
        /// </summary>
        /// <param name="entryApplicationVerificationDocs">The entry application verification docs.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs SaveEntryApplicationVerificationDocsSoursable(TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs entryApplicationVerificationDocs)
        {
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs>> serviceMethod = () => GetClient<SROMemberServiceClient>().SaveEntryApplicationVerificationDocsSoursable(UserContext, entryApplicationVerificationDocs);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveEntryApplicationVerificationDocsSoursable(entryApplicationVerificationDocs));
        }
        /// <summary>
        /// Gets the entry application verification docs hist by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal T_EntryApplicationVerificationDocs GetEntryApplicationVerificationDocsHistById(int id)
        {
            
            Func<TelreDor.Common.ServiceResult<T_EntryApplicationVerificationDocs>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationVerificationDocsHistById(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetEntryApplicationVerificationDocsHistById(id));
        }

        /// <summary>
        /// Saves the entry application verification docs hist soursable.
        /// </summary>
        /// <param name="entryApplicationVerificationDocs">The entry application verification docs.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs SaveEntryApplicationVerificationDocsHistSoursable(TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs entryApplicationVerificationDocs)
        {
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplicationVerificationDocs>> serviceMethod = () => GetClient<SROMemberServiceClient>().SaveEntryApplicationVerificationDocsHistSoursable(UserContext, entryApplicationVerificationDocs);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveEntryApplicationVerificationDocsHistSoursable(entryApplicationVerificationDocs));
        }
        /// <summary>
        /// Saves the document bindings.
        /// </summary>
        /// <param name="modifications">The modifications.</param>
        /// <returns></returns>
        internal System.Boolean SaveDocumentBindings(TelreDor.WCFServer.DataContracts.S_DocumentBindingModification modifications)
        {
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = () => GetClient<SROMemberServiceClient>().SaveDocumentBindings(UserContext, modifications);
            return ExecuteMethod(serviceMethod, () => new DocumentBindingManager(UserContext).SaveDocumentBindings(modifications));
        }
        
        /// <summary>
        /// Creates the entry application verification docs history.
        /// </summary>
        /// <param name="parameterList">The parameter list.</param>
        /// <returns></returns>
        internal T_EntryApplicationVerificationDocsHistory CreateEntryApplicationVerificationDocsHistory(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            
            Func<TelreDor.Common.ServiceResult<T_EntryApplicationVerificationDocsHistory>> serviceMethod = () => GetClient<SROMemberServiceClient>().CreateEntryApplicationVerificationDocsHistory(UserContext, parameterList);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CreateEntryApplicationVerificationDocsHistory(parameterList));
        }
        /// <summary>
        /// Gets the lookup items.
        /// </summary>
        /// <param name="lookUpEnum">The look up enum.</param>
        /// <param name="parameterList">The parameter list.</param>
        /// <returns></returns>
        internal List<System.Object> GetLookupItems(TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum lookUpEnum, TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            Func<TelreDor.Common.ServiceResult<List<System.Object>>> serviceMethod = () =>
                (TelreDor.Common.ServiceResult<List<System.Object>>)GetClient<SROMemberServiceClient>()
                .GetLookupItems(UserContext, lookUpEnum, parameterList);
            return ExecuteMethod(serviceMethod, () => (List<System.Object>)new MainDataManager(UserContext).GetLookupItems(lookUpEnum, parameterList));
        }
        
        /// <summary>
        /// Sends the entry application to aggree by presidiummeetingId.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <param name="presidiumMeetingId">The presidium meeting id.</param>
        /// <returns></returns>
        internal bool SendEntryApplicationToAggreeByPresidiummeetingId(System.Int32 entryApplicationId, System.Int32 presidiumMeetingId)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = () => GetClient<SROMemberServiceClient>().SendEntryApplicationToAggreeByPresidiummeetingId(UserContext, entryApplicationId, presidiumMeetingId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).SendEntryApplicationToAggreeByPresidiummeetingId(entryApplicationId, presidiumMeetingId));
        }
        
        /// <summary>
        /// Gets the member fellow by entry application id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        internal TelreDor.WCFServer.DAL.T_MemberFellow GetMemberFellowByEntryApplicationId(Int32 id)
        {
            
            Func<TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetMemberFellowByEntryApplicationId(UserContext, id);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetMemberFellowByEntryApplicationId(id));
        }
        
        /// <summary>
        /// Gets the service detail list.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_ServiceDetail> GetServiceDetailList()
        {

            Func<ServiceResult<List<T_ServiceDetail>>> serviceMethod =
                () =>
                GetClient<SROMemberServiceClient>().GetServiceDetailList(UserContext);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetServiceDetailList());

        }

        /// <summary>
        /// Gets the service detail list by category and service.
        /// </summary>
        /// <param name="categoryId">The category id.</param>
        /// <param name="serviceId">The service id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_ServiceDetail> GetServiceDetailListByCategoryAndService(Int32 categoryId, Nullable<Int32> serviceId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<TelreDor.WCFServer.DAL.T_ServiceDetail>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetServiceDetailListByCategoryAndService(UserContext, categoryId, serviceId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetServiceDetailListByCategoryAndService(categoryId, serviceId));
        }
        
        /// <summary>
        /// Calculates the debt amount.
        /// </summary>
        /// <param name="memberFormId">The member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="feeTypeId">The fee type id.</param>
        /// <returns></returns>
        internal decimal? CalculateDebtAmount(int memberFormId, int sroId, int? feeTypeId)
        {
            
            Func<ServiceResult<decimal?>> serviceMethod = () =>
                GetClient<SROMemberServiceClient>()
                .CalculateDebtAmount(UserContext, memberFormId, sroId, feeTypeId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateDebtAmount(memberFormId, sroId, feeTypeId));
        }

        /// <summary>
        /// Checks the on un relief debts.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal bool CheckOnUnReliefDebts(int memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<Boolean>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CheckOnUnReliefDebts(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CheckOnUnReliefDebts(memberId));
        }
        /// <summary>
        /// SROs the exclude out.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<T_Company> SROExcludeOut(Int32 memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<T_Company>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().SROExcludeOut(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SROExcludeOut(memberId));
        }

        /// <summary>
        /// Checkings the report data.
        /// </summary>
        /// <param name="sroId">The sro id.</param>
        /// <param name="memberId">The member id.</param>
        /// <param name="periodOperationFrom">The period operation from.</param>
        /// <param name="periodOperationTo">The period operation to.</param>
        /// <returns></returns>
        internal V_CheckingAct CheckingActData(Int32 sroId, Int32 memberId, Int32? periodOperationFrom, Int32? periodOperationTo)
        {
            
            Func<TelreDor.Common.ServiceResult<V_CheckingAct>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CheckingActData(UserContext, sroId, memberId, periodOperationFrom, periodOperationTo);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CheckingActData(sroId, memberId, periodOperationFrom, periodOperationTo));
        }

        /// <summary>
        /// Checkings the act extended data.
        /// </summary>
        /// <param name="sroId">The sro id.</param>
        /// <param name="memberId">The member id.</param>
        /// <param name="periodOperationFrom">The period operation from.</param>
        /// <param name="periodOperationTo">The period operation to.</param>
        /// <param name="feeTypeId">The fee type id.</param>
        /// <returns></returns>
        internal V_CheckingActExtended CheckingActExtendedData(Int32 sroId, Int32 memberId, Int32? periodOperationFrom, Int32? periodOperationTo, Nullable<Int32> feeTypeId)
        {
            
            Func<TelreDor.Common.ServiceResult<V_CheckingActExtended>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CheckingActExtendedData(UserContext, sroId, memberId, periodOperationFrom, periodOperationTo, feeTypeId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CheckingActExtendedData(sroId, memberId, periodOperationFrom, periodOperationTo, feeTypeId));
        }
        /// <summary>
        /// Entities the linked document migration.
        /// </summary>
        /// <param name="migrationItems">The migration items.</param>
        /// <returns></returns>
        internal bool EntityLinkedDocumentMigration(List<LinkedDocumentMigrationContextDataItem> migrationItems)
        {
            
            Func<TelreDor.Common.ServiceResult<System.Boolean>> serviceMethod = () => GetClient<SROMemberServiceClient>().EntityLinkedDocumentMigration(UserContext, migrationItems);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).EntityLinkedDocumentMigration(migrationItems));
        }

        /// <summary>
        /// Gets the last entry application by member id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal T_EntryApplication GetLastEntryApplicationByMemberId(Int32 id, Int32? sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<T_EntryApplication>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetLastEntryApplicationByMemberId(UserContext, id, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetLastEntryApplicationByMemberId(id, sroId));
        }

        /// <summary>
        /// Calculates the fact personel.
        /// </summary>
        /// <param name="applications">The applications.</param>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<T_EntryApplication> applications, Int32 sroMemberFormId, Int32 sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatefactpersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculateFactPersonel(UserContext, applications, sroMemberFormId, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateFactPersonel(applications, sroMemberFormId, sroId));
        }

        /// <summary>
        /// Calculates the fact personel.
        /// </summary>
        /// <param name="applications">The applications.</param>
        /// <param name="workerFactCounts">The worker fact counts.</param>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<T_EntryApplication> applications, List<TelreDor.WCFServer.DataContracts.V_SROMemberWorkerFactCount> workerFactCounts, Int32 sroMemberFormId, Int32 sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatefactpersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculateFactPersonelWithQuickly(UserContext, applications, workerFactCounts, sroMemberFormId, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateFactPersonel(applications, workerFactCounts, sroMemberFormId, sroId));
        }
        /// <summary>
        /// Calculates the fact personel.
        /// </summary>
        /// <param name="entryApplicationId">The entry application id.</param>
        /// <returns></returns>
        internal List<Sp_calculatefactpersonelResult> CalculateFactPersonel(Int32 entryApplicationId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatefactpersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculateFactPersonelByEntryApplication(UserContext, entryApplicationId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateFactPersonel(entryApplicationId));
        }

        /// <summary>
        /// Calculates the fact personel.
        /// </summary>
        /// <param name="entryApplicationIds">The entry application ids.</param>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<Int32> entryApplicationIds, Int32 sroMemberFormId, Int32 sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatefactpersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculateFactPersonelByEntryApplicationList(UserContext, entryApplicationIds, sroMemberFormId, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateFactPersonel(entryApplicationIds, sroMemberFormId, sroId));
        }

        /// <summary>
        /// Calculates the fact personel.
        /// </summary>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<Sp_calculatefactpersonelResult> CalculateFactPersonel(Int32 sroMemberFormId, Int32 sroId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatefactpersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculateFactPersonelByMember(UserContext, sroMemberFormId, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateFactPersonel(sroMemberFormId, sroId));
        }

        /// <summary>
        /// Calculates the fact personel.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="workerFactInfo">The worker fact info.</param>
        /// <param name="sroMemberFormId">The sro member form id.</param>
        /// <param name="sroId">The sro id.</param>
        /// <param name="generalValueId">The general value id.</param>
        /// <param name="periodId">The period id.</param>
        /// <returns></returns>
        internal List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<V_ServiceCode> services, List<TelreDor.WCFServer.DataContracts.V_SROMemberWorkerFactCount> workerFactInfo, int sroMemberFormId, int sroId, int generalValueId, int periodId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<Sp_calculatefactpersonelResult>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().CalculateFactPersonelByServices(UserContext, services, workerFactInfo, sroMemberFormId, sroId, generalValueId, periodId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CalculateFactPersonel(services, workerFactInfo, sroMemberFormId, sroId, generalValueId, periodId));
        }
        
        /// <summary>
        /// Gets the entry applications by member id.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_EntryApplication> GetEntryApplicationsByMemberId(int memberId)
        {
            
            Func<TelreDor.Common.ServiceResult<List<T_EntryApplication>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationsByMemberId(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetEntryApplicationsByMemberId(memberId));
        }
        
        /// <summary>
        /// Gets the sO member worker calcs from SRO member category.
        /// </summary>
        /// <param name="sroMemberId">The sro member id.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberWorkerCalc> GetSROMemberWorkerCalcsFromSROMemberCategory(System.Int32 sroMemberId)
        {
            
            Func<ServiceResult<List<T_SROMemberWorkerCalc>>> serviceMethod = 
                () => GetClient<SROMemberServiceClient>().GetSROMemberWorkerCalcsFromSROMemberCategory(UserContext, sroMemberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberWorkerCalcsFromSROMemberCategory(sroMemberId));
        }

        /// <summary>
        /// Gets the entity recommendations by entity type ids.
        /// </summary>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_EntityRecommendation> GetEntityRecommendationsByEntityTypeIds(List<int> entityTypeIds)
        {
            Func<ServiceResult<List<T_EntityRecommendation>>> serviceMethod=() =>
                GetClient<EntityRecommendationServiceClient>().GetEntityRecommendationsByEntityTypeIds(UserContext, entityTypeIds);
            return ExecuteMethod(serviceMethod, () => new SROMemberFormEntityRecommendationManager(UserContext).GetEntityRecommendationsByEntityTypeIds(entityTypeIds));
        }
        /// <summary>
        /// Gets the entry applications by member INN.
        /// </summary>
        /// <param name="memberINN">The member INN.</param>
        /// <returns></returns>
        internal List<TelreDor.WCFServer.DAL.T_EntryApplication> GetEntryApplicationsByMemberINN(string memberINN)
        {
            Func<ServiceResult<List<T_EntryApplication>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().GetEntryApplicationsByMemberINN(UserContext, memberINN);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetEntryApplicationsByMemberINN(memberINN));
        }

        /// <summary>
        /// Gets the latest period id.
        /// </summary>
        /// <returns></returns>
        internal int? GetLatestPeriodId()
        {
            Func<ServiceResult<int?>> serviceMethod = () => GetClient<SROMemberServiceClient>().GetLatestPeriodId(UserContext);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetLatestPeriodId());
        }

        /// <summary>
        /// Determines whether [is general value required for services] [the specified services].
        /// </summary>
        /// <param name="services">The services.</param>
        /// <returns>
        /// 	<c>true</c> if [is general value required for services] [the specified services]; otherwise, <c>false</c>.
        /// </returns>
        internal bool IsGeneralValueRequiredForServices(List<T_EntryApplicationService> services)
        {
            
            Func<ServiceResult<bool>> serviceMethod = () =>
                GetClient<SROMemberServiceClient>()
                .IsGeneralValueRequiredForServices(UserContext, services);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).IsGeneralValueRequiredForServices(services));
        }
        /// <summary>
        /// Lasts the period service category ids.
        /// </summary>
        /// <param name="sroId">The sro id.</param>
        /// <returns></returns>
        internal List<int> LastPeriodServiceCategoryIds(int? sroId)
        {
            Func<ServiceResult<List<int>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().LastPeriodServiceCategoryIds(UserContext, sroId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).LastPeriodServiceCategoryIds(sroId));
        }

        /// <summary>
        /// Saves the SRO member fellow list.
        /// </summary>
        /// <param name="modificationList">The modification list.</param>
        /// <returns></returns>
        internal bool SaveSROMemberFellowList(S_ListModifications<T_MemberFellow> modificationList)
        {

            Func<ServiceResult<bool>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().SaveSROMemberFellowList(UserContext, modificationList);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).SaveSROMemberFellowList(modificationList));
        }
        /// <summary>
        /// Checks the SRO member worker service list types.
        /// </summary>
        /// <param name="workerServices">The worker services.</param>
        /// <returns></returns>
        internal int CheckSROMemberWorkerServiceListTypes(List<T_SROMemberWorkerService> workerServices)
        {
            Func<ServiceResult<int>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().CheckSROMemberWorkerServiceListTypes(UserContext, workerServices);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).CheckSROMemberWorkerServiceListTypes(workerServices));
        }

        /// <summary>
        /// Gets the count of linked documents by gid.
        /// </summary>
        /// <param name="gid">The gid.</param>
        /// <returns></returns>
        internal int GetCountOfLinkedDocumentsByGid(Guid gid)
        {

            Func<ServiceResult<int>> serviceMethod = () =>
                GetClient<SROMemberServiceClient>().GetCountOfLinkedDocumentsByGid(UserContext, gid);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetCountOfLinkedDocumentsByGid(gid));
        }

        /// <summary>
        /// Gets the count of linked documents by gid string.
        /// </summary>
        /// <param name="rowIds">The row ids.</param>
        /// <returns></returns>
        internal List<TelreDor.Common.Helpers.LinkedDocumentCount> GetCountOfLinkedDocumentsByGidString(string rowIds)
        {
            Func<ServiceResult<List<LinkedDocumentCount>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().GetCountOfLinkedDocumentsByGidString(UserContext, rowIds);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetCountOfLinkedDocumentsByGidString(rowIds));
        }
        /// <summary>
        /// Gets the SRO member form dimension gains with comparsion result.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <returns></returns>
        internal List<T_SROMemberFormDimensionGain> GetSROMemberFormDimensionGainsWithComparsionResult(int memberId)
        {

            Func<ServiceResult<List<T_SROMemberFormDimensionGain>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormDimensionGainsWithComparsionResult(UserContext, memberId);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormDimensionGainsWithComparsionResult(memberId));
        }

        /// <summary>
        /// Gets the SRO member form view from TB.
        /// </summary>
        /// <param name="memberId">The member id.</param>
        /// <param name="inn">The inn.</param>
        /// <returns></returns>
        internal V_SROMemberFormView GetSROMemberFormViewFromTB(int? memberId, string inn)
        {
            Func<ServiceResult<V_SROMemberFormView>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().GetSROMemberFormViewFromTB(UserContext, memberId, inn);
            return ExecuteMethod(serviceMethod, () => new SROMemberManager(UserContext).GetSROMemberFormViewFromTB(memberId, inn));
        }

        /// <summary>
        /// Gets the services from other period.
        /// </summary>
        /// <param name="sroId">The sro id.</param>
        /// <param name="periodId">The period id.</param>
        /// <param name="services">The services.</param>
        /// <returns></returns>
        internal List<V_ServiceCode> GetServicesFromOtherPeriod(int sroId, int periodId, List<V_ServiceCode> services)
        {
            Func<ServiceResult<List<V_ServiceCode>>> serviceMethod =
                () => GetClient<SROMemberServiceClient>().GetServicesFromOtherPeriod(UserContext, sroId, periodId, services);
            return ExecuteMethod(serviceMethod, () => new EntryApplicationManager(UserContext).GetServicesFromOtherPeriod(sroId, periodId, services));
        }
        #endregion
    }
}
