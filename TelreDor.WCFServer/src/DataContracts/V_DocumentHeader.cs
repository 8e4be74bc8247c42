using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Заголовок для отправки данных с вершины на сервер.
    /// </summary>
    [Serializable]
    public class V_DocumentHeader
    {
        private int _id;

        /// <summary>
        /// Возвращает или задает идентификатор записи.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;

                foreach (DAL.UserDocument item in DocumentDetails)
                {
                    item.DocumentHeaderId = value;
                }
            }
        }

        /// <summary>
        /// Возвращает или задает код контекст.
        /// </summary>
        public Guid? ContextId { get; set; }

        /// <summary>
        /// Возвращает или задает порядковый номер записи в контексте.
        /// </summary>
        public int RowId { get; set; }

        /// <summary>
        /// Возвращает или задает список документов связанных с шапкой.
        /// </summary>
        public List<DAL.UserDocument> DocumentDetails { get; set; }

        /// <summary>
        /// Контекст пользовательской сессии.
        /// </summary>
        public Common.UserContext UserContext { get; set; }

        /// <summary>
        /// Преобразует из записи <see cref="T_LinkedDocumentHeader"/> в сущность для передачи между клиентом и сервером.
        /// </summary>
        /// <param name="header">Исходная запись заголовка документов.</param>
        /// <returns>Сущность для передачи между клиентом и сервером.</returns>
        public static V_DocumentHeader ConvertFrom(DAL.T_LinkedDocumentHeader header)
        {
            return new V_DocumentHeader()
            {
                ContextId = header.ContextId,
                DocumentDetails = header.DocumentDetails.Select(p => DAL.UserDocument.ConvertFrom(p)).ToList(),
                Id = header.Id,
                RowId = header.RowId
            };
        }
    }
}
