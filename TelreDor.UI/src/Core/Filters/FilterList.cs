using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters.Interfaces;

namespace TelreDor.UI.Core.Filters
{
    /// <summary>
    /// Именованный список фильтров, передающий изменения каждого фильтра через одно событие
    /// </summary>
    public class FilterList
    {
        private readonly Dictionary<string, IFilter> _filters = new Dictionary<string, IFilter>();

        /// <summary>
        /// Изменение значения любого фильтра списка, sender - сам фильтр
        /// </summary>
        public event FilterEventHandler FilterChanged;

        /// <summary>
        /// Фильтр по имени, null если такого нет
        /// </summary>
        public IFilter this[string name]
        {
            get
            {
                IFilter filter;
                _filters.TryGetValue(name, out filter);
                return filter;
            }
        }

        /// <summary>
        /// Создаёт фильтр над элементом управления, принимает его текущее значение как исходное
        /// </summary>
        public void Add<TFilter>(string name, Control filterControl, bool silent, bool isClient) where TFilter : IFilter, new()
        {
            var filter = new TFilter();
            filter.Initialize(name, filterControl, silent, isClient);
            filter.Accept();
            filter.FilterChanged += filter_FilterChanged;
            _filters.Add(name, filter);
        }

        private void filter_FilterChanged(object sender, FilterEventArgs e)
        {
            if (FilterChanged != null)
            {
                FilterChanged(sender, e);
            }
        }
    }
}
