/*
 * A Windows Forms lookup control made of a read-only text box, a "..." button that opens a
 * selection dialog and an "X" button that clears the choice. A value can be chosen in four ways:
 * by setting SelectedValue, by key, from the dialog, or by typing when GetOnlyMode is on. All of
 * them end in SelectItem, which stores the item, its value and its display text and then raises
 * SelectedValueChanged. Lookup data comes from the data manager through the DataAccess of the
 * adapter given to SetAdapter, so SetAdapter must run before any lookup. The nested strategy
 * classes each name a caption, a display property, a value property and an item type for one kind
 * of lookup item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.UI.Core.Controls.Base
{
    /// <summary>
    /// Data binding and the designer use SelectedValue as the bound property and
    /// SelectedValueChanged as the default event.
    /// </summary>
    [DefaultBindingProperty("SelectedValue")]
    [BindingControlAttribute("llu")]
    [DefaultEvent("SelectedValueChanged")]
    [BindingControlSelectedValueAttribute("SelectedValue")]
    public class LightLookUpOld : UserControl, IAdapted
    {
        #region Delegates
        /// <summary>
        /// A client-side predicate over lookup items; a BeforeLookUpClientFilter handler supplies
        /// it, and ShowDialog hands it to the data manager before the dialog opens.
        /// </summary>
        public delegate bool ClientFilterDelegate(BaseLookUpItem lookUpItem);
        #endregion
        #region EventHandlers
        /// <summary>
        /// Raised after every SelectItem call, including clears and multi-select changes, and also
        /// after user typing in GetOnlyMode.
        /// </summary>
        public event EventHandler SelectedValueChanged;
        /// <summary>
        /// Raised at the start of ShowDialog; a handler that sets Cancel stops the dialog, and
        /// ShowDialog then returns DialogResult.Cancel.
        /// </summary>
        public event CancelEventHandler OnBeforeShow;
        /// <summary>
        /// Raised before each key lookup or data source load, and also forwarded from the data
        /// manager's DataSourceRefreshing; handlers may change the parameter list or cancel the
        /// lookup.
        /// </summary>
        public event DictionaryEventHandler BeforeLookUpFilter;
        public event EventHandler<TelreDor.UI.Core.Events.EventArgs<ClientFilterDelegate>> BeforeLookUpClientFilter;
        /// <summary>
        /// Signature shared by BeforeLookUpFilter and the data manager's DataSourceRefreshing
        /// event, so the constructor can forward one to the other.
        /// </summary>
        public delegate void DictionaryEventHandler(object sender, DictionaryEventArgs e);
        #endregion

        #region Fields
        /// <summary>
        /// Created once by the virtual GetDataManager factory; it holds the lookup type, caption,
        /// member names and the loaded data source.
        /// </summary>
        internal LightLookupDataManager _dataManager;
        /// <summary>
        /// The current server-side filter; null means no filter, and GetByValueTypeKey and
        /// GetDataSource replace null with an empty list.
        /// </summary>
        private FormParameterList _formParameterList;
        /// <summary>
        /// Set only by SelectItem's single-item branch and cleared by typing in GetOnlyMode; the
        /// multi-select branch leaves it untouched.
        /// </summary>
        private object _selectedItem;
        /// <summary>
        /// The value the control reports, taken from the item's ValueMember property; when nothing
        /// is selected it holds NullableValue.
        /// </summary>
        private object _selectedValue;
        private string _nullableValueString;
        /// <summary>
        /// Guard flag: true while SelectItem writes the text box, so vtbLookUpText_TextChanged does
        /// not treat programmatic text as user input in GetOnlyMode.
        /// </summary>
        private bool _innerTextChange;
        private BaseContentAdapter _adapter;
        /// <summary>
        /// Backing field for MustHaveNullableValue; EnabledMastHaveNullableValue writes it
        /// directly, so the setter's rule does not apply on that path.
        /// </summary>
        private bool _mastHaveNullableValue;
        private IList<object> _selectedItems = new List<object>();
        private System.ComponentModel.IContainer components;
        private VKTextBox vtbLookUpText;
        private BaseButton btnExecute;
        private BaseButton btnClear;
        #endregion

        /// <summary>
        /// GetDataManager is virtual and is called here, so an override runs before a derived
        /// class's own constructor body.
        /// </summary>
        public LightLookUpOld()
        {
            InitializeComponent();
            _dataManager = GetDataManager();
            // Forwards the data manager's refresh notifications to BeforeLookUpFilter handlers.
            _dataManager.DataSourceRefreshing += new DictionaryEventHandler(_dataManager_DataSourceRefreshing);
        }

        #region Properties
        /// <summary>
        /// Lookup data access always goes through the adapter; before SetAdapter has run, every
        /// read throws NullReferenceException.
        /// </summary>
        protected DataAccess DataAccess
        {
            get
            {
                if (_adapter == null)
                    throw new NullReferenceException();
                return _adapter.GetDataAccess<DataAccess>();
            }
        }
        /// <summary>
        /// Passes straight through to the inner text box.
        /// </summary>
        public bool Multiline
        {
            get
            {
                return vtbLookUpText.Multiline;
            }
            set
            {
                vtbLookUpText.Multiline = value;
            }
        }
        /// <summary>
        /// Passes straight through to the inner text box's MaxLength.
        /// </summary>
        public int MaxLenght
        {
            get
            {
                return vtbLookUpText.MaxLength;
            }
            set
            {
                vtbLookUpText.MaxLength = value;
            }
        }
        /// <summary>
        /// Возможно удаление значения
        /// </summary>
        [Category("Behavior"), DefaultValue(true)]
        public bool IsClearable
        {
            // Tied to the X button's visibility; clicking that button clears only when
            // MustHaveNullableValue is true.
            get
            {
                return btnClear.Visible;
            }
            set
            {
                btnClear.Visible = value;
            }
        }
        /// <summary>
        /// Определяет тип справочника
        /// </summary>
        [Category("Behavior"), DefaultValue(LightLookUpType.None)]
        public LightLookUpType LookUpType
        {
            // Stored in the data manager, which uses it to choose what to load; getter and setter
            // keep no state in the control.
            get
            {
                return _dataManager.LookUpType;
            }
            set
            {
                _dataManager.LookUpType = value;
            }
        }

        /// <summary>
        /// Возможен множественный выбор
        /// </summary>
        [Category("Behavior"), DefaultValue(false)]
        public bool IsMultiSelect { get; set; }
        /// <summary>
        /// When true, an empty selection is allowed and shown as NullableValueString; when false,
        /// OnSelectedValueChanged throws for a null value and the X button does nothing.
        /// </summary>
        [Category("Behavior"), DefaultValue(false)]
        public bool MustHaveNullableValue
        {
            get { return _mastHaveNullableValue; }
            set
            {
                // For the GasSupplyingOrganization lookup, when ClientSettings.NPCase is 2, a
                // request to turn this on is ignored and the old value stays; turning it off is
                // still accepted.
                if (LookUpType == LightLookUpType.GasSupplyingOrganization)
                {
                    if (ClientSettings.NPCase == 2)
                    {
                        if (value == true) return;
                    }
                }
                _mastHaveNullableValue = value;
            }
        }
        /// <summary>
        /// Caption shown in the text box for the empty selection.
        /// </summary>
        [Category("Behavior"), DefaultValue("Все")]
        public string NullableValueString
        {
            get
            {
                // Null or empty both fall back to "Все", so assigning an empty string cannot blank
                // the caption.
                if (!string.IsNullOrEmpty(_nullableValueString))
                    return _nullableValueString;
                return "Все";
            }
            set
            {
                _nullableValueString = value;
            }
        }
        /// <summary>
        /// Значение, отвечающее за пустоту значения лукапа.
        /// </summary>
        [Category("Behavior"), DefaultValue(null), Description("Значение, отвечающее за пустоту значения лукапа.")]
        public int? NullableValueInt
        {
            // Returns a value only when NullableValue is a boxed int; for example, if
            // NullableValue holds the string "0", this returns null.
            get
            {
                if (!(NullableValue is int))
                    return null;
                return (int)NullableValue;
            }
            set
            {
                // A null int? stores null, and a value such as 0 stores a boxed int 0, which
                // IsNull then matches with Equals.
                NullableValue = value;
            }
        }
        /// <summary>
        /// In GetOnlyMode the text typed by the user becomes the value and no item lookup is made;
        /// ValueMember then reports the display member.
        /// </summary>
        [Category("Behavior"), DefaultValue(false)]
        public bool GetOnlyMode { get; set; }
        /// <summary>
        /// Marker value meaning "nothing selected"; IsNull treats values equal to it like null, and
        /// SelectItem(null) writes it into SelectedValue.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object NullableValue { get; set; }

        /// <summary>
        /// Источник данных
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        internal IEnumerable DataSource
        {
            // Each read asks the data manager again with the current filter; callers such as
            // FindItems and OnSelectedValueChanged read it several times.
            get
            {
                return _dataManager.GetDataSource(DataAccess, _formParameterList);
            }
        }
        /// <summary>
        /// Reports focus for the whole composite, since focus normally sits on a child control, not
        /// on the UserControl itself.
        /// </summary>
        public override bool Focused
        {
            get
            {
                return vtbLookUpText.Focused || btnClear.Focused || btnExecute.Focused;
            }
        }

        /// <summary>
        /// Заголовок лукапа
        /// </summary>
        [Category("Appearance"), Browsable(true)]
        public virtual string LookUpCaption
        {
            // Empty until the data manager is initialized, so designer and early callers do not
            // fail.
            get
            {
                if (!_dataManager.Initialized)
                    return string.Empty;
                return _dataManager.LookUpCaption;
            }
        }
        /// <summary>
        /// Compared by string form, so changing the value from int 5 to string "5" counts as no
        /// change and raises nothing.
        /// </summary>
        public virtual object SelectedValue
        {
            get
            {
                return _selectedValue;
            }
            set
            {
                if (Convert.ToString(_selectedValue) == Convert.ToString(value))
                    return;
                _selectedValue = value;
                // Resolves the matching item, which usually ends in SelectItem and
                // SelectedValueChanged.
                OnSelectedValueChanged();
            }
        }

        public virtual object SelectedItem
        {
            get
            {
                return _selectedItem;
            }
        }
        /// <summary>
        /// Recreated as an empty list if it has been nulled, so callers never get null.
        /// </summary>
        [Browsable(false)]
        public virtual IList<object> SelectedItems
        {
            get
            {
                if (_selectedItems == null)
                    _selectedItems = new List<object>();
                return _selectedItems;
            }
        }
        [Browsable(false)]
        public virtual string SelectedText
        {
            get
            {
                return vtbLookUpText.Text;
            }
        }
        /// <summary>
        /// Reads the DisplayMember property of the current item by name through TypeDescriptor;
        /// returns null when there is no item or the item lacks that property.
        /// </summary>
        [Browsable(false)]
        public virtual string SelectedDisplayMember
        {
            get
            {
                if (_selectedItem == null)
                    return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(_selectedItem).Find(DisplayMember, true);
                if (pd == null)
                    return null;
                return Convert.ToString(pd.GetValue(_selectedItem));
            }
        }

        /// <summary>
        /// Name of the item property shown in the text box; empty before the data manager is
        /// initialized.
        /// </summary>
        [Browsable(false)]
        public virtual string DisplayMember
        {
            get
            {
                if (!_dataManager.Initialized)
                    return string.Empty;
                return _dataManager.DisplayMember;
            }
        }
        /// <summary>
        /// Name of the item property that supplies SelectedValue. In GetOnlyMode it is the display
        /// member, because the typed text is the value.
        /// </summary>
        [Browsable(false)]
        public virtual string ValueMember
        {
            get
            {
                if (!_dataManager.Initialized)
                    return string.Empty;
                if (GetOnlyMode)
                    return _dataManager.DisplayMember;
                return _dataManager.ValueMember;
            }
        }

        /// <summary>
        /// Lets other code in the assembly swap the data manager; the constructor's event
        /// subscription stays on the original instance.
        /// </summary>
        internal LightLookupDataManager DataManager
        {
            get { return _dataManager; }
            set { _dataManager = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Drops the data manager's loaded items; the filter stays.
        /// </summary>
        public void ClearDataSource()
        {
            _dataManager.ClearDataSource();
        }

        /// <summary>
        /// Reloads the data manager's items through the adapter's DataAccess with the current
        /// filter.
        /// </summary>
        public void RefreshDataSource()
        {
            _dataManager.RefreshDataSource(DataAccess, _formParameterList);
        }
        /// <summary>
        /// Фильтрует объекты указанного типа по значению свойства
        /// </summary>
        /// <param name="value">эталонное значение</param>
        /// <param name="propertyName">название свойства объектов из DataSource</param>
        public List<TLookupEntity> FindItems<TLookupEntity>(object value, string propertyName)
        {
            List<TLookupEntity> res = new List<TLookupEntity>();

            // If TLookupEntity has no such property the result is empty and the data source is not
            // loaded.
            var member = TypeDescriptor.GetProperties(typeof(TLookupEntity)).Find(propertyName, true);
            if (member == null)
                return res;

            if (DataSource != null)
            {
                object val; object[] arr = DataSource.OfType<object>().ToArray();
                if (arr.Count() > 0)
                {
                    // The property descriptor comes from the first item and is reused for every
                    // item, so all items are expected to share that item's type.
                    PropertyDescriptor pd = TypeDescriptor.GetProperties(arr[0]).Find(propertyName, true);
                    if (pd != null)
                        foreach (var item in DataSource)
                        {
                            val = pd.GetValue(item);

                            if (val != null)
                            {
                                if (val.Equals(value))
                                    res.Add((TLookupEntity)item);
                            }
                            else
                                if (value == null)
                                res.Add((TLookupEntity)item);
                        }
                }
            }

            return res;
        }

        /// <summary>
        /// Turns on the empty-selection mode by writing the field directly, then clears the
        /// selection, which shows NullableValueString.
        /// </summary>
        public void EnabledMastHaveNullableValue()
        {
            _mastHaveNullableValue = true;
            SelectItem(null);
        }

        /// <summary>
        /// Removes the filter and drops loaded data; the current selection is kept.
        /// </summary>
        public virtual void ClearFilter()
        {
            _formParameterList = null;
            _dataManager.ClearDataSource();
        }

        /// <summary>
        /// Replaces the filter and drops loaded data, then resets the selection to empty or to the
        /// first item under the new filter, so it cannot keep an item the filter excludes.
        /// </summary>
        public virtual void RefreshFilters(FormParameterList formParameterList)
        {
            _formParameterList = formParameterList;
            _dataManager.ClearDataSource();
            if (MustHaveNullableValue)
                SelectItem(null);
            else
                SelectFirst();
        }

        /// <summary>
        /// Passes a null key; the strategy base sends it to GetLookupItemById as a null int?, and
        /// that call decides which item counts as first.
        /// </summary>
        public virtual void SelectFirst()
        {
            SelectItem(GetByValueTypeKey(_formParameterList, null));
        }

        /// <summary>
        /// Clears loaded data first, so the lookup reads fresh data before the key is resolved.
        /// </summary>
        public virtual void SelectByKey(object key)
        {
            _dataManager.ClearDataSource();
            SelectItem(GetByValueTypeKey(_formParameterList, key));
        }

        public virtual DialogResult ShowDialog()
        {
            return ShowDialog<LightLookUpDialog>();
        }

        /// <summary>
        /// Order matters: OnBeforeShow may cancel, then the client filter is set on the data
        /// manager, and only then are the dialog parameters built, which reads DataSource.
        /// </summary>
        public virtual DialogResult ShowDialog<TLookupView>()
            where TLookupView : IView
        {
            CancelEventArgs cancelShow = new CancelEventArgs();
            RaiseOnBeforeShow(cancelShow);

            if (cancelShow.Cancel)
                return DialogResult.Cancel;

            TelreDor.UI.Core.Events.EventArgs<ClientFilterDelegate> eventArgs = new TelreDor.UI.Core.Events.EventArgs<ClientFilterDelegate>();
            OnBeforeLookUpClientFilter(eventArgs);
            _dataManager.SetClientFilter(eventArgs.Data);

            FormParameterList dialogParameterList = GetDialogParameterList();
            // The presenter returns the dialog's outputs as a parameter list; "DialogResult",
            // "SelectedItem" and "SelectedItems" are the names read back.
            FormParameterList resultParameterList = _adapter.ProvidePresenter().ShowDialog<TLookupView>(dialogParameterList);

            // Only a Yes from the dialog applies the choice; this method then reports OK, and any
            // other result reports Cancel with the selection unchanged.
            if (resultParameterList["DialogResult"].Parse<DialogResult>() == DialogResult.Yes)
            {
                // Keeps the previous choice so a cancelled validation can restore it; in
                // multi-select mode ToList makes a separate copy of the list.
                object oldValue = IsMultiSelect ? SelectedItems.ToList() : _selectedItem;

                SelectItem(IsMultiSelect ? resultParameterList["SelectedItems"].Parse<IList<object>>() : resultParameterList["SelectedItem"].Value);

                CancelEventArgs args = new CancelEventArgs(false);
                // Runs the control's normal Validating and Validated events so bindings and
                // validators see the dialog choice as an edit.
                OnValidating(args);
                if (args.Cancel)
                {
                    SelectItem(oldValue);
                }
                else
                    OnValidated(EventArgs.Empty);

                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        /// The parameter names are what the dialog view reads; "SelectedValues" carries the current
        /// multi-selection list.
        /// </summary>
        protected virtual FormParameterList GetDialogParameterList()
        {
            return new FormParameterList(new[]
                {
                    new Parameter
                    {
                        Name = "DataSource",
                        Value = DataSource
                    },
                    new Parameter
                    {
                        Name = "IsMultiSelect",
                        Value = IsMultiSelect
                    },
                    new Parameter
                    {
                        Name = "Caption",
                        Value = LookUpCaption
                    },
                    new Parameter
                    {
                        Name = "SelectedItem",
                        Value = _selectedItem
                    },
                    new Parameter
                    {
                        Name = "SelectedValues",
                        Value = _selectedItems
                    }
                });
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Resolves _selectedValue to an item: first the GetOnlyMode and empty cases, then a
        /// string-form match against the loaded items, falling back to a server lookup by key.
        /// </summary>
        protected virtual void OnSelectedValueChanged()
        {
            object newSelectedItem = null;
            if (GetOnlyMode == true)
            {
                // Setting the text raises TextChanged with the guard flag off, so in GetOnlyMode
                // the handler stores the text as the value and raises SelectedValueChanged.
                vtbLookUpText.Text = Convert.ToString(_selectedValue);
                return;
            }
            // An empty value, null or equal to NullableValue, is allowed only with
            // MustHaveNullableValue; otherwise ArgumentOutOfRangeException is thrown to the
            // setter's caller.
            if (IsNull(_selectedValue))
            {
                if (MustHaveNullableValue)
                {
                    _selectedValue = NullableValue;
                    // SelectItem(null) writes NullableValue and NullableValueString itself; the
                    // lines around it set the same state again.
                    SelectItem(newSelectedItem);
                    vtbLookUpText.Text = NullableValueString;
                    return;
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }

            // With no loaded items, the key goes to the strategy, which scans or asks the server
            // by id.
            if (DataSource == null || DataSource.Cast<object>().Count() == 0)
            {
                newSelectedItem = GetByValueTypeKey(_formParameterList, _selectedValue);
            }
            else
            {

                // The descriptor comes from the first item; a value of 7 matches an item whose
                // ValueMember property is the string "7" or the int 7, because both sides are
                // compared as strings.
                PropertyDescriptor pd = TypeDescriptor.GetProperties(DataSource.Cast<object>().First()).Find(ValueMember, true);
                if (pd == null)
                    throw new NullReferenceException();
                foreach (object item in DataSource)
                {
                    if (Convert.ToString(pd.GetValue(item)) == Convert.ToString(_selectedValue))
                    {
                        newSelectedItem = item;
                        break;
                    }
                }
            }
            // When no item matches, this is SelectItem(null), which replaces the value with
            // NullableValue.
            SelectItem(newSelectedItem);
        }

        /// <summary>
        /// Empty hook that runs after every selection change, before SelectedValueChanged.
        /// </summary>
        protected virtual void OnSelectedChanged()
        {

        }
        #endregion

        #region Event Methods
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Without MustHaveNullableValue an empty selection is not allowed, so the X button
            // does nothing.
            if (!MustHaveNullableValue)
                return;
            SelectItem(null);
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            ShowDialog();
        }

        private void vtbLookUpText_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 opens the dialog, like the "..." button; every other key is marked handled.
            if (e.KeyCode == Keys.F4)
            {
                btnExecute_Click(null, null);
            }
            else
                e.Handled = true;
        }

        private void vtbLookUpText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters reach the text box only in GetOnlyMode.
            if (!GetOnlyMode)
                e.Handled = true;
        }

        private void vtbLookUpText_TextChanged(object sender, EventArgs e)
        {
            // Only user edits in GetOnlyMode count; SelectItem sets the guard flag so its own text
            // writes are skipped here.
            if (GetOnlyMode && !_innerTextChange)
            {
                // Typed text has no matching item, so the item is cleared and the text becomes the
                // value.
                _selectedItem = null;
                _selectedValue = vtbLookUpText.Text;
                OnSelectedChanged();
                RaiseSelectedValueChanged();
            }
        }
        #endregion

        #region private Methods
        private void RaiseSelectedValueChanged()
        {
            if (SelectedValueChanged != null)
                SelectedValueChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// For example, with NullableValue a boxed int 0, an int 0 is empty, but a long 0 is not,
        /// because boxed Equals also compares types.
        /// </summary>
        private bool IsNull(object value)
        {
            return value == null || value.Equals(NullableValue);
        }
        #endregion

        #region Private Methods
        private void RaiseOnBeforeShow(CancelEventArgs cancelShow)
        {
            if (OnBeforeShow != null)
                OnBeforeShow(this, cancelShow);
        }
        private void RaiseBeforeLookUpClientFilter(TelreDor.UI.Core.Events.EventArgs<ClientFilterDelegate> args)
        {
            if (BeforeLookUpClientFilter != null)
            {
                BeforeLookUpClientFilter(this, args);
            }
        }
        #endregion

        #region HandleDataManager Methods
        /// <summary>
        /// Carries the filter list that handlers may change; setting IsCancelView makes
        /// GetByValueTypeKey and GetDataSource return null.
        /// </summary>
        public class DictionaryEventArgs : EventArgs
        {
            FormParameterList _formParametrList;
            public DictionaryEventArgs(FormParameterList formParametrList)
            {
                _formParametrList = formParametrList;
            }
            public bool IsCancelView { get; set; }
            public FormParameterList FormParametrList { get { return _formParametrList; } }
        }

        /// <summary>
        /// Возбуждает событие прослушки глобального DictionaryEventHandler DataSourceRefreshing
        /// Если для конкретного контрола лукапа пока нет смысла использоавть данное событие, закомментировать его подписку в конструкторе
        /// </summary>
        private void _dataManager_DataSourceRefreshing(object sender, DictionaryEventArgs e)
        {
            if (BeforeLookUpFilter != null)
                BeforeLookUpFilter(this, e);
        }

        /// <summary>
        /// Base of the per-type lookup descriptions: each subclass names the caption, display
        /// member and item type, and ValueMember defaults to "Id".
        /// </summary>
        public abstract class LightLookUpStrategy
        {
            internal abstract string LookUpCaption
            {
                get;
            }

            internal abstract string DisplayMember
            {
                get;
            }

            protected abstract Type GetLookUpItemType();

            internal virtual string ValueMember
            {
                get { return "Id"; }
            }

            /// <summary>
            /// A key that is neither null nor an int, such as a string, is matched by string form
            /// against the whole loaded list; a null or int key goes to the server through
            /// GetLookupItemById.
            /// </summary>
            internal virtual object GetByValueTypeKey(DataAccess dataAccess, FormParameterList formParameterList, object valueTypeKey)
            {
                if (valueTypeKey != null && !(valueTypeKey is int))
                {
                    foreach (object lookUpItem in GetDataSource(dataAccess, formParameterList))
                    {
                        PropertyDescriptor pd = TypeDescriptor.GetProperties(lookUpItem).Find(ValueMember, true);
                        if (pd != null && Convert.ToString(pd.GetValue(lookUpItem)) == Convert.ToString(valueTypeKey))
                            return lookUpItem;
                    }
                    return null;
                }
                // The cast to int? accepts only null or a boxed int, which the check above ensures
                // on this path.
                return dataAccess.GetLookupItemById((int?)valueTypeKey, formParameterList, GetLookUpItemType());
            }

            /// <summary>
            /// Loads all items of this strategy's type through DataAccess with the given filter.
            /// </summary>
            internal virtual IEnumerable GetDataSource(DataAccess dataAccess, FormParameterList formParameterList)
            {
                return dataAccess.GetLookupItems(formParameterList, GetLookUpItemType());
            }
        }

        /// <summary>
        /// Display member "Name", value member "Id", item type MemberCategoryPost.
        /// </summary>
        public class MemberCategoryPostLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список должностей";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(MemberCategoryPost);
            }
        }

        /// <summary>
        /// Items are shown by Description.
        /// </summary>
        public class TypeViolationLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список видов нарушений";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Description";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(TypeViolationLookUpItem);
            }
        }

        public class ClusterLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список кластеров";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(ClusterLookUpItem);
            }
        }

        /// <summary>
        /// Keeps the default "Id" value member and shows ApplicationName.
        /// </summary>
        public class EntryApplicationLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список заявок";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "ApplicationName";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(EntryApplicationLookUpItem);
            }
        }

        /// <summary>
        /// Shared base for the address lookups; all of them show the Name property and keep "Id" as
        /// the value member.
        /// </summary>
        public abstract class AddressLightLookUpStrategy : LightLookUpStrategy
        {
            protected AddressLightLookUpStrategy()
                : base()
            {
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }
        }

        /// <summary>
        /// Shows ShortName and keeps the default "Id" value member.
        /// </summary>
        public class AffilateOrganizationLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список компаний";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "ShortName";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(AffilateOrganizationLookUpItem);
            }
        }

        /// <summary>
        /// Items are shown by FullName.
        /// </summary>
        public class ProfessionLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список профессий";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "FullName";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(ProfessionLookUpItem);
            }
        }

        /// <summary>
        /// Shows FullName and keeps the default "Id" value member.
        /// </summary>
        public class UserLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список пользователей";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "FullName";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(UserLookUpItem);
            }
        }

        /// <summary>
        /// Items are shown by Code.
        /// </summary>
        public class RegioTypeLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Типов субъектов РФ";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Code";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(RegionTypeLookUpItem);
            }
        }
        /// <summary>
        /// Adds only a caption and item type; display and value members come from the address base.
        /// </summary>
        public class RegionLookUpStrategy : AddressLightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список субъектов Российской Федерации (регионов)";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(RegionLookUpItem);
            }
        }

        /// <summary>
        /// Caption and item type only; the members come from the address base.
        /// </summary>
        public class DistrictLookUpStrategy : AddressLightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(DistrictLookUpItem);
            }
        }

        /// <summary>
        /// Caption and item type only; the members come from the address base.
        /// </summary>
        public class CityLookUpStrategy : AddressLightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(CityLookUpItem);
            }
        }

        /// <summary>
        /// Caption and item type only; the members come from the address base.
        /// </summary>
        public class SettlementLookUpStrategy : AddressLightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(SettlementLookUpItem);
            }
        }

        /// <summary>
        /// Caption and item type only; the members come from the address base.
        /// </summary>
        public class StreetLookUpStrategy : AddressLightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(StreetLookUpItem);
            }
        }

        /// <summary>
        /// Derives from the general base, not the address base, but uses the same "Name" and "Id"
        /// members.
        /// </summary>
        public class TownLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(TownLookUpItem);
            }
        }

        /// <summary>
        /// Shows ShortName with "Id" as value.
        /// </summary>
        public class SROMemberFormLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список организаций";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "ShortName";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(SROMemberFormLookUpItem);
            }
        }

        /// <summary>
        /// Reuses the caption and members of the form lookup and changes only the item type.
        /// </summary>
        public class SROMemberMailingLookUpStrategy : SROMemberFormLookUpStrategy
        {
            protected override Type GetLookUpItemType()
            {
                return typeof(SROMemberMailingLookUpItem);
            }
        }

        /// <summary>
        /// Items are shown by SignOrganization.
        /// </summary>
        public class ParticipantMemberLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "SignOrganization";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(ParticipantMemberLookUpItem);
            }
        }

        /// <summary>
        /// Items are shown by CodeName with "Id" as value.
        /// </summary>
        public class ServiceLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "CodeName";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(ServiceLookUpItem);
            }
        }

        /// <summary>
        /// Same members as the service lookup, for service category items.
        /// </summary>
        public class ServiceCategoryLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "CodeName";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(ServiceCategoryLookUpItem);
            }
        }

        /// <summary>
        /// Items are shown by their Category property.
        /// </summary>
        public class MemberCategoryLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список ";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Category";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(MemberCategoryLookUpItem);
            }

        }

        /// <summary>
        /// Name and Id members over educational organization items.
        /// </summary>
        public class EducationalOrganizationLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список учебных учреждений";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }
            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(EducationalOrganizationLookupItem);
            }
        }

        /// <summary>
        /// Name and Id members over education program type items.
        /// </summary>
        public class EducationProgramTypeLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список типов ПК";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }
            internal override string ValueMember
            {
                get
                {
                    return "Id";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(EducationProgramTypeLookupItem);
            }
        }

        /// <summary>
        /// Shows Code and keeps the default "Id" value member.
        /// </summary>
        public class InsuranceCompanyLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список страховых компаний";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Code";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(InsuranceCompanyLookupItem);
            }
        }

        /// <summary>
        /// The BIK is both the shown text and the value, so a string BIK key is resolved by the
        /// scan in GetByValueTypeKey, not by GetLookupItemById.
        /// </summary>
        public class BankBIKLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список банков";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "BIK";
                }
            }
            internal override string ValueMember
            {
                get
                {
                    return "BIK";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(BankLookUpItem);
            }
        }

        /// <summary>
        /// Shows Code and keeps the default "Id" value member.
        /// </summary>
        public class BussinessOrganizationLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список организационных форм";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Code";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(BussinessOrganizationLookUpItem);
            }
        }

        /// <summary>
        /// Shows Code and keeps the default "Id" value member.
        /// </summary>
        public class CompanyLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список компаний";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Code";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(CompanyLookUpItem);
            }
        }

        /// <summary>
        /// Items are shown by Name with the default value member.
        /// </summary>
        public class DeveloperObjectLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список строительных объектов";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(DeveloperObjectLookupItem);
            }
        }

        /// <summary>
        /// Items are shown by Name with the default value member.
        /// </summary>
        public class MailTemplateLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список шаблонов";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(MailTemplateLookupItem);
            }
        }

        /// <summary>
        /// Uses Email as the value, so keys are strings and are resolved by scanning the list.
        /// </summary>
        public class MailRecipientLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                get
                {
                    return "Список получателей";
                }
            }

            internal override string ValueMember
            {
                get
                {
                    return "Email";
                }
            }

            internal override string DisplayMember
            {
                get
                {
                    return "Name";
                }
            }
            protected override Type GetLookUpItemType()
            {
                return typeof(MailRecipientLookUpItem);
            }
        }
        #endregion

        #region IAdapted Members
        /// <summary>
        /// Stores the adapter and, at run time only (no Site), makes an initial selection unless
        /// one exists or GetOnlyMode is on: the empty choice with MustHaveNullableValue, otherwise
        /// the first item.
        /// </summary>
        public void SetAdapter(BaseContentAdapter adapter)
        {
            _adapter = adapter;
            if (this.Site != null)
                return;

            // IsNull on the item means "no item yet or the NullableValue marker"; a real selection
            // made before the adapter arrived is kept.
            if (!IsNull(_selectedItem) || GetOnlyMode)
                return;
            if (MustHaveNullableValue)
                SelectItem(null);
            else
                SelectFirst();
        }

        /// <summary>
        /// Accepts only a BaseContentAdapter; any other adapter throws NullReferenceException.
        /// </summary>
        public void SetAdapter (IAdapter adapter)
        {
            _adapter = adapter as BaseContentAdapter;
            if (_adapter == null)
                throw new NullReferenceException();

            if (this.Site != null)
                return;

            // Unlike the other overload, skips the initial selection when the data manager is not
            // initialized, since GetByValueTypeKey would throw in that case.
            if (!IsNull(_selectedItem) || GetOnlyMode || !_dataManager.Initialized)
                return;
            if (MustHaveNullableValue)
                SelectItem(null);
            else
                SelectFirst();
        }
        #endregion

        /// <summary>
        /// Central writer of the selection state: stores the item or items, sets the text and the
        /// value, then runs OnSelectedChanged and raises SelectedValueChanged.
        /// </summary>
        public virtual void SelectItem(object item)
        {
            _innerTextChange = true;
            // The list branch runs only in multi-select mode for null or an IList; any other
            // object, even in multi-select mode, goes through the single-item path below.
            if (IsMultiSelect && (item == null || (item as System.Collections.IList) != null))
            {
                if (item == null)
                    _selectedItems = new List<object>();
                else
                    _selectedItems = (item as IList<object>) ?? ((System.Collections.IList)item).Cast<object>().ToList();

                if (_selectedItems.Count == 0)
                {
                    if (MustHaveNullableValue)
                    {
                        vtbLookUpText.Text = NullableValueString;
                    }
                    else
                    {
                        vtbLookUpText.Text = string.Empty;
                    }
                }
                else
                {
                    vtbLookUpText.Clear();
                    PropertyDescriptor pd;
                    foreach (var obj in _selectedItems)
                    {
                        pd = TypeDescriptor.GetProperties(obj).Find(DisplayMember, true);
                        if (pd == null)
                            throw new NullReferenceException();
                        // Each item's display value is appended with "; " after it; every append
                        // raises TextChanged, which the guard flag keeps from counting as input.
                        vtbLookUpText.Text += Convert.ToString(pd.GetValue(obj)) + "; ";
                    }

                    // Removes the trailing "; "; for items "A" and "B" the text goes from "A; B; "
                    // to "A; B".
                    vtbLookUpText.Text = vtbLookUpText.Text.Substring(0, vtbLookUpText.Text.Length - 2);
                }
                // In this branch, SelectedValue and SelectedItem keep their old values; only
                // SelectedItems and the text change.
                _innerTextChange = false;
                OnSelectedChanged();
                RaiseSelectedValueChanged();
                return;
            }

            PropertyDescriptor propertyDescriptor;
            try
            {
                _selectedItem = item;
                if (_selectedItem == null)
                {
                    if (MustHaveNullableValue)
                    {
                        vtbLookUpText.Text = NullableValueString;
                    }
                    else
                        vtbLookUpText.Text = string.Empty;
                    // Clearing always stores NullableValue, so SelectedValue reports the marker
                    // value and IsNull treats it as empty.
                    _selectedValue = NullableValue;
                }
                else
                {
                    // The item must expose both ValueMember and DisplayMember properties; if
                    // either is missing, NullReferenceException is thrown after the item is
                    // already stored, and no change event is raised.
                    propertyDescriptor = TypeDescriptor.GetProperties(_selectedItem).Find(ValueMember, true);
                    if (propertyDescriptor == null)
                        throw new NullReferenceException();
                    _selectedValue = propertyDescriptor.GetValue(item);



                    propertyDescriptor = TypeDescriptor.GetProperties(_selectedItem).Find(DisplayMember, true);
                    if (propertyDescriptor == null)
                        throw new NullReferenceException();
                    vtbLookUpText.Text = Convert.ToString(propertyDescriptor.GetValue(_selectedItem));
                }
            }
            finally
            {
                // Clears the guard even when a member lookup throws, so later user edits in
                // GetOnlyMode are still seen.
                _innerTextChange = false;
            }

            OnSelectedChanged();
            RaiseSelectedValueChanged();
        }

        /// <summary>
        /// Requires an initialized data manager; a null filter becomes an empty list, which
        /// handlers may change before the data manager resolves the key.
        /// </summary>
        protected virtual object GetByValueTypeKey(FormParameterList formParameterList, object valueTypeKey)
        {
            if (!_dataManager.Initialized)
                throw new NullReferenceException();
            if (formParameterList == null)
                formParameterList = new FormParameterList();
            if (BeforeLookUpFilter != null)
            {
                DictionaryEventArgs e = new DictionaryEventArgs(formParameterList);
                BeforeLookUpFilter(this, e);
                // A handler can cancel, and then no item is found; callers pass the null to
                // SelectItem, which clears the selection.
                if (e.IsCancelView)
                    return null;
            }
            return _dataManager.GetByValueTypeKey(DataAccess, formParameterList, valueTypeKey);
        }

        /// <summary>
        /// Same filter and cancel handling as GetByValueTypeKey, but returns the whole item list.
        /// </summary>
        protected virtual IEnumerable GetDataSource(FormParameterList formParameterList)
        {
            if (!_dataManager.Initialized)
                throw new NullReferenceException();
            if (formParameterList == null)
                formParameterList = new FormParameterList();
            if (BeforeLookUpFilter != null)
            {
                DictionaryEventArgs e = new DictionaryEventArgs(formParameterList);
                BeforeLookUpFilter(this, e);
                if (e.IsCancelView)
                    return null;
            }
            return _dataManager.GetDataSource(DataAccess, formParameterList);
        }

        /// <summary>
        /// Factory hook, called from the constructor, so a derived class can supply its own data
        /// manager.
        /// </summary>
        protected virtual LightLookupDataManager GetDataManager()
        {
            return new LightLookupDataManager();
        }

        /// <summary>
        /// Virtual hook for the client filter event; ShowDialog reads the predicate from args.Data
        /// afterward.
        /// </summary>
        protected virtual void OnBeforeLookUpClientFilter(TelreDor.UI.Core.Events.EventArgs<ClientFilterDelegate> args)
        {
            RaiseBeforeLookUpClientFilter(args);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components, then the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the text box fills the width and the two 37-pixel buttons are docked
        /// right. Docking follows reverse add order, so the X button sits rightmost and the text
        /// box takes the space that is left. Height is fixed at 20 by equal minimum and maximum
        /// heights.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightLookUpOld));
            this.vtbLookUpText = new VKTextBox();
            this.btnExecute = new BaseButton();
            this.btnClear = new BaseButton();
            this.SuspendLayout();
            // 
            // vtbLookUpText
            // 
            this.vtbLookUpText.AcceptsTab = true;
            this.vtbLookUpText.BackColor = System.Drawing.Color.White;
            this.vtbLookUpText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLookUpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbLookUpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vtbLookUpText.Location = new System.Drawing.Point(0, 0);
            this.vtbLookUpText.Name = "vtbLookUpText";
            this.vtbLookUpText.Size = new System.Drawing.Size(141, 20);
            this.vtbLookUpText.TabIndex = 0;
            this.vtbLookUpText.TextChanged += new System.EventHandler(this.vtbLookUpText_TextChanged);
            this.vtbLookUpText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vtbLookUpText_KeyDown);
            this.vtbLookUpText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vtbLookUpText_KeyPress);
            // 
            // btnExecute
            // 
            this.btnExecute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExecute.BackgroundImage")));
            this.btnExecute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExecute.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExecute.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnExecute.FlatAppearance.BorderSize = 0;
            this.btnExecute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExecute.Location = new System.Drawing.Point(141, 0);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(37, 20);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.TabStop = false;
            this.btnExecute.Text = "...";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Location = new System.Drawing.Point(178, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(37, 20);
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "X";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // LightLookUpOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vtbLookUpText);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.btnClear);
            this.MaximumSize = new System.Drawing.Size(200000, 20);
            this.MinimumSize = new System.Drawing.Size(20, 20);
            this.Name = "LightLookUp";
            this.Size = new System.Drawing.Size(215, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
