/*
 * Holds a serializable list of property changes, each one naming a property with its old and new
 * values. The constructor and the setter both ignore a null argument and keep the current list. A
 * name lookup returns the first match, so if the same property is added twice both entries stay in
 * the list, but only the earlier one is found.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TelreDor.Common
{
    [DataContract]
    public class PropertyChangeDetail
    {
        private List<PropertyChangeDetailItem> _items = new List<PropertyChangeDetailItem>();

        public PropertyChangeDetail()
        {
        }


        /// <summary>
        /// A non-null list is stored as the same instance, not copied. Later changes to the
        /// caller's list therefore show up here, and changes made here show up in the caller's
        /// list.
        /// </summary>
        public PropertyChangeDetail(List<PropertyChangeDetailItem> propertyChangeDetailItems)
        {
            if (propertyChangeDetailItems != null)
            {
                _items = propertyChangeDetailItems;
            }
        }

        [DataMember]
        public List<PropertyChangeDetailItem> PropertyChangeDetailItems
        {
            get
            {
                return _items;
            }
            set
            {
                if (value != null)
                {
                    _items = value;
                }
            }
        }

        public PropertyChangeDetailItem PropertyChangeDetailItemByName(string propertyName)
        {
            // DataContract deserialization runs no constructor or field initializer, so _items
            // stays null when the payload lacks the items member. This check makes the lookup
            // return null in that case instead of throwing.
            if (_items == null || _items.Count == 0)
            {
                return null;
            }

            // The name comparison is ordinal and case-sensitive; when no entry matches, the result
            // is null.
            return _items.Where(p => p.PropertyName == propertyName).FirstOrDefault();
        }

        public void Remove(PropertyChangeDetailItem item)
        {
            _items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public void Add(PropertyChangeDetailItem item)
        {
            _items.Add(item);
        }

        public void AddRange(List<PropertyChangeDetailItem> items)
        {
            // List.AddRange throws ArgumentNullException for a null list, so unlike the setter
            // this method does not ignore null.
            _items.AddRange(items);
        }

        public void Add(string propertyName, object oldValue, object newValue)
        {
            var item = new PropertyChangeDetailItem(propertyName, oldValue, newValue);
            _items.Add(item);
        }

        public void Clear()
        {
            _items.Clear();
        }
    }
}
