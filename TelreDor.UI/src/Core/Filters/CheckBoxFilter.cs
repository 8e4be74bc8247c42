/*
 * Adapts a VKCheckBox into a filter. After Initialize binds it, each check change raises
 * FilterChanged with the filter name, the new state and the silent and client flags. Accept
 * records the current state and Undo restores it.
 */
using System;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters.Interfaces;

namespace TelreDor.UI.Core.Filters
{
    public class CheckBoxFilter: IFilter
    {
        private string _name;
        private bool _lastValue;

        private bool _silent;
        private bool _isClient;

        private VKCheckBox _checkBox;

        public event FilterEventHandler FilterChanged;

        private void _checkBox_CheckedChanged(object sender, EventArgs e)
        {
           if (_checkBox == null)
           {
              throw new NullReferenceException();
           }

           var args = new FilterEventArgs(_name, _checkBox.Checked, _silent, _isClient);
           
           // With no subscribers the change is dropped.
           if (FilterChanged != null)
           {
              FilterChanged(this, args);
           }
        }

        public string Name
        {
            get { return _name; }
        }

        public void Initialize(string name, object control, bool silent, bool isClient)
        {
            _name = name;
            _silent = silent;
            _isClient = isClient;
            
            _checkBox = control as VKCheckBox;
            // Any control other than a VKCheckBox is rejected.
            if (_checkBox == null)
            {
                throw new NullReferenceException();
            }
            
            _checkBox.CheckedChanged += new EventHandler(_checkBox_CheckedChanged);
        }

        public void Accept()
        {
            _lastValue = _checkBox.Checked;
        }

        public void Undo()
        {
            // The handler is detached while the state is restored, so reverting raises no
            // FilterChanged. Before any Accept the restored state is unchecked.
            _checkBox.CheckedChanged -= new EventHandler(_checkBox_CheckedChanged);
            _checkBox.Checked = _lastValue;
            _checkBox.CheckedChanged += new EventHandler(_checkBox_CheckedChanged);
        }
    }
}
