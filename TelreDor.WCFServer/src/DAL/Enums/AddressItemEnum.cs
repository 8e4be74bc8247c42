using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    /// Перечисление элементов адреса
    /// </summary>
    [Description("Перечисление элементов адреса")]
    public enum AddressItemEnum
    {
        /// <summary>
        /// регион
        /// </summary>
        [Description("регион")]
        Region,
        /// <summary>
        /// район
        /// </summary>
        [Description("район")]
        District,
        /// <summary>
        /// город
        /// </summary>
        [Description("город")]
        City,
        /// <summary>
        /// поселение (мкр)
        /// </summary>
        [Description("поселение (мкр)")]
        Settlement,
        /// <summary>
        /// улица
        /// </summary>
        [Description("улица")]
        Street,
        /// <summary>
        /// номер дома
        /// </summary>
        [Description("номер дома")]
        HouseNumber,
        /// <summary>
        /// строение
        /// </summary>
        [Description("строение")]
        HouseBuilding,
        /// <summary>
        /// номер квартиры
        /// </summary>
        [Description("")]
        HouseFlat,
        /// <summary>
        /// корпус
        /// </summary>
        [Description("корпус")]
        HouseCorpus,
    }
}
