/*
 * Wraps a VKComboBox as a named filter that raises FilterChanged whenever the selection changes.
 * The event carries the index, text, item, value and the silent and client flags. Accept records
 * the current index; Undo restores it with the handler detached, so restoring does not raise
 * FilterChanged. Initialize must come first, or the other methods throw.
 */
using System;
using TelreDor.UI.Core.Filters.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;

namespace TelreDor.UI.Core.Filters
{
    public class ComboBoxFilter : IFilter
    {
        private bool _silent;
        private bool _isClient;
        private string _name;
        private VKComboBox _comboBox;
        /// <summary>
        /// Index saved by Accept; null means no selection, either because the list was empty or
        /// after clamping in Undo.
        /// </summary>
        private int? _lastIndex;

        public string Name
        {
            get { return _name; }
        }

        public event FilterEventHandler FilterChanged;

        public void Initialize(string name, object control, bool silent, bool isClient)
        {
            _name = name;
            _silent = silent;
            _isClient = isClient;

            _comboBox = (control as VKComboBox);
            if (_comboBox == null) throw new NullReferenceException();

            _comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
        }

        public void Accept()
        {
            if (_comboBox == null) throw new NullReferenceException();

            // An empty list stores null rather than whatever SelectedIndex reports.
            if (_comboBox.Items.Count == 0) _lastIndex = null;
            else _lastIndex = _comboBox.SelectedIndex;
        }

        public void Undo()
        {
            if (_comboBox == null) throw new NullReferenceException();

            if (_comboBox.Items.Count == 0) _lastIndex = null;
            // A saved index past the end is dropped. For example, saved index 5 with 3 items: 5 >
            // 2, so null, and the combo box is cleared to -1.
            if (_lastIndex != null && _lastIndex.Value > (_comboBox.Items.Count - 1)) _lastIndex = null;

            // Detaching first keeps the programmatic restore from raising FilterChanged. Removing
            // a new delegate works because delegates compare by target and method.
            _comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ChangeSelectedIndex(_lastIndex);
            _comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_comboBox == null) throw new NullReferenceException();

            var listener = new FilterEventArgs(
                _name,
                _comboBox.SelectedIndex,
                _comboBox.SelectedText,
                _comboBox.SelectedItem,
                _comboBox.SelectedValue,
                _silent,
                _isClient);

            if (FilterChanged != null) FilterChanged(this, listener);
        }
        private void ChangeSelectedIndex(int? selectedIndex)
        {
            // Null maps to -1, the WinForms value for no selection.
            if (selectedIndex == null) _comboBox.SelectedIndex = -1;
            else _comboBox.SelectedIndex = selectedIndex.Value;
        }
    }
}
