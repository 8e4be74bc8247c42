using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.WCFServer.DataContracts.Base
{
    /// <summary>
    /// Реализует расширенные возможности списка
    /// </summary>
    public class FilterBindingList<TItem> : SortedBindingList<TItem>, IFilteringBindingList where TItem : class
    {
        /// <summary>
        /// Все элементы присутствующие в списке
        /// </summary>
        public int CountAll
        {
            get { return this.Count + _notInFilterList.Count; }
        }

        /// <summary>
        /// Список фильтрации
        /// </summary>
        private List<MulticastDelegate> _filterPredicateList = new List<MulticastDelegate>();

        /// <summary>
        /// Список элементов не вошедших в фильтр
        /// </summary>
        private List<TItem> _notInFilterList = new List<TItem>();

        /// <summary>
        /// Возвращает список всех элементов текущего списка
        /// </summary>
        public IEnumerable GetCurrentList()
        {
            var list = new List<TItem>();

            foreach (var item in this)
                list.Add(item);

            foreach (var item in _notInFilterList)
                list.Add(item);

            return list;
        }

        /// <summary>
        /// Удаляет все фильтры и добавляет все записи в список
        /// </summary>
        public void ClearFilter()
        {
            _filterPredicateList.Clear();
            WatchEnabled = false;
            foreach (var item in _notInFilterList)
                InsertItem(Count, item);
            _notInFilterList.Clear();
            WatchEnabled = true;
        }

        /// <summary>
        /// Удаляет из списка фильтра условие фильтрации
        /// </summary>
        /// <param name="filterPredicate">Условие фильрации</param>
        public void DeleteFilter<TFilterItem>(Predicate<TFilterItem> filterPredicate)
        {
            _filterPredicateList.Remove(filterPredicate);
        }

        /// <summary>
        /// Производит фильтрацию
        /// </summary>      
        /// <param name="predicate">Условие фильрации</param>
        public void Filter<TFilterItem>(Predicate<TFilterItem> predicate)
        {
            if (!_filterPredicateList.Contains(predicate))
                _filterPredicateList.Add(predicate);

            WatchEnabled = false;

            if (_notInFilterList.Count > 0)
                for (int i = 0; i < _notInFilterList.Count; i++)
                {
                    if (!_filterPredicateList.Any(p => !Convert.ToBoolean(p.DynamicInvoke(_notInFilterList[i]))))
                    {
                        InsertItem(Count, _notInFilterList[i]);
                        _notInFilterList.RemoveAt(i);
                        i--;
                    }
                }

            for (int i = 0; i < Count; i++)
            {
                if (_filterPredicateList.Any(p => !Convert.ToBoolean(p.DynamicInvoke(this[i]))))
                {
                    _notInFilterList.Add(this[i]);
                    RemoveItem(i);
                    i--;
                }
            }

            WatchEnabled = true;
        }

        /// <summary>
        /// Возвращает тип элементов списка
        /// </summary>
        public Type GetElementType()
        {
            var types = this.GetType().GetGenericArguments();

            if (types.Length == 0)
                throw new ArgumentOutOfRangeException();

            return types[0];
        }

        /// <summary>
        /// возвращает список не вошедших в фильтр элементов
        /// </summary>
        protected List<TItem> GetNotInFilterList()
        {
            return _notInFilterList;
        }

        /// <summary>
        /// сбрасывает список не вошедших в фильтр элементов
        /// </summary>
        protected void ResetNotInFilterList()
        {
            _notInFilterList.Clear();
        }
    }
}
