/*
 * Wraps the mass fee charge form's data calls so that each one has a service path and a local
 * path. Every method passes ExecuteMethod one delegate calling MassFeeChargeServiceClient with
 * UserContext first, and one calling a manager constructed with UserContext, with the other
 * arguments unchanged; ExecuteMethod's result is returned. The local side is spread across
 * MassFeeChargeManager, FeeSignedBillManager, CompaniesManager, MailManagerCustom and
 * UserPermissionsManager.
 */
#region

using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference;
using MassFeeChargeService = WCFInstance.ServiceReference.MassFeeChargeService;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge
{
    /// <summary>
    /// The attribute names the same client type that GetClient is asked for in every method below.
    /// </summary>
    [DataAccessService(typeof (MassFeeChargeService.MassFeeChargeServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region _OperationCharge

        /// <summary>
        /// feeTypeId is required, while the SRO, period range and member form filters are nullable;
        /// all five go to both delegates in the same order.
        /// </summary>
        internal List<V_OperationCharge> LoadOperationChargeByFilter(int feeTypeId, int? sROId, int? periodFromId, int? periodToId, int? sroMemberFormId)
        {
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().LoadOperationChargeByFilter(UserContext, feeTypeId, sROId, periodFromId, periodToId, sroMemberFormId),
                () => new MassFeeChargeManager(UserContext).LoadOperationChargeByFilter(feeTypeId, sROId, periodFromId, periodToId, sroMemberFormId));
        }

        /// <summary>
        /// The list of operations is handed over unchanged; the bool comes from whichever delegate
        /// ExecuteMethod runs.
        /// </summary>
        internal bool ChargeOperations(List<V_OperationCharge> operationList)
        {
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().ChargeOperations(UserContext, operationList),
                () => new MassFeeChargeManager(UserContext).ChargeOperations(operationList));
        }

        internal bool SaveTempSROMemberFormOperationByMax(List<T_Temp_SROMemberFormOperationByMax> operations)
        {
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().SaveTempSROMemberFormOperationByMax(UserContext, operations),
                () => new MassFeeChargeManager(UserContext).SaveTempSROMemberFormOperationByMax(operations));
        }

        internal List<V_FeeSignedBill> LoadFeeSignedBillByFilter(FormParameterList parameters)
        {
            // This is the only call that converts its argument: the service gets the parameters
            // cast to List<Parameter>, and the manager gets the FormParameterList itself.
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().LoadFeeSignedBillByFilter(UserContext, (List<Parameter>) parameters),
                () => new FeeSignedBillManager(UserContext).LoadFeeSignedBillByFilter(parameters));
        }

        #endregion

        internal T_Company GetCompanyById(int id)
        {
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().GetCompanyById(UserContext, id),
                () => new CompaniesManager(UserContext).GetCompanyById(id));
        }

        /// <summary>
        /// Takes an SRO id and returns the int produced by the service or by FeeSignedBillManager.
        /// </summary>
        internal int GetNextFeeSignedBillNumber(int sroId)
        {
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().GetNextFeeSignedBillNumber(UserContext, sroId),
                () => new FeeSignedBillManager(UserContext).GetNextFeeSignedBillNumber(sroId));
        }

        /// <summary>
        /// Locally, MailManagerCustom builds the settings chosen by the ESMTPSettings value;
        /// GetMailText below uses the same manager, keyed by EMailStereotype.
        /// </summary>
        internal V_SMTPSettings CreateSMTPSettings(ESMTPSettings settingsType)
        {
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().CreateSMTPSettings(UserContext, settingsType),
                () => new MailManagerCustom(UserContext).CreateSMTPSettings(settingsType));
        }

        internal V_MailText GetMailText(EMailStereotype stereotype)
        {
            return ExecuteMethod(() =>
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().GetMailText(UserContext, stereotype),
                () => new MailManagerCustom(UserContext).GetMailText(stereotype));
        }

        /// <summary>
        /// The bill list is forwarded whole to either side, and FeeSignedBillManager handles the
        /// local save as it does the bill filter and numbering.
        /// </summary>
        internal bool SaveFeeSignedBillList(List<V_FeeSignedBill> vBills)
        {
            return ExecuteMethod(() => 
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().SaveFeeSignedBillList(UserContext, vBills),
                () => new FeeSignedBillManager(UserContext).SaveFeeSignedBillList(vBills));
        }

        /// <summary>
        /// The local path reads the value through UserPermissionsManager by its system name and
        /// returns the string as is.
        /// </summary>
        internal string GetParametrValueBySysName(string sysName)
        {
            return ExecuteMethod(() => 
                GetClient<MassFeeChargeService.MassFeeChargeServiceClient>().GetParametrValueBySysName(UserContext, sysName),
                () => new UserPermissionsManager(UserContext).GetParametrValueBySysName(sysName));
        }
    }
}
