using System.Collections.Generic;
using WCFInstance.ServiceReference.PresidiumMeetingStructureService;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.PresidiumMeetingStructure
{
    /// <summary>
    /// Слой доступа к данным
    /// </summary>
    [DataAccessService(typeof(PresidiumMeetingStructureServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Выгрузить членов совета по фильтрам
        /// </summary>
        /// <param name="sROId">Идентификатор СРО</param>
        /// <param name="isOnlyActive">Выводить только активных участников?</param>
        /// <returns>Выгруженные члены совета</returns>
        internal List<T_PresidiumMeetingStructure> LoadPresidiumMeetingStructureByFilter(int? sROId, bool isOnlyActive)
        {
            return this.ExecuteMethod(
                    () => this.GetClient<PresidiumMeetingStructureServiceClient>().LoadPresidiumMeetingStructureByFilter(this.UserContext, sROId, isOnlyActive),
                    () => new PresidiumMeetingStructureManager(this.UserContext).LoadPresidiumMeetingStructureByFilter(sROId, isOnlyActive));
        }

        /// <summary>
        /// Сохранить справочник членов совета
        /// </summary>
        /// <param name="presidiumMeetingStructure">Изменения списка членов совета</param>
        /// <returns>Признак успешного сохранения</returns>
        internal bool SavePresidiumMeetingStructureLists(S_ListModifications<T_PresidiumMeetingStructure> presidiumMeetingStructure)
        {
            return this.ExecuteMethod(
                    () => this.GetClient<PresidiumMeetingStructureServiceClient>().SavePresidiumMeetingStructureLists(this.UserContext, presidiumMeetingStructure),
                    () => new PresidiumMeetingStructureManager(this.UserContext).SavePresidiumMeetingStructureLists(presidiumMeetingStructure));
        }
    }
}
