/*
 * Shows a list of items as a tree and lets the user confirm one child item. OnInitializeParams
 * reads the list, caption, preset selection and member names. LoadData then binds the list to
 * tvItems and registers vtbFilter as a filter, and OnLoad reselects the preset. FilterByColumns
 * keeps every child and only those roots whose display text contains the filter text. OK, Enter
 * and a double-click all go through btnOK_Click, and ResultParams hands the outcome back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.UI.Core.Controls.TreeLookup
{
    public partial class TreeLookUpDialog : BaseForm
    {
        protected string FilterString { get { return vtbFilter.Text; } }
        /// <summary>
        /// Wrapped copy of the items supplied through DataSource; it is what tvItems is bound to
        /// and what Filter narrows.
        /// </summary>
        private ValueTypeBindingList<object> _dataSource;
        private object _selectedItem;
        private IList<object> _selectedValues;
        /// <summary>
        /// Looked up once from the first item FilterByColumns sees and then reused, so every item
        /// is assumed to share that item's type.
        /// </summary>
        private PropertyDescriptor _parentPropertyDescriptor;
        private PropertyDescriptor _displayPropertyDescriptor;
        /// <summary>
        /// More than 1000 items enables the Left and Right search keys in the filter box.
        /// </summary>
        protected bool IsFindRowInterface { get { return _dataSource.CountAll > 1000; } }

        public TreeLookUpDialog()
        {
            InitializeComponent();
        }

        public bool IsMultiSelect { get; set; }

        public IEnumerable DataSource
        {
            get { return _dataSource.ToArray(); }
            set
            {
                _dataSource = new ValueTypeBindingList<object>(value);
            }
        }

        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Reading returns what the tree has selected now, while writing only stores a preset that
        /// SetCurrentSelected applies on load, so a value written is not what is read back.
        /// </summary>
        public object SelectedItem
        {
            get { return tvItems.SelectedItem; }
            set { _selectedItem = value; }
        }

        public IList<object> SelectedItems
        {
            get
            {
                if (tvItems.SelectedItem == null)
                {
                    return new List<object>();
                }
                return  new List<object>() { tvItems.SelectedItem };
            }
        }

        public IList<object> SelectedValues
        {
            get { return _selectedValues; }
            set { _selectedValues = value; }
        }

        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList(new[]
                {
                    new Parameter { Name = "DialogResult", Value = DialogResult },
                    new Parameter { Name = "SelectedItems", Value = SelectedItems },
                    new Parameter { Name = "SelectedItem", Value = SelectedItem },
                });
            }          
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            // LoadData binds the list built here, so these parameters must be read before it runs.
            DataSource = parameterList["DataSource"].Parse<IEnumerable>();
            IsMultiSelect = parameterList["IsMultiSelect"].Parse<bool>();
            Caption = parameterList["Caption"].Parse<string>();
            SelectedItem = parameterList["SelectedItem"].Value;
            SelectedValues = parameterList["SelectedValues"].Parse<IList<object>>();
            tvItems.DisplayMember = parameterList["DisplayMember"].Parse<string>();
            tvItems.ValueMember = parameterList["ValueMember"].Parse<string>();
        }

        public override void LoadData()
        {
            AddFilter<TextBoxFilter>(vtbFilter.Name, vtbFilter);

            tvItems.DataSource = _dataSource;

            FilterEnabled = true;

            base.LoadData();
        }

        public void FindPrevious(string that)
        {
        }

        public void FindNextRow(string that)
        {
        }

        private void Filter()
        {
            // The tree is detached before the list is filtered and rebound afterwards, so the
            // assignment after filtering is a real change of source.
            tvItems.SuspendLayout();
            tvItems.DataSource = null;

            _dataSource.Filter(FilterByColumns);

            tvItems.DataSource = _dataSource;

            tvItems.ResumeLayout();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetCurrentSelected();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only items of the lookup item type can be confirmed; anything else, or no selection,
            // shows a warning and keeps the dialog open.
            var item = tvItems.SelectedItem as TelreDor.WCFServer.DataContracts.LookUpViews.BaseTreeLookupItem;
            if (item == null)
            {
                ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Строки не выбраны");
                return;
            }
            // A root item with no ParentId is ignored without a message, so only child items can
            // close the dialog with Yes.
            if (item.ParentId == null)
            {
                return;
            }
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void vtbFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                return;
            }


            // Left and Right trigger a search and are marked handled only when the list exceeds
            // the IsFindRowInterface limit; otherwise they reach the text box unhandled.
            if (e.KeyCode == Keys.Left)
                if (IsFindRowInterface)
                {
                    FindPrevious(vtbFilter.Text);
                    e.Handled = true;
                    return;
                }

            if (e.KeyCode == Keys.Right)
                if (IsFindRowInterface)
                {
                    FindNextRow(vtbFilter.Text);
                    e.Handled = true;
                }

        }

        private void vtbFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                btnOK_Click(null, null);
        }

        private void SetCurrentSelected()
        {
            if (_selectedItem == null && !IsMultiSelect) return;
            if (IsMultiSelect) return;


            foreach (var row in ((IEnumerable)tvItems.DataSource))
            {
                // Rows are matched to the preset by hash code, so the match depends on how the
                // item type overrides GetHashCode; on a match the stored preset object itself is
                // selected.
                if (row.GetHashCode() == _selectedItem.GetHashCode())
                {
                    tvItems.SelectedItem = _selectedItem;
                }
            }
        }

        private bool FilterByColumns<TItem>(TItem value)
        {

            if (value == null)
                throw new NullReferenceException("Value can't found");
            
            if (_parentPropertyDescriptor == null)
                _parentPropertyDescriptor
                    = TypeDescriptor.GetProperties(value)
                                    .Find(tvItems.ParentMember, true);

            // Items whose parent value is not null always pass, and if the item type has no
            // ParentMember property every item passes, so the filter text only narrows root items.
            if (_parentPropertyDescriptor == null || _parentPropertyDescriptor.GetValue(value) != null)
            {
                return true;
            }
            
            // Looked up again for every root item, and a missing DisplayMember property throws.
            _displayPropertyDescriptor
                = TypeDescriptor.GetProperties(value)
                                .Find(tvItems.DisplayMember, true);


            if (_displayPropertyDescriptor == null) throw new NullReferenceException();

            var caption = Convert.ToString( _displayPropertyDescriptor.GetValue(value));
            if (caption==null)
            {caption = string.Empty;}

            // The match is a case-insensitive substring test: filter "ab" keeps caption "Cabin"
            // because "cabin" contains "ab", and an empty filter keeps every root, since any
            // string contains the empty string.
            if (
                 (string.IsNullOrEmpty(caption) && string.IsNullOrEmpty(FilterString))
                 || caption.ToLower().Contains(FilterString.ToLower())
               )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void tvItems_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            btnOK_Click(null, null);
        }
    }
}
