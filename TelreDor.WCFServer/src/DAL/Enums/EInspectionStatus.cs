/*
 * Inspection status codes 1–5. The numeric values, not the declaration order, carry meaning.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статус проверки
    /// </summary>
    public enum EInspectionStatus
    {
        Plan = 1,
        Successful = 2,
        Notsuccessful = 3,
        Cancel = 4,
        Preparation = 5,
    }
}
