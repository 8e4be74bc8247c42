/*
 * Wraps a VKRadioButton as a filter. Whenever the button's Checked state changes, it raises
 * FilterChanged carrying its name, the checked state, and the silent and client flags fixed at
 * Initialize. Accept records the current state and Undo restores it without raising FilterChanged.
 * Initialize must run first; before any Accept, Undo restores false.
 */
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters.Interfaces;
using System;

namespace TelreDor.UI.Core.Filters
{
    public class RadioButtonFilter : IFilter
    {
        private string _name;
        private bool _lastValue;
        private bool _silent;
        private bool _isClient;

        private VKRadioButton _radioButton;

        public event FilterEventHandler FilterChanged;

        void _radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_radioButton == null)
                throw new NullReferenceException();

            var args = new FilterEventArgs(_name, _radioButton.Checked, _silent, _isClient);
            if (FilterChanged != null)
                FilterChanged(this, args);
        }

        #region IFilter Members

        public string Name
        {
            get { return _name; }
        }

        public void Initialize(string name, object control, bool silent, bool isClient)
        {
            _name = name;
            _silent = silent;
            _isClient = isClient;
            _radioButton = control as VKRadioButton;
            // Any control other than a VKRadioButton, including null, makes Initialize throw after
            // the name and flags have already been stored.
            if (_radioButton == null)
                throw new NullReferenceException();

            _radioButton.CheckedChanged += _radioButton_CheckedChanged;
        }

        public void Accept()
        {
            _lastValue = _radioButton.Checked;
        }

        public void Undo()
        {
            // The handler is detached around the assignment so that restoring the accepted value
            // does not report a filter change.
            _radioButton.CheckedChanged -= _radioButton_CheckedChanged;
            _radioButton.Checked = _lastValue;
            _radioButton.CheckedChanged += _radioButton_CheckedChanged;
        }

        #endregion
    }
}
