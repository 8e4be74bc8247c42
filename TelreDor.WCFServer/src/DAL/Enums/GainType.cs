using TelreDor.WCFServer.Attributes;
using TelreDor.WCFServer.DataContracts.LookUpSource;


namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    /// Тип возмещения ущерба
    /// </summary>
    public enum GainType
    {
        /// <summary>
        /// Компенсационный фонд ОПО
        /// </summary>
        All = 1,
        /// <summary>
        /// Компенсационный фонд СРО
        /// </summary>
        SRO = 2,
        /// <summary>
        /// По категории услуг
        /// </summary>
        ServiceCategory = 3
    }
}
