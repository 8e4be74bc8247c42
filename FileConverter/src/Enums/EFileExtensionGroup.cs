/*
 * Conversion groups named by EFileExtension descriptions. NONE, zero, is the default value.
 */
namespace FileConverter.Enums
{
    public enum EFileExtensionGroup
    {
        NONE = 0,
        WORD = 1,
        EXCEL = 2,
        PDF = 3,
        XPS = 4,
        IMAGE = 5
    }
}
