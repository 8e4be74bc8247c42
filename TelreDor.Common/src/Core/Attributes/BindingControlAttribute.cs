/*
 * Marks a member with a prefix string, which is set by the constructor and returned by both Prefix
 * and ToString.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class BindingControlAttribute : Attribute
    {
        private string _prefix;

        public BindingControlAttribute(string prefix)
        {
            _prefix = prefix;
        }

        public string Prefix
        {
            get { return _prefix; }
        }

        public override string ToString()
        {
            return _prefix;
        }
    }
}
