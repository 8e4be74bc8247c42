/*
 * Defines one print manager kind, numbered 1, so zero is undefined.
 */
namespace TelreDor.Common.Printing
{
    public enum EPrintManager
    {
        ImagePrintManager = 1
    }
}
