using System.Drawing;

namespace TelreDor.UI.Core.Forms.Interfaces
{
    public interface IJournalContent : IListContent
    {
        /// <summary>
        /// Имя колонки, в которой хранится признак удаленности записи
        /// </summary>
        string DeleteColumnName { get; }
        
        Color GetDeletedRowColor(string dataSourceName);

        bool ShowDeleted(string dataSourceName);

        bool SaveAfterOperation(string dataSourceName);
    }
}
