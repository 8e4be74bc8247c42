/*
 * Error codes returned for one conversion attempt. Each member carries a user-facing message in
 * its Description attribute. Zero means success; every other value names a separate cause of
 * failure.
 */
namespace FileConverter.Enums
{
    using System.ComponentModel;

    /// <summary>
    /// Код возникшей ошибки
    /// </summary>
    public enum EErrorCode
    {
        [Description("Конвертация файла произведена успешно!")]
        Success = 0,

        [Description("Невозможно определить тип файла, так как у файла отстутствует расширение.")]
        ExtensionMissed = 1,

        [Description("Файл не найден")]
        NotExists = 2,

        [Description("Для выбранного типа файла еще не разработан механизм конвертации")]
        FileExtensionGroupIsNone = 3,

        [Description("В процессе конвертации произошли ошибки")]
        Error = 4,

        [Description("Процесс конвертации не отвечает")]
        Timeout = 5,

        /// <summary>
        /// The two Merge codes concern building the PDF file: one for empty input data, one for a
        /// failure while creating it.
        /// </summary>
        [Description("Ошибка входных данных при создании PDF файла (входные данные отстутсвуют)")]
        MergeNothing = 6,

        [Description("Ошибка при создании PDF файла")]
        MergeError = 7
    }
}
