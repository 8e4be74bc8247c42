using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Типы рекомендаций
    /// </summary>
    public enum EntityRecommendationTypeEnum
    {
        /// <summary>
        ///     Не указан
        /// </summary>
        [Description("Не указан")]
        None = 0,
        /// <summary>
        ///     На весь документ
        /// </summary>
        [Description("Стереотип")]
        Stereotype = 1,
        /// <summary>
        ///     Сущность в документе
        /// </summary>
        [Description("Поле")]
        EntityType = 2,
        /// <summary>
        ///     Замечания
        /// </summary>
        [Description("Замечание")]
        RecommendationType = 3
    }
}
