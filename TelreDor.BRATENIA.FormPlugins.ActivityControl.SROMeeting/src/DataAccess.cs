/*
 * Gives the presidium meeting forms access to meetings, participants, dictionaries, entry
 * applications and report data. Each method passes ExecuteMethod a WCF delegate and a local
 * delegate. The local path may belong to SROMeetingManager, MainDataManager,
 * InfoPathReportsManager or EntryApplicationManager, depending on the operation. GetWordReportData
 * is the one method that goes through UIReferenceServiceClient instead of SROMeetingServiceClient.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.SROMeetingService;
using WCFInstance.ServiceReference.UIReferenceService;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting
{
    /// <summary>
    /// The attribute names only SROMeetingServiceClient, but GetWordReportData still asks GetClient
    /// for UIReferenceServiceClient.
    /// </summary>
    [DataAccessService(typeof(SROMeetingServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal T_PresidiumMeeting GetPresidiumMeetingById(int id)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetPresidiumMeetingById(UserContext, id), () => new SROMeetingManager(UserContext).GetPresidiumMeetingById(id));
        }

        /// <summary>
        /// Takes no arguments besides the user context. The local path asks MainDataManager for the
        /// number.
        /// </summary>
        internal int GetNextMeetingNumber()
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetNextMeetingNumber(UserContext), () => new MainDataManager(UserContext).GetNextMeetingNumber());
        }

        internal List<DictionaryProperty> GetMeetingStatusDictionary()
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetMeetingStatusDictionary(UserContext), () => new MainDataManager(UserContext).GetMeetingStatusDictionary());
        }

        /// <summary>
        /// The arguments are positional and must keep the same order in both delegates.
        /// </summary>
        internal List<T_PresidiumMeeting> LoadPresidiumMeetingByFilter(DateTime? beginDate, DateTime? endDate, int? sroId, string sroMemberName, string inn, int? meetingStatusId)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().LoadPresidiumMeetingByFilter(UserContext, beginDate, endDate, sroId, sroMemberName, inn, meetingStatusId), () => new SROMeetingManager(UserContext).LoadPresidiumMeetingByFilter(beginDate, endDate, sroId, sroMemberName, inn, meetingStatusId));
        }

        /// <summary>
        /// Returns the saved meeting so the form can refresh its copy.
        /// </summary>
        internal T_PresidiumMeeting SavePresidiumMeetingSoursable(T_PresidiumMeeting presidiumMeeting)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().SavePresidiumMeetingSoursable(UserContext, presidiumMeeting), () => new SROMeetingManager(UserContext).SavePresidiumMeetingSoursable(presidiumMeeting));
        }

        /// <summary>
        /// Saves a batch of list changes and returns the service's success flag.
        /// </summary>
        internal bool SavePresidiumMeetingLists(S_ListModifications<T_PresidiumMeeting> presidiumMeeting)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().SavePresidiumMeetingLists(UserContext, presidiumMeeting), () => new SROMeetingManager(UserContext).SavePresidiumMeetingLists(presidiumMeeting));
        }

        /// <summary>
        /// Loads the meeting participants for one SRO.
        /// </summary>
        internal List<T_PresidiumMeetingUser> GetMeetingUserBySROId(int sroId)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetMeetingUserBySROId(UserContext, sroId), () => new SROMeetingManager(UserContext).GetMeetingUserBySROId(sroId));
        }

        /// <summary>
        /// The SRO id is nullable and is passed through as is to both paths.
        /// </summary>
        internal List<DictionaryProperty> GetGeneralValueDictionary(int? sroId)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetGeneralValueDictionary(UserContext, sroId), () => new MainDataManager(UserContext).GetGeneralValueDictionary(sroId));
        }

        /// <summary>
        /// Returns the report data as a string, built from the report type and the form parameters.
        /// </summary>
        internal string GetInfoPathReportData(int reportTypeId, FormParameterList parameters)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetInfoPathReportData(UserContext, reportTypeId, parameters), () => new InfoPathReportsManager(UserContext).GetInfoPathReportData(reportTypeId, parameters));
        }

        /// <summary>
        /// Unlike the other methods, the remote path uses UIReferenceServiceClient.
        /// </summary>
        internal string GetWordReportData(int reportTypeId, FormParameterList parameters)
        {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetWordReportData(UserContext, reportTypeId, parameters), () => new MainDataManager(UserContext).GetWordReportData(reportTypeId, parameters));
        }

        internal T_EntryApplication GetMeetengMemberEntryApplicationById(int id)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetMeetengMemberEntryApplicationById(UserContext, id), () => new SROMeetingManager(UserContext).GetMeetengMemberEntryApplicationById(id));
        }

        /// <summary>
        /// Needs both the entry application id and the SRO id. The local path goes to
        /// EntryApplicationManager.
        /// </summary>
        internal List<T_EntryApplicationService> GetEntryApplicationServices(int entryApplicationId, int sroId)
        {
            return ExecuteMethod(() => GetClient<SROMeetingServiceClient>().GetEntryApplicationServices(UserContext, entryApplicationId, sroId), () => new EntryApplicationManager(UserContext).GetEntryApplicationServices(entryApplicationId, sroId));
        }
    }
}
