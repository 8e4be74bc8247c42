/*
 * A named value that travels as a data contract, with helpers to read the untyped value back as a
 * given type and to pack a list into one string. Parse insists on the stored type, while Convert
 * falls back to a TypeConverter. SetListValue and ParseToList form a matched pair around the "<,>"
 * separator.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TelreDor.Common.Core.Parameters
{
    [DataContract]
    public class Parameter
    {
        public const string FormKey = "FormKey";
        public const string DataSourceName = "DataSourceName";
        public const string DialogResult = "DialogResult";
        public const string DataAccess = "DataAccess";
        public const string EditEntity = "EditEntity";
        public const string EditList = "EditList";
        public const string ParentView = "ParentView";
        public const string Id = "Id";
        public const string Action = "Action";
        public const string EnterOnBasis = "EnterOnBasis";
        public const string Owner = "Owner";
        public const string UserPermission = "UserPermission";
        public const string User = "User";
        public const string Group = "Group";
        public const string SelectedItem = "SelectedItem";
        public const string ReverseAnEntry = "ReverseAnEntry";
        public const string MultiSelect = "MultiSelect";
        public const string Presenter = "Presenter";
        public const string Take = "Take";
        public const string MaxRowCount = "MaxRowCount";
        public const string PageRowCount = "PageRowCount";
        public const string CurrentPage = "CurrentPage";
        public const string DataSource = "DataSource";

        private string _name;
        private object _value;

        public Parameter() { }

        public Parameter(string name, object value)
        {
            _name = name;
            _value = value;
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// True when the value's string form is non-empty. Null and "" give false, while 0 and
        /// false give true because they print as "0" and "False".
        /// </summary>
        public bool HasValue 
        { 
            get { return !String.IsNullOrEmpty(System.Convert.ToString(_value)); }
        }

        public Type GetValueType()
        {
            if (_value == null)
                return null;
            return _value.GetType();
        }

        /// <summary>
        /// For example, a stored string "42" read as int goes through the Int32 converter and
        /// returns 42, while a stored int read as int is returned unchanged. A converter that
        /// cannot handle the source type throws from ConvertFrom.
        /// </summary>
        public TValue Convert<TValue>()
        {
            if (_value == null)
                return default(TValue);

            if (_value is TValue)
                return (TValue)_value;

            return (TValue)TypeDescriptor.GetConverter(typeof(TValue)).ConvertFrom(_value);
        }

        /// <summary>
        /// A strict read: null gives default(TValue), such as 0 for int, and any type mismatch
        /// throws InvalidCastException, for example a boxed int read as long.
        /// </summary>
        public TValue Parse<TValue>()
        {
            if (_value == null)
                return default(TValue);

            if (!(_value is TValue))
                throw new InvalidCastException();

            return (TValue)_value;
        }

        /// <summary>
        /// Each item is written in invariant form followed by "&lt;,&gt;", so [1, 2] becomes
        /// "1&lt;,&gt;2&lt;,&gt;" and an empty list becomes an empty string.
        /// </summary>
        public void SetListValue<TValue>(List<TValue> valueList)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(TValue));

            _value = string.Empty;

            foreach (TValue value in valueList)
            {
                _value = _value + converter.ConvertToInvariantString(value) + "<,>";
            }
        }

        /// <summary>
        /// Reverses SetListValue, so "1&lt;,&gt;2&lt;,&gt;" read as int gives [1, 2]. Empty pieces
        /// are dropped, so a list holding an empty string does not round-trip, and a non-string
        /// value throws on the cast.
        /// </summary>
        public List<TValue> ParseToList<TValue>()
        {
            List<TValue> result = new List<TValue>();

            if (_value == null)
                return result;

            TypeConverter converter = TypeDescriptor.GetConverter(typeof(TValue));

            foreach (string value in ((string)_value).Split(new string[] { "<,>" }, StringSplitOptions.RemoveEmptyEntries))
            {
                result.Add((TValue)(converter.ConvertFromInvariantString(value)));
            }

            return result;
        }

        public override string ToString()
        {
            return string.Format("Name = {0} Value = {1}", Name, Value);
        }
    }
}
