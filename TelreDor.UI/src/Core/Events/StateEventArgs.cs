using System;

namespace TelreDor.UI.Core.Events
{
    /// <summary>
    /// Аргументы события изменения состояния объекта редактирования или источника данных
    /// </summary>
    public class StateEventArgs : EventArgs
    {
        /// <summary>
        /// Имя источника данных
        /// </summary>
        public string DataSourceName { get; private set; }

        /// <summary>
        /// Имя изменённого свойства
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Изменённый объект
        /// </summary>
        public object ChangedValue { get; private set; }

        public StateEventArgs(string editEntityName, string dataSourceName, object changedValue, bool isModified, bool isUpdated)
            : this(editEntityName, dataSourceName, string.Empty, changedValue, isModified, isUpdated)
        {
        }

        public StateEventArgs(string editEntityName, string dataSourceName, string name, object changedValue, bool isModified, bool isUpdated)
        {
            DataSourceName = dataSourceName;
            Name = name;
            ChangedValue = changedValue;
        }
    }
}
