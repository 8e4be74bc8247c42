namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo
{
    using Common.Core.Attributes;
    using UI.Core.Components;
    using ServiceReference = WCFInstance.ServiceReference.MemberDimensionGainMissingInfoService;
    
    /// <summary>
    /// Класс реализует методы доступа к сервисам.
    /// </summary>
    [DataAccessService(typeof(ServiceReference.MemberDimensionGainMissingInfoServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Загружает список недостающих членам СРО сведений для внесения в состав взноса по параметрам.
        /// </summary>
        /// <param name="sROId">ID СРО.</param>
        /// <param name="organization">Наименование / ФИО.</param>
        /// <param name="iNN">ИНН.</param>
        /// <param name="yearPeriodFrom">Отчётный год начиная с.</param>
        /// <param name="yearPeriodTo">Отчётный год заканчивая.</param>
        /// <returns>Список недостающих членам СРО сведений для внесения в состав взноса.</returns>
        internal System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDimensionGainMissingInfo> LoadMemberDimensionGainMissingInfoByFilter(
            int sROId,
            string organization,
            string iNN,
            int? yearPeriodFrom,
            int? yearPeriodTo)
        {
            return this.ExecuteMethod<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberDimensionGainMissingInfo>>(
                () => this.GetClient<ServiceReference.MemberDimensionGainMissingInfoServiceClient>().LoadMemberDimensionGainMissingInfoByFilter(this.UserContext, sROId, organization, iNN, yearPeriodFrom, yearPeriodTo),
                () => new TelreDor.WCFServer.DAL.MemberDimensionGainMissingInfoManager(this.UserContext).LoadMemberDimensionGainMissingInfoByFilter(sROId, organization, iNN, yearPeriodFrom, yearPeriodTo));
        }

        /// <summary>
        /// Сохраняет список недостающих членам СРО сведений для внесения в состав взноса.
        /// </summary>
        /// <param name="memberDimensionGainMissingInfo">Объект, описывающий вид модификации списка недостающих членам СРО сведений и содержащий измененные, добавленные и/или удаленные данные.</param>
        /// <returns>Результат выполнения запроса - истина, если сохранение прошло успешно, ложь - в обратном случае.</returns>
        internal System.Boolean SaveMemberDimensionGainMissingInfoLists(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MemberDimensionGainMissingInfo> memberDimensionGainMissingInfo)
        {
            return this.ExecuteMethod<System.Boolean>(
                () => this.GetClient<ServiceReference.MemberDimensionGainMissingInfoServiceClient>().SaveMemberDimensionGainMissingInfoLists(this.UserContext, memberDimensionGainMissingInfo),
                () => new TelreDor.WCFServer.DAL.MemberDimensionGainMissingInfoManager(this.UserContext).SaveMemberDimensionGainMissingInfoLists(memberDimensionGainMissingInfo));
        }

        /// <summary>
        /// Загружает страницу данных о недостающих членам СРО сведениях для внесения в состав взноса по параметрам.
        /// </summary>
        /// <param name="parameters">Параметры запроса.</param>
        /// <returns>Данные о недостающих членам СРО сведениях для внесения в состав взноса.</returns>
        internal TelreDor.Common.PagingResult<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain> LoadSROMemberFormDimensionGainByFilter(TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            return this.ExecuteMethod<TelreDor.Common.PagingResult<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain>>(
                () => this.GetClient<ServiceReference.MemberDimensionGainMissingInfoServiceClient>().LoadSROMemberFormDimensionGainByFilter(this.UserContext, parameters),
                () => new TelreDor.WCFServer.DAL.MemberDimensionGainComparsionManager(this.UserContext).LoadSROMemberFormDimensionGainByFilter(parameters));
        }

        /// <summary>
        /// Сохраняет список данных о недостающих членам СРО сведениях для внесения в состав взноса.
        /// </summary>
        /// <param name="sROMemberFormDimensionGain">Объект, описывающий вид модификации списка сведений о недостающих членам СРО сведениях для внесения в состав взноса и содержащий измененные, добавленные и/или удаленные данные.</param>
        /// <returns>Результат выполнения запроса - истина, если сохранение прошло успешно, ложь - в обратном случае.</returns>
        internal System.Boolean SaveSROMemberFormDimensionGainLists(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormDimensionGain> sROMemberFormDimensionGain)
        {
            return this.ExecuteMethod<System.Boolean>(
                () => this.GetClient<ServiceReference.MemberDimensionGainMissingInfoServiceClient>().SaveSROMemberFormDimensionGainLists(this.UserContext, sROMemberFormDimensionGain),
                () => new TelreDor.WCFServer.DAL.MemberDimensionGainComparsionManager(this.UserContext).SaveSROMemberFormDimensionGainLists(sROMemberFormDimensionGain));
        }

        /// <summary>
        /// Загружает данные для формирования word-отчета.
        /// </summary>
        /// <param name="reportTypeId">Тип отчета.</param>
        /// <param name="parameters">Параметры отчета.</param>
        /// <returns>XML, содержащий данные для формирования отчета.</returns>
        internal System.String GetWordReportData(int reportTypeId, TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            return this.ExecuteMethod<System.String>(
                () => this.GetClient<WCFInstance.ServiceReference.UIReferenceService.UIReferenceServiceClient>().GetWordReportData(this.UserContext, reportTypeId, parameters),
                () => new TelreDor.WCFServer.DAL.MainDataManager(this.UserContext).GetWordReportData(reportTypeId, parameters));
        }
    }
}
