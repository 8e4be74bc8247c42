/*
 * Attaches a selected-value string to a member, which is set by the constructor and returned by
 * both SelectedValue and ToString.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class BindingControlSelectedValueAttribute : Attribute
    {
        private string _selectedValue;

        public BindingControlSelectedValueAttribute(string selectedValue)
        {
            _selectedValue = selectedValue;
        }

        public string SelectedValue
        {
            get { return _selectedValue; }
        }

        public override string ToString()
        {
            return _selectedValue;
        }
    }
}
