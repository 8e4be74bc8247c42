/*
 * Gives the report forms three operations on InfoPath report records: loading the list, saving
 * list changes and fetching one report's data as a string. Each method hands ExecuteMethod two
 * equivalent calls. One goes through the InfoPathReportsServiceClient proxy and passes UserContext
 * as its first argument. The other builds an InfoPathReportsManager locally around the same
 * UserContext.
 */
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.InfoPathReportsService;

namespace TelreDor.BRATENIA.FormPlugins.Core.InfoPathReports {
    /// <summary>
    /// The attribute names the same client type that every GetClient call below requests.
    /// </summary>
    [DataAccessService(typeof(InfoPathReportsServiceClient))]
    public class DataAccess : BaseDataAccess {
        internal List<T_InfoPathReport> LoadInfoPathReportByFilter() {
            return ExecuteMethod(
                () => GetClient<InfoPathReportsServiceClient>().
                    LoadInfoPathReportByFilter(UserContext)
                , () =>
                    new InfoPathReportsManager(UserContext).LoadInfoPathReportByFilter()
            );
        }

        /// <summary>
        /// The modifications object reaches either path unchanged, and the bool that path returns
        /// is passed straight back.
        /// </summary>
        internal bool SaveInfoPathReportLists(S_ListModifications<T_InfoPathReport> infoPathReport) {
            return ExecuteMethod(
                () => GetClient<InfoPathReportsServiceClient>().SaveInfoPathReportLists(UserContext, infoPathReport)
                , () =>
                    new InfoPathReportsManager(UserContext).SaveInfoPathReportLists(infoPathReport)
            );
        }

        /// <summary>
        /// The service variant receives UserContext ahead of reportTypeId and parameters, while the
        /// local manager gets it through its constructor.
        /// </summary>
        internal string GetInfoPathReportData(int reportTypeId, FormParameterList parameters)
        {
            return ExecuteMethod(
                () => GetClient<InfoPathReportsServiceClient>().
                    GetInfoPathReportData(UserContext, reportTypeId, parameters)
                , () =>
                    new InfoPathReportsManager(UserContext).GetInfoPathReportData(reportTypeId, parameters)
            );
        }
    }
}
