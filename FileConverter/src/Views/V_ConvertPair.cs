namespace FileConverter.Views
{
    /// <summary>
    /// Пара путей для конвертации и её результат
    /// </summary>
    public class V_ConvertPair
    {
        /// <summary>
        /// Путь к исходному файлу
        /// </summary>
        public string SourcePath { get; set; }

        /// <summary>
        /// Путь к PDF файлу
        /// </summary>
        public string TargetPath { get; set; }

        /// <summary>
        /// Удалить исходный файл после успешной конвертации
        /// </summary>
        public bool IsDeleteAfterConversion { get; set; }

        /// <summary>
        /// Код результата (FileConverter.Enums.EErrorCode)
        /// </summary>
        public int Result { get; set; }
    }
}
