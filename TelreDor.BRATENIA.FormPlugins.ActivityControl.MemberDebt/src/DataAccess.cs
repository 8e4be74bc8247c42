/*
 * Supplies load and save calls for three registers, V_MemberDebt, V_MemberDebtUnRelief and
 * V_MemberDebtRelief. Each method gives ExecuteMethod an explicit result type and two delegates.
 * One calls MemberDebtServiceClient with UserContext first; the other calls the register's own
 * manager constructed with UserContext, with identical remaining arguments. ExecuteMethod's result
 * is returned. Each Load and Save pair shares one manager type, so a register's local reads and
 * writes go through the same class.
 */
using System;
using System.Collections.Generic;

using TelreDor.Common.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Forms;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using WCFInstance.ServiceReference.MemberDebtService;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt
{
    /// <summary>
    /// Класс DataAccess.
    /// </summary>
    [DataAccessService(typeof(MemberDebtServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region Методы
        
        #region V_MemberDebt

        /// <summary>
        /// Получить реестр задолженности.
        /// </summary>
        /// <param name="sRO"></param>
        /// <param name="organization"></param>
        /// <param name="iNN"></param>
        /// <param name="decisionDateFrom"></param>
        /// <param name="decisionDateTo"></param>
        /// <param name="feeDebtOnDate"></param>
        /// <param name="includePaymentsTo"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        internal System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDebt> LoadMemberDebtByFilter(int? sRO, string organization, string iNN, DateTime? decisionDateFrom, DateTime? decisionDateTo, DateTime? feeDebtOnDate, DateTime? includePaymentsTo, int? status)
        {
            // Eight filters are forwarded: an SRO id, organization and INN text, four dates and a
            // status; all are nullable and none is checked here.
            return ExecuteMethod<List<V_MemberDebt>>
                (
                 () =>
                 {
                     // Service path: UserContext goes first, followed by the filters in declared
                     // order.
                     return GetClient<MemberDebtServiceClient>().LoadMemberDebtByFilter(UserContext, sRO, organization, iNN, decisionDateFrom, decisionDateTo, feeDebtOnDate, includePaymentsTo, status);
                 },
                 () =>
                 {
                     // Local path: UserContext goes to the MemberDebtManager constructor rather
                     // than to the call.
                     return new MemberDebtManager(UserContext).LoadMemberDebtByFilter(sRO, organization, iNN, decisionDateFrom, decisionDateTo, feeDebtOnDate, includePaymentsTo, status);
                 }
                );
        }
        
        /// <summary>
        /// Сохранить списки "Задолженность по членским взносам"
        /// </summary>
        /// <param name="memberDebt"></param>
        /// <returns></returns>
        internal bool SaveMemberDebtLists(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDebt> memberDebt)
        {
            // The S_ListModifications wrapper is forwarded whole to both sides; the bool is the
            // answer of the side ExecuteMethod runs.
            return ExecuteMethod<bool>
                (
                 () =>
                 {
                     return GetClient<MemberDebtServiceClient>().SaveMemberDebtLists(UserContext, memberDebt);
                 },
                 () =>
                 {
                     // MemberDebtManager, the same class that serves the load above, handles the
                     // local save.
                     return new MemberDebtManager(UserContext).SaveMemberDebtLists(memberDebt);
                 }
                );
        }
        #endregion
        
        #region V_MemberDebtUnRelief

        /// <summary>
        /// Получить реестр НЕпредоставленных отсрочек по члеснкий взносам
        /// </summary>
        /// <param name="sROId"></param>
        /// <param name="organization"></param>
        /// <param name="iNN"></param>
        /// <returns></returns>
        internal System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDebtUnRelief> LoadMemberDebtUnReliefByFilter(int? sROId, string organization, string iNN)
        {
            // Only three filters here, an SRO id plus organization and INN text, passed in that
            // order to both delegates.
            return ExecuteMethod<List<V_MemberDebtUnRelief>>
                (
                 () =>
                 {
                     // Same service client as the debt register, called with UserContext first.
                     return GetClient<MemberDebtServiceClient>().LoadMemberDebtUnReliefByFilter(UserContext, sROId, organization, iNN);
                 },
                 () =>
                 {
                     // MemberDebtUnReliefManager serves this load and the matching save.
                     return new MemberDebtUnReliefManager(UserContext).LoadMemberDebtUnReliefByFilter(sROId, organization, iNN);
                 }
                );
        }
        
        /// <summary>
        /// Сохранить списки "Реестр НЕпредоставленных отсрочек"
        /// </summary>
        /// <param name="memberDebtUnRelief"></param>
        /// <returns></returns>
        internal bool SaveMemberDebtUnReliefLists(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDebtUnRelief> memberDebtUnRelief)
        {
            // The modifications for V_MemberDebtUnRelief are passed whole; nothing is filtered or
            // checked before ExecuteMethod.
            return ExecuteMethod<bool>
                (
                 () =>
                 {
                     return GetClient<MemberDebtServiceClient>().SaveMemberDebtUnReliefLists(UserContext, memberDebtUnRelief);
                 },
                 () =>
                 {
                     return new MemberDebtUnReliefManager(UserContext).SaveMemberDebtUnReliefLists(memberDebtUnRelief);
                 }
                );
        }
        #endregion
        
        #region V_MemberDebtRelief

        /// <summary>
        /// Получить реестр исключенных организаций с задолженностью
        /// </summary>
        /// <param name="sROId"></param>
        /// <param name="organization"></param>
        /// <param name="iNN"></param>
        /// <returns></returns>
        internal System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDebtRelief> LoadMemberDebtReliefByFilter(int? sROId, string organization, string iNN)
        {
            // Same three-filter shape as the unrelieved register, but the result type is a list of
            // V_MemberDebtRelief.
            return ExecuteMethod<List<V_MemberDebtRelief>>
                (
                 () =>
                 {
                     return GetClient<MemberDebtServiceClient>().LoadMemberDebtReliefByFilter(UserContext, sROId, organization, iNN);
                 },
                 () =>
                 {
                     // MemberDebtReliefManager serves this load and the matching save below.
                     return new MemberDebtReliefManager(UserContext).LoadMemberDebtReliefByFilter(sROId, organization, iNN);
                 }
                );
        }
        
        /// <summary>
        /// Сохранить списки "Реестр исключенных организаций с задолженностью"
        /// </summary>
        /// <param name="memberDebtRelief"></param>
        /// <returns></returns>
        internal bool SaveMemberDebtReliefLists(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDebtRelief> memberDebtRelief)
        {
            // The explicit bool type argument matches the return type of both delegates.
            return ExecuteMethod<bool>
                (
                 () =>
                 {
                     return GetClient<MemberDebtServiceClient>().SaveMemberDebtReliefLists(UserContext, memberDebtRelief);
                 },
                 () =>
                 {
                     // The local save goes through MemberDebtReliefManager with the whole
                     // modifications object.
                     return new MemberDebtReliefManager(UserContext).SaveMemberDebtReliefLists(memberDebtRelief);
                 }
                );
        }
        #endregion
        

        #endregion

    }
}
