/*
 * Result mix codes: none 0, positive only 1, violation only 2, both 3.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum TypeViolationResultEnum
    {
        None = 0,
        PositiveResultOnly = 1,
        ViolationOnly = 2,
        ViolationAndPositiveResult = 3
    }

}
