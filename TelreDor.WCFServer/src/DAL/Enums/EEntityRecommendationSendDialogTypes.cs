namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Выбор рекомендаций, отображаемый в диалоге,
    ///     открывающемся по ctrl+enter в списках 
    ///     с рекомендациями
    /// </summary>
    public enum EEntityRecommendationSendDialogTypes
    {
        NewOnly = 1,
        All = 2,
    }
}
