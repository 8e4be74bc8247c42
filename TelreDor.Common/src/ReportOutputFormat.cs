/*
 * Six image format names, numbered 0 (BMP) to 5 (TIFF).
 */
namespace TelreDor.Common
{
    public enum ReportOutputFormat
    {
        BMP,
        EMF,
        GIF,
        JPEG,
        PNG,
        TIFF,
    }
}
