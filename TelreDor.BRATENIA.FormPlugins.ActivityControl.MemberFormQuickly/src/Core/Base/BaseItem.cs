/*
 * Models one node of a tree of items with a source and a destination state entity. Each node holds
 * its parent and a list of children and exposes a three-state accept flag to a bound view. Setting
 * the flag on a node pushes the same value down to every child. The node then recomputes itself
 * from its children and walks upward, so each ancestor becomes true, false or null for a mixed
 * state. Validation errors are stored per column in a private dictionary and served through
 * IDataErrorInfo, while subclasses supply the name, validity and merge logic.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core.Base
{
    public abstract class BaseItem : IDataErrorInfo
    {
        /// <summary>
        /// Property names as strings, matching IsAcceptChanges, ChangeTypeId and ItemName below,
        /// for code that refers to these columns by name.
        /// </summary>
        public const string IsAcceptChangesField = "IsAcceptChanges";
        public const string ChangeTypeIdField = "ChangeTypeId";
        public const string ItemNameField = "ItemName";

        private BaseItem _parent;

        private StateEntity _source;
        private StateEntity _destination;

        private bool? _isAcceptChanges;
        /// <summary>
        /// True only while OnAcceptChanged is pushing this node's value into its children, so their
        /// upward SetParentAccept calls leave this node alone until its own loop ends.
        /// </summary>
        private bool _isChangeFromParent;

        /// <summary>
        /// Parent may be null for a root node; the child list and error dictionary start empty.
        /// </summary>
        public BaseItem(BaseItem parent, StateEntity source, StateEntity destination)
        {
            _parent = parent;

            _source = source;
            _destination = destination;

            ItemList = new List<BaseItem>();
            ErrorDictionary = new Dictionary<string, string>();
        }


        #region - Properties -
        /// <summary>
        /// Browsable(false) keeps a property out of property-bound views such as grid columns, and
        /// DisplayName gives the caption of the properties that are shown.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsSpecial { get { return false; } }
        [DisplayName("Принять изменения")]
        public virtual bool? IsAcceptChanges { get { return _isAcceptChanges; }
                                               set { _isAcceptChanges = value;
                                                     OnAcceptChanged(); } }

        [DisplayName(" ")]
        public virtual object ChangeTypeId { get { return 0; } }

        [DisplayName("Наименование")]
        public virtual string ItemName { get { return string.Empty; } }

        [Browsable(false)]
        public virtual string Path
        {
            // Joins ancestor names with a backslash from the root down, so root A, child B and
            // grandchild C give A\B\C.
            get
            {
                if (Parent == null)
                    return ItemName;
                else
                    return string.Concat(Parent.Path, @"\", ItemName);
            }
        }

        [Browsable(false)]
        public List<BaseItem> ItemList { get; private set; }

        [Browsable(false)]
        public string Error
        {
            get
            {
                // An empty string means no object-level error for IDataErrorInfo; otherwise it
                // returns one fixed message, not the per-column texts.
                return IsValid ? string.Empty : "Проверьте правильность введённых данных";
            }
        }

        [Browsable(false)]
        public abstract bool IsValid { get; }

        public string this[string columnName]
        {
            get
            {
                // A missing key makes FirstOrDefault return a default pair with a null Value, so
                // unknown columns and columns whose error was set to null both return null instead
                // of throwing.
                return ErrorDictionary.FirstOrDefault(p => p.Key ==  columnName).Value == null ? null : ErrorDictionary[columnName];
            }
        }

        [Browsable(false)]
        public BaseItem Parent { get { return _parent; } }

        [Browsable(false)]
        public StateEntity Source { get { return _source; } }
        [Browsable(false)]
        public StateEntity Destination { get { return _destination; } }

        private Dictionary<string, string> ErrorDictionary { get; set; }
        #endregion - Properties -

        #region - Methos -
        public virtual void Merge(StateEntity parentDestination) { }

        /// <summary>
        /// The base versions accept every property and value; subclasses override them to check one
        /// property or a candidate value.
        /// </summary>
        public virtual bool Validate(string propertyName) { return true; }
        public virtual bool Validate(string propertyName, object value) { return true; }

        protected virtual void OnAcceptChanged()
        {
            if (!IsAcceptChanges.HasValue)
                return;

            _isChangeFromParent = true;

            try
            {
                // Each child's setter recurses into that child's own children, so the whole
                // subtree takes the value.
                foreach (BaseItem item in ItemList)
                    item.IsAcceptChanges = IsAcceptChanges;

                if (ItemList.Count() > 0)
                {
                    // The node re-reads the children here because an override may leave a child
                    // with a different value; for example, children true, true and null make this
                    // node null. A node with no children keeps the assigned value, and writing the
                    // field avoids re-running this handler.
                    if (ItemList.Count() == ItemList.Count(p => p.IsAcceptChanges == true))
                        _isAcceptChanges = true;
                    else if (ItemList.Count() == ItemList.Count(p => p.IsAcceptChanges == false))
                        _isAcceptChanges = false;
                    else
                        _isAcceptChanges = null;
                }

                SetParentAccept();
            }
            finally
            {
                // This runs in finally so that an exception from a child cannot leave this node
                // blocking later updates coming up from its children.
                _isChangeFromParent = false;
            }
        }

        protected void SetParentAccept()
        {
            // Stops at the root, and also while the parent is pushing a value down, since the
            // parent recomputes itself after its loop.
            if (_parent == null || _parent._isChangeFromParent)
                return;

            // True and false are written to the backing field so the downward push is not
            // triggered again; the mixed case goes through the property, whose handler returns at
            // once for null.
            if (_parent.ItemList.Count() == _parent.ItemList.Count(p => p.IsAcceptChanges == true))
                _parent._isAcceptChanges = true;
            else if (_parent.ItemList.Count() == _parent.ItemList.Count(p => p.IsAcceptChanges == false))
                _parent._isAcceptChanges = false;
            else
                _parent.IsAcceptChanges = null;

            // Repeats the same check one level up until it reaches the root or a busy ancestor.
            _parent.SetParentAccept();
        }

        protected void SetError(string columnName, string error)
        {
            // Overwrites any earlier error for the column; an error set to null reads back as no
            // error.
            ErrorDictionary[columnName] = error;
        }
        #endregion - Methos -

    }
}
