using System.ComponentModel;

namespace TelreDor.UI.Core.Events
{
    /// <summary>
    /// Аргументы события изменения значения фильтра
    /// </summary>
    public class FilterEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Имя фильтра
        /// </summary>
        public string FilterName { get; private set; }

        /// <summary>
        /// Спрашивать пользователя (фильтр добавлен не в бесшумном режиме)
        /// </summary>
        public bool AskUser { get; private set; }

        /// <summary>
        /// Фильтр работает на клиенте, без обращения к серверу
        /// </summary>
        public bool IsClient { get; private set; }

        public FilterEventArgs(string filterName, object value, bool silent, bool isClient)
        {
            FilterName = filterName;
            AskUser = !silent;
            IsClient = isClient;
        }

        public FilterEventArgs(string filterName, int index, string text, object item, object value, bool silent, bool isClient)
            : this(filterName, value, silent, isClient)
        {
        }
    }
}
