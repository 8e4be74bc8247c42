namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers
{
    /// <summary>
    /// Пункт меню HTML-страницы сотрудника и PDF файл, который он открывает
    /// </summary>
    public class V_MenuFilePair
    {
        /// <summary>
        /// Идентификатор пункта меню
        /// </summary>
        public string MenuName { get; set; }

        /// <summary>
        /// Относительный путь к PDF файлу
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Подпись пункта меню (исходное имя файла)
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Полный путь к PDF файлу
        /// </summary>
        public string FullPath { get; set; }
    }
}
