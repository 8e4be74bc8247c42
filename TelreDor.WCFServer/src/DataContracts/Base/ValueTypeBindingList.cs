/*
 * Keeps a filtered view of TItem values. The base list holds the items that passed the last Filter
 * call, and a private list holds the rest. Filter first appends each hidden item that now passes,
 * then hides each visible item that fails. For example, visible [a, b] and hidden [c], with a
 * predicate accepting a and c, become visible [a, c] and hidden [b].
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace TelreDor.WCFServer.DataContracts.Base
{
    public class ValueTypeBindingList<TItem> : FilterBindingList<TItem> where TItem : class
    {
        /// <summary>
        /// Holds only items rejected by a Filter call; Add and AddRange never place anything here.
        /// </summary>
        private List<TItem> _notInFilterList = new List<TItem>();

        public ValueTypeBindingList()
        {
        }

        public ValueTypeBindingList(IEnumerable items)
        {
            AddRange(items);
        }

        public int CountAll
        {
            get
            {
                return Count + _notInFilterList.Count;
            }
        }

        public void AddRange(IEnumerable items)
        {
            if (items == null)
            {
                return;
            }
            foreach (TItem curBaItem in items)
            {
                Add(curBaItem);
            }
        }

        public void Filter(Predicate<TItem> filterPredicate)
        {
            if (_notInFilterList.Count > 0)
            {
                int i = 0;

                while (i < _notInFilterList.Count)
                {
                    if (filterPredicate.Invoke(_notInFilterList[i]))
                    {
                        base.InsertItem(Count, _notInFilterList[i]);
                        _notInFilterList.RemoveAt(i);
                        // Steps back because RemoveAt shifted the next hidden item into slot i,
                        // and the following i++ returns to that slot.
                        i--;
                    }
                    i++;
                }
            }

            int j = 0;

            while (j < Count)
            {
                if (!filterPredicate.Invoke(this[j]))
                {
                    _notInFilterList.Add(this[j]);
                    // The same step-back is needed here, since RemoveItem shifts the next visible
                    // item into slot j.
                    this.RemoveItem(j);
                    j--;
                }
                j++;
            }
        }

    }
}
