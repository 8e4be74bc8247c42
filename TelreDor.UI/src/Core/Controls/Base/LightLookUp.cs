/*
 * Implements a lookup box. A read-only text box shows the selected record of a server-side lookup
 * list, one button (or F4) opens a picker dialog, and another button clears the choice. The list
 * comes from DataAccess through the adapter passed to SetAdapter. It is filtered by the stored
 * FormParameterList and cached in _dataSource until cleared. SelectItem sets the item, value and
 * shown text together and raises the change events; setting SelectedValue finds the matching item
 * and routes back through SelectItem. In GetOnlyMode the box accepts typing, and its text itself
 * becomes the value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.Attributes;
using TelreDor.Common;

namespace TelreDor.UI.Core.Controls.Base
{
    [DefaultBindingProperty("SelectedValue")]
    [DefaultEvent("SelectedValueChanged")]
    [BindingControl("llu")]
    [BindingControlSelectedValue("SelectedValue")]
    public partial class LightLookUp : UserControl, IAdapted
    {
        #region Fields
        /// <summary>
        /// Cached lookup list; null means not loaded yet, and RefreshDataSource or
        /// GetDialogFormParameterList fill it on demand.
        /// </summary>
        private List<object> _dataSource;
        /// <summary>
        /// Filter from the last RefreshFilters call, reused by RefreshDataSource, SelectFirst and
        /// ClearDataSource.
        /// </summary>
        private FormParameterList _FormParameterList;
        private object _selectedItem;
        private object _selectedValue;
        /// <summary>
        /// Selection used only in multi-select mode; SelectItem replaces it as a whole when it
        /// receives null or a list.
        /// </summary>
        private IList<object> _selectedItems = new List<object>();
        private string _nullableValueString;
        //Если были обновлены контролы связанные с внешним контролом, то здесь будет true
        private bool _innerTextChange;
        private BaseContentAdapter _adapter;
        private bool _mastHaveNullableValue;
        #endregion

        #region Events
        public event EventHandler SelectedValueChanged;
        public event CancelEventHandler OnBeforeShow;
        public event DictionaryEventHandler BeforeLookUpFilter;
        #endregion

        public LightLookUp()
        {
            InitializeComponent();
        }
        
        #region Properties
        public bool Multiline
        {
            get { return vtbLookUpText.Multiline; }
            set { vtbLookUpText.Multiline = value; }
        }
    
        public int MaxLenght
        {
            get { return vtbLookUpText.MaxLength; }
            set { vtbLookUpText.MaxLength = value; }
        }

        /// <summary>
        /// The clear button's visibility is the stored state, so hiding the button turns clearing
        /// off.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool IsClearable
        {
            get { return btnClear.Visible; }
            set { btnClear.Visible=value;}
        }

        [DefaultValue(LookUpEnum.None)]
        [Category("Behavior")]
        public LookUpEnum LookUpType { get; set; }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool IsMultiSelect { get; set; }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool MustHaveNullableValue { get; set; }

        /// <summary>
        /// Falls back to the text "Все" when unset or set to an empty string, so the text for no
        /// selection is never blank.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("Все")]
        public string NullableValueString
        {
            get
            {
                if (!string.IsNullOrEmpty(_nullableValueString))
                    return _nullableValueString;
                return @"Все";
            }
            set { _nullableValueString = value; }
        }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool GetOnlyMode { get; set; }

        [Category("Behavior")]
        [DefaultValue(NullableValueTypeEnum.None)]
        [Description("Тип пустого значения")]
        public NullableValueTypeEnum NullableValueType { get; set; }

        [Category("Behavior")]
        [DefaultValue(0)]
        [Description("Значение пустого значения для int")]
        public int NullableValueInt { get; set; }

        /// <summary>
        /// IsNull compares against this value, so with NullableValueType Int and NullableValueInt 0
        /// a selected value of 0 counts as no selection.
        /// </summary>
        [Browsable(false)]
        public object NullableValue
        {
            get
            {
                switch (NullableValueType)
                {
                    case NullableValueTypeEnum.Int:
                        return NullableValueInt;
                    case NullableValueTypeEnum.Guid:
                        return new Guid();
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Reports focus when any of the three child controls has it.
        /// </summary>
        public override bool Focused
        {
            get { return vtbLookUpText.Focused || btnClear.Focused || btnExecute.Focused; }
        }

        [Browsable(false)]
        public virtual string DisplayMember
        {
            get { return LookUpAttribute.FromEnum(LookUpType).DisplayMember; }
        }

        /// <summary>
        /// In GetOnlyMode the display member doubles as the value member, so the value is the shown
        /// text.
        /// </summary>
        [Browsable(false)]
        public virtual string ValueMember
        {
            get
            {
                if (GetOnlyMode)
                    return LookUpAttribute.FromEnum(LookUpType).DisplayMember;
                else
                    return LookUpAttribute.FromEnum(LookUpType).ValueMember;
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public virtual string LookUpCaption
        {
            get { return LookUpAttribute.FromEnum(LookUpType).LookUpCaption; }
        }

        public virtual object SelectedValue
        {
            get
            {
                return _selectedValue;
            }
            set
            {
                // Values are compared as strings, so changing from 5 to "5" is ignored and raises
                // nothing; otherwise OnSelectedValueChanged resolves the matching item and
                // normally raises SelectedValueChanged through SelectItem.
                if (Convert.ToString(_selectedValue) == Convert.ToString(value))
                    return;
                _selectedValue = value;
                OnSelectedValueChanged();
            }
        }

        public virtual object SelectedItem
        {
            get { return _selectedItem; }
        }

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
            get { return vtbLookUpText.Text; }
        }

        [Browsable(false)]
        [SuppressMessage("ReSharper", "EmptyGeneralCatchClause")]
        public virtual string SelectedDisplayMember
        {
            get
            {
                if (_selectedItem == null)
                    return null;
                // Finds the display member among the item's runtime properties, ignoring case, and
                // gives null when the item lacks it.
                var propertyDescriptor = TypeDescriptor.GetProperties(_selectedItem).Find(DisplayMember, true);
                
                if (propertyDescriptor == null)
                    return null;
                
                return Convert.ToString(propertyDescriptor.GetValue(_selectedItem));
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal IEnumerable DataSource
        {
            get { return _dataSource; }
        }

        protected DataAccess DataAccess
        {
            get
            {
                // Data loading needs an adapter from SetAdapter; any load attempted before that
                // throws here.
                if (_adapter == null)
                    throw new NullReferenceException();
                return _adapter.GetDataAccess<DataAccess>();
            }
        }

        public List<object> GetDataSource()
        {
            return _dataSource;
        }

        public List<T> GetDataSource<T>()
        {
            // Only the first element's type is checked; OfType then drops later elements that are
            // not T. A null, empty or differently typed list gives an empty result.
            if (_dataSource != null && _dataSource.Count > 0 && _dataSource[0] is T)
                return _dataSource.OfType<T>().ToList();
            return new List<T>();
        }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool IsClearDataSourceHash { get; set; }

        public void ClearDataSource()
        {
            _dataSource = null;
            // The server-side cache is cleared only when the flag is set and an adapter exists, so
            // this can be called before SetAdapter without throwing.
            if (IsClearDataSourceHash && _adapter != null)
                DataAccess.ClearDataSourceHash(LookUpType, _FormParameterList);
        }

        /// <summary>
        /// Reloads with the stored filter; the result is null if a BeforeLookUpFilter handler
        /// cancels.
        /// </summary>
        public void RefreshDataSource()
        {
            _dataSource = GetDataSource(_FormParameterList);
        }

        [SuppressMessage("ReSharper", "EmptyGeneralCatchClause")]
        public List<TLookupEntity> FindItems<TLookupEntity>(object value, string propertyName)
        {
            List<TLookupEntity> retVal = new List<TLookupEntity>();
            // Looks the property up on TLookupEntity only to return an empty list early when that
            // type has no such member.
            PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(TLookupEntity)).Find(propertyName, true);
            if (property == null)
                return retVal;
            if (DataSource != null)
            {
                object[] array = DataSource.OfType<object>().ToArray();
                if (array.Count() > 0)
                {
                    // The descriptor from the first item's runtime type is used for every item, so
                    // all items are expected to share that type.
                    PropertyDescriptor tmp = TypeDescriptor.GetProperties(array[0]).Find(propertyName, true);
                    if (tmp != null)
                    {
                        object v;
                        foreach (var item in DataSource)
                        {
                            v = tmp.GetValue(item);
                            // Matching uses Equals, so an int search value 5 does not match a long
                            // 5. A null property value matches only a null search value.
                            if (v != null)
                            {
                                if (v.Equals(value))
                                    retVal.Add((TLookupEntity)item);
                            }
                            else
                                if (value == null)
                                    retVal.Add((TLookupEntity)item);
                        }
                    }
                }

            }
            return retVal;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Turns on the empty-selection mode and immediately selects the empty value, showing
        /// NullableValueString.
        /// </summary>
        public void EnabledMastHaveNullableValue()
        {
            MustHaveNullableValue = true;
            SelectItem(null);
        }

        public virtual void ClearFilter()
        {
            ClearDataSource();
            _FormParameterList = null;
        }

        /// <summary>
        /// The new filter invalidates the cached list so the next load uses it. The selection then
        /// falls back to the empty value or to the first record of the new filter.
        /// </summary>
        public virtual void RefreshFilters(FormParameterList FormParameterList)
        {
            _FormParameterList = FormParameterList;
            ClearDataSource();
            if (MustHaveNullableValue)
                SelectItem(null);
            else
                SelectFirst();
        }

        /// <summary>
        /// Adds a Take=1 parameter to the stored filter, or to an empty one, to ask the server for
        /// one record, and selects whatever comes back.
        /// </summary>
        public virtual void SelectFirst()
        {
            //Виды выборки по первой записи
            SelectItem(GetFirstItem(new FormParameterList(_FormParameterList ?? new FormParameterList()) { new Parameter { Name = "Take", Value = 1 } }));
        }

        /// <summary>
        /// Clears the cache and fetches with an Id parameter alone, so the stored filter is not
        /// passed here.
        /// </summary>
        public virtual void SelectByKey(object key)
        {
            ClearDataSource();
            SelectItem(GetFirstItem(new FormParameterList(new Parameter { Name = "Id", Value = key })));
        }

        public virtual DialogResult ShowDialog()
        {
            return ShowDialog<LightLookUpDialog>();
        }

        #region Dialog

        /// <summary>
        /// OnBeforeShow handlers can set Cancel, which returns Cancel without opening the dialog.
        /// </summary>
        public virtual DialogResult ShowDialog<TLookupView>() where TLookupView : IView
        {
            var cancelShow = new CancelEventArgs();
            RaiseOnBeforeShow(cancelShow);
            if (cancelShow.Cancel)
                return DialogResult.Cancel;

            FormParameterList parameters = GetDialogFormParameterList();

            FormParameterList retVal = _adapter.ProvidePresenter().ShowDialog<TLookupView>(parameters);

            // Only a Yes from the dialog changes the selection. The previous selection is kept
            // first (as a copied list in multi-select mode) so that a Validating handler that
            // cancels can restore it.
            if (retVal["DialogResult"].Parse<DialogResult>() == DialogResult.Yes)
            {
                //получим внешние объекты по ссылкам
                object selectItemsLast = IsMultiSelect ? SelectedItems.ToList() : _selectedItem;
                SelectItem(IsMultiSelect ? retVal["SelectedItems"].Parse<IList<object>>() : retVal["SelectedItem"].Value);
                
                //Валидируем внешний объект
                CancelEventArgs e = new CancelEventArgs(false);
                // Runs the control's Validating handlers against the new selection; Validated is
                // raised only when none cancels, and either way the result is OK.
                OnValidating(e);
                if (e.Cancel)
                    SelectItem(selectItemsLast);
                else
                    OnValidated(EventArgs.Empty);
                //неважно было ли окно отменено или нет, у нас уже может быть установлен объект, который необходимо очистить или переопределить
                return DialogResult.OK;
            }
            
            return DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// _innerTextChange stays true while the text box is rewritten, so TextChanged does not
        /// treat these updates as typing in GetOnlyMode.
        /// </summary>
        public virtual void SelectItem(object item)
        {
            _innerTextChange = true;
            #region IsMultiSelect
            // The multi-select path runs only for null or a list; a single non-list item in
            // multi-select mode falls through to the single-item path.
            if (IsMultiSelect && (item == null || item is IList))
            {
                // A list that is not an IList<object> is copied into a new List<object>.
                _selectedItems = item == null ? new List<object>() : (item as IList<object> ?? ((IList)item).Cast<object>().ToList());
                if (_selectedItems.Count == 0)
                    vtbLookUpText.Text = MustHaveNullableValue ? NullableValueString : string.Empty;
                else
                {
                    vtbLookUpText.Clear();
                    foreach (var lookUpItem in _selectedItems)
                    {
                        PropertyDescriptor propertyDescriptorDisplay2 = TypeDescriptor.GetProperties(lookUpItem).Find(DisplayMember, true);
                        if (propertyDescriptorDisplay2 == null)
                            throw new NullReferenceException();
                        // Each item must expose DisplayMember or NullReferenceException is thrown.
                        // Display values are joined with "; " and the last two characters trimmed:
                        // items A and B give "A; B; " and then "A; B".
                        vtbLookUpText.Text += Convert.ToString(propertyDescriptorDisplay2.GetValue(lookUpItem)) + @"; ";
                    }
                    vtbLookUpText.Text = vtbLookUpText.Text.Substring(0, vtbLookUpText.Text.Length - 2);
                }
                _innerTextChange = false;
                OnSelectedChanged();

                RaiseSelectedValueChanged();
                return;
            }

            #endregion

            try
            {
                _selectedItem = item;
                //получим пустой value
                if (_selectedItem == null)
                {
                    if (MustHaveNullableValue)
                        vtbLookUpText.Text = NullableValueString;
                    else
                        vtbLookUpText.Text = string.Empty;
                    // An empty selection stores NullableValue directly, bypassing the
                    // SelectedValue setter and its lookup.
                    _selectedValue = NullableValue;
                }
                else
                {
                    // Value and display members are read from the item's runtime properties. A
                    // missing member throws NullReferenceException, and the finally block still
                    // resets _innerTextChange.
                    PropertyDescriptor propertyDescriptorValue = TypeDescriptor.GetProperties(_selectedItem).Find(ValueMember, true);
                    if (propertyDescriptorValue == null)
                        throw new NullReferenceException();
                    _selectedValue = propertyDescriptorValue.GetValue(item);
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(_selectedItem).Find(DisplayMember, true);
                    if (propertyDescriptor == null)
                        throw new NullReferenceException();
                    vtbLookUpText.Text = Convert.ToString(propertyDescriptor.GetValue(_selectedItem));
                }
            }
            finally
            {
                _innerTextChange = false;
            }

            // OnSelectedChanged runs before SelectedValueChanged, so overrides such as the grid
            // editing control react before outside subscribers.
            OnSelectedChanged();

            RaiseSelectedValueChanged();
        }

        /// <summary>
        /// Outside the designer (Site is null), with nothing selected and not in GetOnlyMode,
        /// attaching an adapter loads data at once to select the empty value or the first record.
        /// </summary>
        public void SetAdapter(BaseContentAdapter adapter)
        {
            _adapter = adapter;
            if (Site == null && IsNull(_selectedItem) && !GetOnlyMode)
            {
                //У нас могут появиться обязательные элементы, и та ситуация, когда их не было, то проставляется первый элемент списка
                if (MustHaveNullableValue)
                    SelectItem(null);
                else
                    SelectFirst();
            }
        }

        /// <summary>
        /// Behaves like the other overload but accepts only a BaseContentAdapter and throws
        /// NullReferenceException for anything else.
        /// </summary>
        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter as BaseContentAdapter;
            if (_adapter == null)
                throw new NullReferenceException();
            if (Site == null && IsNull(_selectedItem) && !GetOnlyMode)
            {
                //У нас могут появиться обязательные элементы, и та ситуация, когда их не было, то проставляется первый элемент списка
                if (MustHaveNullableValue)
                    SelectItem(null);
                else
                    SelectFirst();
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Loads the list on first use. The multi-select list is passed under the key
        /// SelectedValues, while ShowDialog reads the result back from SelectedItems or
        /// SelectedItem.
        /// </summary>
        protected virtual FormParameterList GetDialogFormParameterList()
        {
            if (_dataSource == null)
                RefreshDataSource();

            FormParameterList retVal = new FormParameterList(
                new Parameter { Name = "DataSource", Value = DataSource },
                new Parameter { Name = "IsMultiSelect", Value = IsMultiSelect },
                new Parameter { Name = "Caption", Value = LookUpCaption },
                new Parameter { Name = "SelectedItem", Value = _selectedItem },
                new Parameter { Name = "SelectedValues", Value = _selectedItems });

            return retVal;
        }

        protected virtual void OnSelectedValueChanged()
        {
            object item = null;
            // In GetOnlyMode the value is only mirrored into the text. If the text actually
            // changes, TextChanged fires with _innerTextChange false, stores the text back as the
            // value and raises SelectedValueChanged.
            if (GetOnlyMode)
            {
                vtbLookUpText.Text = Convert.ToString(_selectedValue);
                return;
            }
            // An empty value is accepted only when MustHaveNullableValue is set, otherwise
            // ArgumentOutOfRangeException is thrown. The text is set again after SelectItem to
            // show NullableValueString.
            if (IsNull(_selectedValue))
            {
                if (MustHaveNullableValue)
                {
                    _selectedValue = NullableValue;
                    SelectItem(item);
                    vtbLookUpText.Text = NullableValueString;
                }
                else
                    throw new ArgumentOutOfRangeException();
            }
            else
            {
                // With no cached list the record is fetched by Id. Otherwise the cached list is
                // scanned comparing values as strings, so a value of 7 matches an item whose key
                // is "7".
                if (DataSource == null || DataSource.Cast<object>().Count() == 0)
                {
                    FormParameterList parameterList = new FormParameterList();
                    parameterList["Id"].Value = _selectedValue;
                    item = GetFirstItem(parameterList);
                }
                else
                {
                    PropertyDescriptor propertyDescriptorValue = TypeDescriptor.GetProperties(DataSource.Cast<object>().First()).Find(ValueMember, true);
                    if (propertyDescriptorValue == null)
                        throw new NullReferenceException();

                    foreach (var lookUpItem in DataSource)
                        if (Convert.ToString(propertyDescriptorValue.GetValue(lookUpItem)) == Convert.ToString(_selectedValue))
                        {
                            item = lookUpItem;
                            break;
                        }
                }
                // An unmatched value leaves item null, so SelectItem resets the value to
                // NullableValue.
                SelectItem(item);
            }
        }

        /// <summary>
        /// Hook called after each selection change made by SelectItem and after typing in
        /// GetOnlyMode; empty here.
        /// </summary>
        protected virtual void OnSelectedChanged()
        {
        }

        /// <summary>
        /// BeforeLookUpFilter handlers receive the parameter list and may cancel the load through
        /// IsCancelView, which makes this return null instead of a list.
        /// </summary>
        protected virtual List<object> GetDataSource(FormParameterList FormParameterList)
        {
            if (FormParameterList == null)
                FormParameterList = new FormParameterList();

            if (BeforeLookUpFilter != null)
            {
                var retVal = new DictionaryEventArgs(FormParameterList);
                BeforeLookUpFilter(this, retVal);
                if (retVal.IsCancelView)
                    return null;
            }

            if (IsClearDataSourceHash)
                DataAccess.ClearDataSourceHash(LookUpType, FormParameterList);

            return DataAccess.GetLookupItemsNew(LookUpType, FormParameterList);
        }

        /// <summary>
        /// Первая запись выборки или null, если выборка отменена в BeforeLookUpFilter
        /// </summary>
        private object GetFirstItem(FormParameterList formParameterList)
        {
            List<object> items = GetDataSource(formParameterList);
            return items == null ? null : items.FirstOrDefault();
        }

        #endregion

        #region Private Methods
        private void RaiseSelectedValueChanged()
        {
            if (SelectedValueChanged != null)
                SelectedValueChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Treats a value equal to NullableValue as empty, as well as null.
        /// </summary>
        private bool IsNull(object value)
        {
            return value == null || value.Equals(NullableValue);
        }

        private void RaiseOnBeforeShow(CancelEventArgs cancelShow)
        {
            if (OnBeforeShow != null)
                OnBeforeShow(this, cancelShow);
        }

        #endregion

        #region Events Controls
        /// <summary>
        /// Clearing works only when the empty value is allowed; otherwise the click does nothing.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (!MustHaveNullableValue)
                return;
            SelectItem(null);
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            ShowDialog();
        }

        /// <summary>
        /// F4 opens the dialog; every other key is marked handled.
        /// </summary>
        private void vtbLookUpText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                btnExecute_Click(null, null);
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Outside GetOnlyMode typed characters are suppressed, so the text changes only through
        /// selection.
        /// </summary>
        private void vtbLookUpText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!GetOnlyMode)
                e.Handled = true;
        }

        /// <summary>
        /// In GetOnlyMode typed text becomes the value directly, with no item; updates made by
        /// SelectItem are skipped through _innerTextChange.
        /// </summary>
        private void vtbLookUpText_TextChanged(object sender, EventArgs e)
        {
            if (GetOnlyMode && !_innerTextChange)
            {
                _selectedItem = null;
                _selectedValue = vtbLookUpText.Text;
                OnSelectedChanged();
                RaiseSelectedValueChanged();
            }
        }
        #endregion
    }
}
