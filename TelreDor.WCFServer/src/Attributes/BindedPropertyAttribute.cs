/*
 * Defines an attribute that carries one property name, which is given to its constructor and can
 * be read or replaced later through a public property.
 */
using System;

namespace TelreDor.WCFServer.Attributes
{
    public class BindedPropertyAttribute : Attribute
    {
        private string _bindedPropertyName;

        public BindedPropertyAttribute(string bindedPropertyName)
        {
            _bindedPropertyName = bindedPropertyName;
        }

        public string BindedPropertyName
        {
            get { return _bindedPropertyName; }
            set { _bindedPropertyName = value; }
        }
    }
}
