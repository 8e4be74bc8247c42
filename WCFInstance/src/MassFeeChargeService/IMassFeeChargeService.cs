namespace WCFInstance.ServiceReference.MassFeeChargeService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DAL.Enums;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.MassFeeChargeService.IMassFeeChargeService")]
    [ServiceKnownTypeAttribute(typeof(V_OperationCharge))]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_Temp_SROMemberFormOperationByMax))]
    [ServiceKnownTypeAttribute(typeof(V_FeeSignedBill))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(T_Company))]
    [ServiceKnownTypeAttribute(typeof(V_SMTPSettings))]
    [ServiceKnownTypeAttribute(typeof(ESMTPSettings))]
    [ServiceKnownTypeAttribute(typeof(V_MailText))]
    [ServiceKnownTypeAttribute(typeof(EMailStereotype))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IMassFeeChargeService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/LoadOperationChargeByFilter", ReplyAction="http://tempuri.org/IMassFeeChargeService/LoadOperationChargeByFilterResponse")]
        ServiceResult<List<V_OperationCharge>> LoadOperationChargeByFilter(UserContext _userContext, int feeTypeId, int? sROId, int? periodFromId, int? periodToId, int? sroMemberFormId);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/ChargeOperations", ReplyAction="http://tempuri.org/IMassFeeChargeService/ChargeOperationsResponse")]
        ServiceResult<bool> ChargeOperations(UserContext _userContext, List<V_OperationCharge> operationList);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/SaveTempSROMemberFormOperationByMax", ReplyAction="http://tempuri.org/IMassFeeChargeService/SaveTempSROMemberFormOperationByMaxResponse")]
        ServiceResult<bool> SaveTempSROMemberFormOperationByMax(UserContext userContext, List<T_Temp_SROMemberFormOperationByMax> operations);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/LoadFeeSignedBillByFilter", ReplyAction="http://tempuri.org/IMassFeeChargeService/LoadFeeSignedBillByFilterResponse")]
        ServiceResult<List<V_FeeSignedBill>> LoadFeeSignedBillByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/GetCompanyById", ReplyAction="http://tempuri.org/IMassFeeChargeService/GetCompanyByIdResponse")]
        ServiceResult<T_Company> GetCompanyById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/GetNextFeeSignedBillNumber", ReplyAction="http://tempuri.org/IMassFeeChargeService/GetNextFeeSignedBillNumberResponse")]
        ServiceResult<int> GetNextFeeSignedBillNumber(UserContext userContext, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/CreateSMTPSettings", ReplyAction="http://tempuri.org/IMassFeeChargeService/CreateSMTPSettingsResponse")]
        ServiceResult<V_SMTPSettings> CreateSMTPSettings(UserContext userContext, ESMTPSettings settingsType);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/GetMailText", ReplyAction="http://tempuri.org/IMassFeeChargeService/GetMailTextResponse")]
        ServiceResult<V_MailText> GetMailText(UserContext userContext, EMailStereotype stereotype);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/SaveFeeSignedBillList", ReplyAction="http://tempuri.org/IMassFeeChargeService/SaveFeeSignedBillListResponse")]
        ServiceResult<bool> SaveFeeSignedBillList(UserContext userContext, List<V_FeeSignedBill> vBills);

        [OperationContractAttribute(Action="http://tempuri.org/IMassFeeChargeService/GetParametrValueBySysName", ReplyAction="http://tempuri.org/IMassFeeChargeService/GetParametrValueBySysNameResponse")]
        ServiceResult<string> GetParametrValueBySysName(UserContext userContext, string sysName);
    }
}
