/*
 * Lists three permission object kinds numbered 1 to 3, so zero names none of them.
 */
namespace TelreDor.Common.Consts
{
    public enum PermissionObject
    {
        Form = 1,
        Report = 2,
        BL = 3,
    }
}
