/*
 * Lists the file extensions accepted for conversion. Each Description names the extension's group,
 * spelled like a member of EFileExtensionGroup. Values are numbered in blocks per group: Word 1–3,
 * Excel 11–12, PDF and XPS 21–22, images 31–37.
 */
namespace FileConverter.Enums
{
    using System.ComponentModel;

    /// <summary>
    /// Расширения, которые поддерживаются функцией конвертации
    /// </summary>
    public enum EFileExtension
    {
        [Description("WORD")] DOC = 1,

        [Description("WORD")] DOCX = 2,

        [Description("WORD")] RTF = 3,

        [Description("EXCEL")] XLS = 11,

        [Description("EXCEL")] XLSX = 12,

        [Description("PDF")] PDF = 21,

        [Description("XPS")] XPS = 22,

        [Description("IMAGE")] BMP = 31,

        [Description("IMAGE")] JPG = 32,

        [Description("IMAGE")] JPEG = 33,

        [Description("IMAGE")] GIF = 34,

        [Description("IMAGE")] PNG = 35,

        [Description("IMAGE")] TIF = 36,

        [Description("IMAGE")] TIFF = 37
    }
}
