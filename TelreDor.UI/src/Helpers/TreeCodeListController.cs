/*
 * Keeps the dotted, hierarchical codes of an adapter data source consistent (for example "1.",
 * "1.2.", "1.2.1.") as items are created, moved among siblings, indented, outdented or deleted.
 * Items re-reads the data source's current list on each access and orders it with
 * ServiceCodeComparer. The moves act on the adapter's current item and refuse to run while any
 * unsaved item is present. They rewrite codes through RecursiveCodeChange, which renumbers a whole
 * subtree. After that they raise OnMove, and the public wrappers re-sort the data source by its
 * code field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.UI.Helpers
{
    public partial class TreeCodeListController<T> : BaseTreeCodeListController
        where T : StateEntity, ICodeComparsion<T>
    {
        /// <summary>
        /// Holds the last fetched list, which is also the fallback when there is no adapter.
        /// </summary>
        private ListContentAdapter _adapter;
        private List<T> _items;
        public override string ErrorLog
        {
            get
            {
                return _errorLog;
            }
        }

        private string _dataSourceName = string.Empty;
        /// <summary>
        /// The code given to the first item of an empty list, and the base for renumbering
        /// top-level items; it defaults to "1.".
        /// </summary>
        private string _startCode = "1.";
        private string _errorLog = string.Empty;
        protected List<T> Items
        {
            get
            {
                // With an adapter, every read does a fresh fetch and sort, so methods that iterate
                // keep one local copy.
                if (_adapter != null)
                {
                    ServiceCodeComparer comparer = new ServiceCodeComparer();
                    _items = _adapter.GetCurrentList<T>(_dataSourceName)
                        .OrderBy(o => o.Code, comparer).ToList();
                }
                // With no adapter and nothing fetched yet, callers get an empty list and never
                // null.
                if (_items == null)
                {
                    _items = new List<T>();
                }
                return _items;
            }
        }
        public TreeCodeListController(ListContentAdapter adapter, string dataSourceName)
            : this(adapter, dataSourceName, "1.")
        {
        }
        public TreeCodeListController(ListContentAdapter adapter, string dataSourceName, string startCode)
        {
            _startCode = startCode;
            _adapter = adapter;
            _dataSourceName = dataSourceName;
        }
        /// <summary>
        /// Raised only after a successful vertical or horizontal move.
        /// </summary>
        public event MoveEventHandler OnMove;
        /// <summary>
        /// Присвоение кода вновь созданному элементу
        /// и пересчет кодов дочерних
        /// </summary>

        public T AfterCreateNew(T newItem)
        {
            // An empty list makes the new item the first root, with _startCode and level 1.
            List<T> items = Items;

            // Проверяем на пустой список
            if (items.Count == 0)
            {
                newItem.Code = _startCode;
                newItem.ParentId = null;
                newItem.LevelId = 1;
                return newItem;
            }
            // With a current item, the new item becomes its following sibling: it takes
            // CodeIncrement of the current code and shares the current item's parent and level.
            T curItem = _adapter.GetCurrentItem<T>(_dataSourceName);
			if (curItem != null)
			{
				newItem.Code = ServiceCodeHelper.CodeIncrement(curItem.Code);
				newItem.ParentId = curItem.ParentId;
				newItem.LevelId = curItem.LevelId;
			}
			else
			{
				// With no current item, the new item is placed as a root after the last level-1
				// code.
				newItem.Code = ServiceCodeHelper.CodeIncrement(ServiceCodeHelper.GetLastCodeByLevel<T>(items, 1));
				newItem.ParentId = null;
				newItem.LevelId = 1;
			}

            #region Пересчет

            if (curItem != null)
            {
                // These are the current item's siblings in code order. If the current item is not
                // among them, IndexOf gives -1 and the method throws.
                List<T> childs = items.Where(p => p.ParentId == curItem.ParentId).ToList();
                int pos = childs.IndexOf(curItem);
                if (pos == -1)
                {
                    throw new Exception("Не найден текущий элемент");
                }
                // Each later sibling gets CodeIncrement of its own code, and its subtree is
                // renumbered under it. An unsaved sibling here makes RecursiveCodeChange throw.
                for (int i = pos + 1; i < childs.Count; i++)
                {
                    T child = childs[i];
                    RecursiveCodeChange(child, ServiceCodeHelper.CodeIncrement(child.Code));
                }
            }

            #endregion
            return newItem;
        }

        /// <summary>
        /// Moves the selection to the given item by clearing the current item's selection first; a
        /// null item changes nothing.
        /// </summary>
        private void SetCurrentItem(T item)
        {
            if (item == null)
            {
                return;
            }

            if (_adapter != null)
            {
                T curItem = _adapter.GetCurrentItem<T>(_dataSourceName);
                if (curItem != null)
                {
                    _adapter.SetSelectedItem(_dataSourceName, curItem, false);
                }
                _adapter.SetSelectedItem(_dataSourceName, item, true);
            }
        }

        /// <summary>
        /// True if any item is unsaved. Moves check this first because RecursiveCodeChange throws
        /// on unsaved items.
        /// </summary>
        private bool ContainsNew()
        {
            foreach (T item in Items)
            {
                if (item.IsNew())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Swaps codes with the neighbouring sibling. Siblings are items with the same parent whose
        /// LevelId equals the level read from the current code.
        /// </summary>
        private bool _VerticalMove(T current, ECodeMoveDirection direction)
        {
            _errorLog = string.Empty;

            if (current != null)
            {
                if (direction == ECodeMoveDirection.Up ||
                    direction == ECodeMoveDirection.Down)
                {
                    if (ContainsNew())
                    {
                        _errorLog = string.Format("Операция допустима только для сохраненного списка!");
                        return false;
                    }
                    int currentLevel = current.Code.CodeLevel();

                    List<T> items = Items.Where(w => w.LevelId == currentLevel &&
                        w.ParentId == current.ParentId).ToList();

                    if (items == null)
                    {
                        return false;
                    }

                    // A current item that is missing from the filtered siblings, for example
                    // because its LevelId disagrees with its code, falls through to the final
                    // false.
                    int pos = items.IndexOf(current);
                    if (pos >= 0)
                    {
                        if (pos == 0 && direction == ECodeMoveDirection.Up)
                        {
                            _errorLog = string.Format("Текущий элемент самый верхний на уровне. Выше поднять нельзя!");
                            return false;
                        }
                        if (pos == items.Count - 1 && direction == ECodeMoveDirection.Down)
                        {
                            _errorLog = string.Format("Текущий элемент самый нижний на уровне. Ниже опустить нельзя!");
                            return false;
                        }
                        // Example with siblings "1.1.", "1.2." and "1.3.", current "1.2.", moving
                        // Up: the old code "1.1." is saved first, then prev takes "1.2." and
                        // current takes "1.1.", each subtree following its new prefix.
                        if (direction == ECodeMoveDirection.Up)
                        {
                            T prev = items[pos - 1];
                            string oldCode = prev.Code;
                            RecursiveCodeChange(prev, current.Code);
                            RecursiveCodeChange(current, oldCode);
                        }
                        else if (direction == ECodeMoveDirection.Down)
                        {
                            T next = items[pos + 1];
                            string oldCode = next.Code;
                            RecursiveCodeChange(next, current.Code);
                            RecursiveCodeChange(current, oldCode);
                        }
                        else
                        {
                            return false;
                        }
                        if (OnMove != null)
                            OnMove(this, new MoveEventArgs(current, direction));
                        return true;
                    }
                }
            }
            // A null current item, a non-vertical direction or an item that was not found ends
            // here with an empty ErrorLog.
            _errorLog = string.Format("");
            return false;
        }
        /// <summary>
        /// Changes the level of the current item: Right nests it under its previous sibling, and
        /// Left makes it a sibling of its parent.
        /// </summary>
        private bool _HorizontalMove(T current, ECodeMoveDirection direction)
        {
            _errorLog = string.Empty;

            if (current != null)
            {
                if (direction == ECodeMoveDirection.Right ||
                    direction == ECodeMoveDirection.Left)
                {
                    if (ContainsNew())
                    {
                        _errorLog = string.Format("Операция допустима только для сохраненного списка!");
                        return false;
                    }
                    List<T> items = Items;
                    if (direction == ECodeMoveDirection.Right)
                    {
                        T upItem = items.FirstOrDefault(p => p.Id == current.ParentId);
                        // This is the code part at the item's own level. Null counts as 0, and 0
                        // or 1 means there is no earlier sibling to nest under.
                        int fieldNumber = current.Code.GetCodePartNumberByLevel(current.LevelId) ?? 0;
                        
                        if (fieldNumber == 0 || fieldNumber == 1)
                        {
                            _errorLog = string.Format("Текущий элемент самый верхний на уровне. Понизить его уровень нельзя!");
                            return false;
                        }

                        string prevCode = ServiceCodeHelper.CodeDecrement(current.Code);
                        if (prevCode == null)
                        {
                            return false;
                        }
                        // The previous sibling must match the decremented code exactly, otherwise
                        // the move fails with an empty ErrorLog.
                        T prev = items.FirstOrDefault(p => p.Code == prevCode);
                        if (prev == null)
                        {
                            return false;
                        }
                        int lastCh = items.Count(p => p.ParentId == prev.Id);
                        // The item is appended as the last child. For example, prev "2.2." with
                        // two children gives "2.3." the new code "2.2.3.".
                        string newCode = prev.Code + (lastCh + 1).ToString() + ".";
                        current.ParentId = prev.Id;
                        current.Code = newCode;
                        ++current.LevelId;

                        // Re-coding the old parent with its own code renumbers its remaining
                        // children and closes the gap the item left. For a former root, all roots
                        // are renumbered from the first part of _startCode.
                        if (upItem != null)
                        {
                            RecursiveCodeChange(upItem, upItem.Code);
                        }
                        else
                        {
                            int pos = _startCode.GetCodePartNumberByLevel(1) ?? 0;
                            foreach (T item in items.Where(p => p.ParentId == null))
                            {
                                RecursiveCodeChange(item, pos.ToString() + ".");
                                ++pos;
                            }
                        }
                    }
                    else if (direction == ECodeMoveDirection.Left)
                    {
                        if (current.LevelId == 1 && direction == ECodeMoveDirection.Left)
                        {
                            _errorLog = string.Format("Текущий элемент самого верхнего уровня. Повысить его уровень нельзя!");
                            return false;
                        }
                        T parent = items.FirstOrDefault(p => p.Id == current.ParentId);
                        if (parent == null)
                        {
                            return false;
                        }
                        // Only the parent and level change here; the item gets its code when its
                        // new parent's children are renumbered below. Because Items is ordered by
                        // the old codes, where it lands among its new siblings depends on the code
                        // it still carries.
                        T next = items.FirstOrDefault(p => p.Id == parent.ParentId);
                        current.ParentId = parent.ParentId;
                        --current.LevelId;


                        if (next != null)
                        {
                            RecursiveCodeChange(next, next.Code);
                        }
                        else
                        {
                            // With no grandparent, the item is now a root, so every root is
                            // renumbered.
                            int pos = _startCode.GetCodePartNumberByLevel(1) ?? 0;
                            foreach (T item in items.Where(p => p.ParentId == null))
                            {
                                RecursiveCodeChange(item, pos.ToString() + ".");
                                ++pos;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                    if (OnMove != null)
                        OnMove(this, new MoveEventArgs(current, direction));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True if any given item has a child in Items; an empty list gives false.
        /// </summary>
        public bool HasSubItems(List<T> items)
        {
            foreach (T item in items)
            {
                if (HasSubItems(item))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// A child is any item whose ParentId equals this item's Id. Each call re-reads Items.
        /// </summary>
        public bool HasSubItems(T item)
        {
            return Items.FirstOrDefault(p => p.ParentId == item.Id) != null;
        }

        /// <summary>
        /// Returns the given items with all their descendants, each descendant placed before its
        /// ancestor. If the input holds both an item and one of its descendants, that descendant
        /// appears twice.
        /// </summary>
        public List<T> SelectDeletedItems(List<T> items)
        {
            List<T> subItems = new List<T>();
            List<T> allItems = Items;
            foreach (T item in items)
            {
                if (HasSubItems(item))
                {
                    subItems.AddRange(SelectDeletedItems(allItems.Where(p => p.ParentId == item.Id).ToList()));
                }
                subItems.Add(item);
            }

            // Any returned item that is not yet selected in the adapter is selected, so the whole
            // subtree shows as selected.
            List<T> cItems = _adapter.GetCurrentItems<T>(_dataSourceName);
            foreach (T item in subItems)
            {
                if (!cItems.Contains(item))
                {
                    _adapter.SetSelectedItem(_dataSourceName, item, true);
                }
            }
            return subItems;
        }
        /// <summary>
        /// Пересчет кодов
        /// </summary>
        public override void CodeRecalculate()
        {
            ServiceCodeComparer comparer = new ServiceCodeComparer();
            List<T> lowItems = _adapter.GetCurrentList<T>(_dataSourceName).Where(w => w.LevelId == 1)
                .OrderBy(o => o.Code, comparer).ToList();

            string newCode = _startCode;
            for (int i = 0; i < lowItems.Count; i++)
            {
                T child = lowItems[i];
                RecursiveCodeChange(child, newCode);
                newCode = ServiceCodeHelper.CodeIncrement(newCode);
            }
        }
        /// <summary>
        /// Рекурсивное присвоение новых кодов
        /// </summary>
        public void RecursiveCodeChange(T item, string newCode)
        {
            if (item == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(newCode))
            {
                return;
            }

            if (item.IsNew())
            {
                throw new Exception("Операция пересчета кода может выполняться только для сохраненных объектов!");
            }

            item.Code = newCode;

            if (this.HasSubItems(item))
            {
                int i = 1;
                List<T> childs = Items.Where(w => w.ParentId == item.Id).ToList();
                foreach (T child in childs)
                {
                    RecursiveCodeChange(child, item.Code + i.ToString() + ".");
                    ++i;
                }
            }
        }

        public override bool VerticalMove(ECodeMoveDirection direction)
        {
            bool res = false;
            if (_adapter != null)
            {
                T current = _adapter.GetCurrentItem<T>(_dataSourceName);
                res = this._VerticalMove(current, direction);
                // After a successful move the data source is sorted by the code field, so the
                // displayed order matches the new codes.
                if (res)
                {
                    _adapter.Sort(_dataSourceName, current.GetCodeFieldName, ListSortDirection.Ascending);
                }
            }
            return res;
        }
        public override bool HorizontalMove(ECodeMoveDirection direction)
        {
            bool res = false;
            if (_adapter != null)
            {
                T current = _adapter.GetCurrentItem<T>(_dataSourceName);
                res = this._HorizontalMove(_adapter.GetCurrentItem<T>(_dataSourceName), direction);
                if (res)
                {
                    _adapter.Sort(_dataSourceName, current.GetCodeFieldName, ListSortDirection.Ascending);
                }
            }
            return res;
        }

        public override bool HasSubItems(List<StateEntity> items)
        {
            // Items that are not of type T are dropped before the check.
            return this.HasSubItems(items.OfType<T>().ToList());
        }
        public override List<StateEntity> SelectDeletedItems(List<StateEntity> items)
        {
            List<T> deletedItems = this.SelectDeletedItems(items.OfType<T>().ToList());
            return deletedItems.OfType<StateEntity>().ToList();
        }
        /// <summary>
        /// Up and Down go to the vertical move, Left and Right to the horizontal move, and any
        /// other direction gives false.
        /// </summary>
        public override bool Move(ECodeMoveDirection direction)
        {
            switch (direction)
            {
                case ECodeMoveDirection.Up:
                case ECodeMoveDirection.Down:
                    return this.VerticalMove(direction);
                case ECodeMoveDirection.Right:
                case ECodeMoveDirection.Left:
                    return this.HorizontalMove(direction);
                default:
                    return false;
            }
        }
    }
}
