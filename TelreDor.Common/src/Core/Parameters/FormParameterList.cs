/*
 * A list of Parameter objects addressed by name. Lookups compare lowercased names and take the
 * first match, except RemoveByName, which compares names exactly. Reading the string indexer for a
 * missing name adds an empty entry, so ValueByName, ClearStringValues, AddOrUpdateValue and
 * GetValue check first with ContainsKey or HasValue, which never add anything. The form name is
 * stored as an ordinary entry under "FormKey".
 */
using System;
using System.Collections.Generic;

namespace TelreDor.Common.Core.Parameters
{
    public class FormParameterList : List<Parameter>
    {
        public const int DefaultCount = 1;

        public string FormName
        {
            // Goes through the indexer, so a missing "FormKey" entry is added empty and null is
            // returned. A non-string value throws InvalidCastException.
            get { return this["FormKey"].Parse<string>(); }
        }

        /// <summary>
        /// Get or set named parametr
        /// </summary>
        /// <param name="name">name</param>
        /// <returns></returns>
        public Parameter this[string name]
        {
            get
            {
                foreach (Parameter p in this)
                {
                    if (p.Name.ToLower() == name.ToLower())
                        return p;
                }

                // On a miss, a new empty entry is added and returned, so setting its Value stores
                // the value under that name.
                Parameter parameter = new Parameter();
                parameter.Name = name;
                Add(parameter);

                return parameter;
            }
            // Only value.Value is copied, and the Parameter passed in is never added itself. An
            // existing entry keeps its own name casing, and a null value throws.
            set
            {
                foreach (Parameter p in this)
                {
                    if (p.Name.ToLower() == name.ToLower())
                    {
                        p.Value = value.Value;

                        return;
                    }
                }

                Parameter parameter = new Parameter();
                parameter.Name = name;
                parameter.Value = value.Value;
                Add(parameter);
            }
        }

        /// <summary>
        /// Contains Parameter with name
        /// </summary>
        /// <param name="name">parametr name</param>
        /// <returns></returns>
        public bool ContainsKey(string name)
        {
            foreach (Parameter parameter in this)
            {
                if (parameter.Name.ToLower() == name.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Return parameter value by name
        /// </summary>
        /// <param name="name">parametr name</param>
        /// <returns></returns>
        public string ValueByName(string name)
        {
            // The cast throws for a stored non-string value. A missing name gives String.Empty,
            // but a stored null gives null.
            if (ContainsKey(name))
            {
                return (string)this[name].Value;
            }
            return String.Empty;
        }

        /// <summary>
        /// Clear select value
        /// </summary>
        /// <param name="keynames"></param>
        public void ClearStringValues(string[] keynames)
        {
            foreach (string keyname in keynames)
            {
                if (ContainsKey(keyname))
                {
                    this[keyname].Value = String.Empty;
                }
            }
        }

        public void AddOrUpdateValue(string name, object value)
        {
            if (ContainsKey(name))
            {
                this[name].Value = value;
            }
            else
            {
                Parameter param = new Parameter
                {
                    Name = name,
                    Value = value
                };
                Add(param);
            }
        }

        /// <summary>
        /// This comparison is case-sensitive, unlike the other lookups. Returning right after
        /// Remove matters, because continuing to enumerate the changed list would throw
        /// InvalidOperationException.
        /// </summary>
        public void RemoveByName(string name)
        {
            foreach (Parameter param in this)
            {
                if (param.Name == name)
                {
                    Remove(param);
                    return;
                }
            }
        }

        /// <summary>
        /// Gives falseValue when the name is missing or its value prints as empty. Otherwise Parse
        /// needs the exact stored type, so an int read as long throws.
        /// </summary>
        public T GetValue<T>(string name, T falseValue)
        {
            if (HasValue(name))
            {
                return this[name].Parse<T>();
            }
            else
            {
                return falseValue;
            }
        }

        public void AddRange(params Parameter[] parameters)
        {
            base.AddRange(parameters);
        }

        public bool HasValue(string name)
        {
            foreach (Parameter p in this)
            {
                if (p.Name.ToLower() == name.ToLower())
                {
                    return p.HasValue;
                }
            }
            return false;
        }

        #region Constructors

        public FormParameterList() { }
        public FormParameterList(IEnumerable<Parameter> parametrs)
        {
            AddRange(parametrs);
        }
        public FormParameterList(params Parameter[] parametrs)
            : this((IEnumerable<Parameter>)parametrs)
        {
        }
        public FormParameterList(string formName)
        {
            Add(new Parameter("FormKey", formName));
        }

        /// <summary>
        /// FormKey is added after the given parameters, so if they already contain a FormKey entry,
        /// that earlier one is the one lookups find.
        /// </summary>
        public FormParameterList(string formName, IEnumerable<Parameter> parametrs)
            : this(parametrs)
        {
            Add(new Parameter("FormKey", formName));
        }

        /// <summary>
        /// Each entry's text ends with CR LF, and an empty list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string result = String.Empty;
            foreach (Parameter p in this)
            {
                result += p.ToString() + "\r\n";
            }
            return result;
        }

        #endregion
    }
}
