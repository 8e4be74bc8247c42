/*
 * Attribute that stores the caption given to its constructor and returns it from ToString.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class WizardVisibleAttribute : Attribute
    {
        private string _caption;

        public WizardVisibleAttribute(string caption)
        {
            _caption = caption;
        }

        public override string ToString()
        {
            return _caption;
        }
    }
}
