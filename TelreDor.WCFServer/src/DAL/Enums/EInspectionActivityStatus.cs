/*
 * Inspection activity states: to check, checking, success, violation (1–4).
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статус проверки
    /// </summary>
    public enum EInspectionActivityStatus
    {
        ToCheck = 1,
        IsChecking = 2,
        Success = 3,
        Violation = 4,
    }
}
