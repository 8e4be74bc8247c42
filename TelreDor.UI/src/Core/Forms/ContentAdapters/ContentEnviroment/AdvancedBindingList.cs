using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    /// <summary>
    /// Список источника данных: хранит загруженные объекты, отслеживает добавленные, изменённые
    /// и удалённые, фильтрует и сортирует, принимает и откатывает изменения
    /// </summary>
    public class AdvancedBindingList<TItem> : FilterBindingList<TItem>, IAdvancedBindingList where TItem : StateEntity
    {
        /// <summary>
        /// Объекты, удалённые из списка после последнего принятия изменений
        /// </summary>
        private List<TItem> _deletedList = new List<TItem>();

        public string Name { get; set; }

        /// <summary>
        /// Количество объектов, включая не вошедшие в фильтр
        /// </summary>
        public int CurrentCount
        {
            get { return CountAll; }
        }

        public bool IsModified
        {
            get { return HasDeleted || AllItems().Any(p => p.IsModified); }
        }

        public bool IsUpdated
        {
            get { return HasDeleted || AllItems().Any(p => p.IsUpdated); }
        }

        public bool HasDeleted
        {
            get { return GetDeletedList<TItem>(true).Count > 0; }
        }

        public void AddRange(IEnumerable items)
        {
            foreach (TItem item in items)
                Add(item);
        }

        public void ApplySort(PropertyDescriptor[] properties, ListSortDirection direction)
        {
            ((List<TItem>)Items).Sort(new GenericSortComparer<TItem>(properties, direction));
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        void IAdvancedBindingList.Filter<TObject>(Predicate<TObject> predicate)
        {
            Filter(predicate);
        }

        /// <summary>
        /// Принимает изменения: текущее состояние объектов становится исходным, удалённые забываются
        /// </summary>
        public void Accept()
        {
            foreach (var item in AllItems())
                item.Accept();
            _deletedList.Clear();
        }

        /// <summary>
        /// Откатывает изменения: новые объекты убираются, изменённые и удалённые восстанавливаются
        /// </summary>
        public void Undo()
        {
            WatchEnabled = false;
            foreach (var item in AllItems().ToList())
            {
                if (!item.IsNew())
                    item.Undo();
                else if (!Remove(item))
                    GetNotInFilterList().Remove(item);
            }
            foreach (var item in _deletedList.ToList())
            {
                if (item.IsNew())
                    continue;
                item.Undo();
                Add(item);
            }
            _deletedList.Clear();
            WatchEnabled = true;
        }

        public void ClearErrors()
        {
            foreach (var item in AllItems())
                item.ClearErrors();
        }

        /// <summary>
        /// Убирает из удалённых объекты, которые снова находятся в списке
        /// </summary>
        public void Intersect()
        {
            var items = AllItems().ToList();
            _deletedList.RemoveAll(items.Contains);
        }

        /// <summary>
        /// Загружает объекты как исходное состояние списка и применяет к ним установленные фильтры
        /// </summary>
        public void Reload(IEnumerable items)
        {
            WatchEnabled = false;
            ClearItems();
            ResetNotInFilterList();
            _deletedList.Clear();
            if (items != null)
            {
                foreach (TItem item in items)
                {
                    item.Accept();
                    Add(item);
                }
            }
            Filter<TItem>(PassAll);
            WatchEnabled = true;
        }

        public List<TObject> GetAddedList<TObject>() where TObject : StateEntity
        {
            return AllItems().Where(p => p.IsNew()).OfType<TObject>().ToList();
        }

        public List<TObject> GetDeletedList<TObject>() where TObject : StateEntity
        {
            return GetDeletedList<TObject>(true);
        }

        public List<TObject> GetDeletedList<TObject>(bool withoutNew) where TObject : StateEntity
        {
            return _deletedList.Where(p => !withoutNew || !p.IsNew()).OfType<TObject>().ToList();
        }

        public List<TObject> GetUpdatedList<TObject>() where TObject : StateEntity
        {
            return AllItems().Where(p => p.IsUpdated && !p.IsNew()).OfType<TObject>().ToList();
        }

        /// <summary>
        /// Объекты, вошедшие в фильтр
        /// </summary>
        public IEnumerable GetFilteredCurrentList()
        {
            return this.ToList();
        }

        public void UnDelete(StateEntity entity)
        {
            var item = entity as TItem;
            if (item != null && _deletedList.Contains(item))
                Add(item);
        }

        public void Assign(IEnumerable list, IEnumerable added, IEnumerable updated, IEnumerable deleted, IEnumerable notInFilter)
        {
            WatchEnabled = false;
            ClearItems();
            ResetNotInFilterList();
            foreach (TItem item in list)
                Add(item);
            foreach (TItem item in notInFilter)
            {
                item.SetParentList(this);
                GetNotInFilterList().Add(item);
            }
            _deletedList = deleted.Cast<TItem>().ToList();
            WatchEnabled = true;
        }

        /// <summary>
        /// Удаление при включённом оповещении запоминается; скрытие фильтром и замена без оповещения - нет
        /// </summary>
        protected override void RemoveItem(int index)
        {
            if (WatchEnabled)
                _deletedList.Add(this[index]);
            base.RemoveItem(index);
        }

        /// <summary>
        /// Объект списка знает свой список; возвращённый объект (или объект с тем же Id) перестаёт быть удалённым
        /// </summary>
        protected override void InsertItem(int index, TItem item)
        {
            item.SetParentList(this);
            _deletedList.RemoveAll(p => ReferenceEquals(p, item) ||
                (!item.IsNew() && Equals(p.GetIdObject<object>(), item.GetIdObject<object>())));
            base.InsertItem(index, item);
        }

        protected override bool SupportsSearchingCore
        {
            get { return true; }
        }

        protected override int FindCore(PropertyDescriptor prop, object key)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(prop.GetValue(this[i]), key))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Все объекты списка, включая не вошедшие в фильтр
        /// </summary>
        private IEnumerable<TItem> AllItems()
        {
            return GetCurrentList().Cast<TItem>();
        }

        private static bool PassAll(TItem item)
        {
            return true;
        }
    }
}
