using System.Data.Linq;
using System;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Класс детальных записей из шаблона документа. Отличается от S_DocumentBindingDetail тем, что в нем байтовый массив шаблона
    /// </summary>
    [Serializable]
    public class S_DocumentBindingDetailCustom
    {
        /// <summary>
        /// Id Строки
        /// </summary>
        public System.Guid Id { get; set; }

        /// <summary>
        /// Временная метка последнего обновления для контролирования конкуренции за права доступа по схеме оптимистичной обработки
        /// </summary>
        public System.Data.Linq.Binary Timestamp { get; set; }

        /// <summary>
        /// Байтовый массив шаблона документа
        /// </summary>
        public byte[] DocumentBody { get; set; }

        /// <summary>
        /// Расширение файла шаблона
        /// </summary>
        public string FileExt { get; set; }

        /// <summary>
        /// Имя файла шаблона
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Ссылка на заголовок
        /// </summary>
        public System.Guid DocumentHeaderId { get; set; }

        /// <summary>
        /// Версия шаблона
        /// </summary>
        public int Version { get; set; }
    }
}
