/*
 * Attaches a key, and optionally a data-source name, to a class. Several may be stacked on one
 * class, and subclasses inherit them.
 */
using System;

namespace TelreDor.UI.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class EditFormAttribute : Attribute
    {
        private string _key;
        private string _dataSourceName;
        /// <summary>
        /// DataSourceName stays null with this constructor.
        /// </summary>
        public EditFormAttribute(string key)
        {
            _key = key;
        }

        public EditFormAttribute(string key, string dataSourceName)
        {
            _key = key;
            _dataSourceName = dataSourceName;
        }

        public string Key
        {
            get { return _key; }
        }

        public string DataSourceName
        {
            get { return _dataSourceName; }
        }
    }
}
