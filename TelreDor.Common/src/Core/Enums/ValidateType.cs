/*
 * Defines three outcomes numbered 1 to 3; four more names are aliases for Warnings or NotSuccess.
 */
namespace TelreDor.Common.Core.Enums
{
    public enum ValidateType
    {
        Success = 1,
        Warnings = 2,
        NotSuccess = 3,
        Warning = Warnings,
        Error = NotSuccess,
        MaybeCorrect = Warnings,
        MustBeCorrected = NotSuccess
    }
}
