using System;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEventArgs
{
    /// <summary>
    /// Аргументы событий, с ключом источника данных
    /// </summary>
    public class DataSourceEventArgs : EventArgs
    {
        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="dataSourceName">ключ источника данных</param>
        public DataSourceEventArgs(string dataSourceName)
        {
            DataSourceName = dataSourceName;
        }

        /// <summary>
        /// имя источника данных
        /// </summary>
        public string DataSourceName{ get; private set; }
    }
}
