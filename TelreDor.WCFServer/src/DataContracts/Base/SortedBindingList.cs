/*
 * BindingList that bound controls can sort by clicking a column: ApplySortCore sorts the
 * underlying list in place with GenericSortComparer and reports the sort state back. WatchEnabled
 * turns list-change events off during bulk edits and back on afterwards.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.Base
{
    /// <summary>
    /// Список с сортировкой по свойствам элементов
    /// </summary>
    public class SortedBindingList<TItem> : BindingList<TItem> where TItem : class
    {
        private bool _isSorted;
        private PropertyDescriptor _sortProperty;
        private ListSortDirection _sortDirection;

        /// <summary>
        /// Включает/выключает оповещение об изменениях списка
        /// </summary>
        public bool WatchEnabled
        {
            get { return RaiseListChangedEvents; }
            set
            {
                // Turning events back on calls ResetBindings, so bound views pick up every change
                // made while events were off.
                RaiseListChangedEvents = value;
                if (value)
                    ResetBindings();
            }
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return _isSorted; } }
        protected override PropertyDescriptor SortPropertyCore { get { return _sortProperty; } }
        protected override ListSortDirection SortDirectionCore { get { return _sortDirection; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            ((List<TItem>)Items).Sort(new GenericSortComparer<TItem>(prop, direction));
            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only clears the flag: the items keep their sorted order, and the recorded property and
        /// direction stay in place.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
        }
    }
}
