/*
 * Inspection kind codes 1–4, with Candidate as 4.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Виды проверки
    /// </summary>
    public enum EInspectionTypes
    {
        OutPlanned = 1,
        CameralPlanned = 2,
        Unplanned = 3,
        Candidate = 4
    }
}
