namespace TelreDor.UI.Core.Enums
{
    /// <summary>
    /// ‘ормат отрисовки отчета
    /// </summary>
    public enum ReportRenderFormat
    {
        /// <summary>
        /// PDF формат
        /// </summary>
        PDF,

        /// <summary>
        /// Изображение
        /// </summary>
        Image,
    }
}
