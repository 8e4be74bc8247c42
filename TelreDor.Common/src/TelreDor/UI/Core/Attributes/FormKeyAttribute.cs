/*
 * Attaches a string key to a code element, readable afterwards through Key.
 */
using System;

namespace TelreDor.UI.Core.Attributes
{
    public class FormKeyAttribute : Attribute
    {
        private string _key;

        public FormKeyAttribute(string key)
        {
            _key = key;
        }

        public string Key
        {
            get { return _key; }
        }
    }
}
