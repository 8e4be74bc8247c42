/*
 * Reflection-based property copying, deep cloning and XML round-tripping for objects and lists.
 * Each routine walks the public properties of an object's runtime type and, except in GetVal, uses
 * only those that can be both read and written. New instances are built from a type's full name,
 * so those types need a public parameterless constructor. Clone and CloneList call each other to
 * copy through nested lists. WriteProperties/WriteToXML and ReadProperties/ReadFromXML are
 * matching writer and reader pairs that must visit properties in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace TelreDor.Common.Helpers
{
    public static class StateObjectHelper
    {
        #region Methods

        public static object CopyHistoryPropertiesTo(this object source, object destination)
        {
            // A null source returns null before destination is checked, so no exception is raised
            // in that case.
            if (source == null)
                return null;

            if (destination == null)
                throw new NullReferenceException();

            PropertyInfo[] sourceProperties = source.GetType().GetProperties();
            PropertyInfo[] destProperties = destination.GetType().GetProperties();
            foreach (PropertyInfo info in sourceProperties)
            {
                // Null values are copied too, since null is never an IList; only non-null list
                // values are skipped, which leaves the destination's lists as they were.
                if (info.CanRead && info.CanWrite)
                {
                    var value = info.GetValue(source, null);
                    if (value is IList)
                        continue;

                    // Destination properties are matched by exact name only; a match of an
                    // incompatible type, or one without a setter, makes SetValue throw.
                    PropertyInfo destInfo = destProperties.FirstOrDefault(p => p.Name == info.Name);
                    if (destInfo != null)
                        destInfo.SetValue(destination, value, null);

                }
            }

            return destination;
        }

        public static T CopyPropertiesTo<T>(this T source, T destination)
        {
            if (source == null)
                return default(T);

            // The PropertyInfo comes from source's runtime type and is applied to destination, so
            // destination must be that type or a subclass of it, or SetValue throws.
            PropertyInfo[] sourceProperties = source.GetType().GetProperties();
            foreach (PropertyInfo info in sourceProperties)
            {
                // Id and Timestamp, in any letter case, are never copied, and null source values
                // do not overwrite. Example: source Id 5, Name "A", Note null copied onto
                // destination Id 7, Name "B", Note "x" leaves Id 7, Name "A", Note "x".
                if (info.CanRead && info.CanWrite && info.Name.ToLower() != "id"
                    && info.Name.ToLower() != "timestamp"
                    && info.GetValue(source, null) != null)
                {
                    var value = info.GetValue(source, null);
                    if (value is IList)
                        continue;
                    info.SetValue(destination, info.GetValue(source, null), null);
                }
            }

            return destination;
        }

        public static T CloneWithoutServiceProperties<T>(this T source)
        {
            // A fresh instance of the source's runtime type is made by full name, which needs a
            // parameterless constructor. A null source throws here at GetType, before the null
            // check in CopyPropertiesTo. The clone keeps its constructor defaults for Id,
            // Timestamp, lists and any property that is null on the source.
            var clone = (T) source.GetType().Assembly.CreateInstance(source.GetType().FullName);

            return CopyPropertiesTo(source, clone);
        }

        public static object Clone(this object source)
        {
            if (source == null)
                return null;

            PropertyInfo[] sourceProperties = source.GetType().GetProperties();

            object clone = source.GetType().Assembly.CreateInstance(source.GetType().FullName);

            foreach (PropertyInfo info in sourceProperties)
            {
                // Null values are skipped, so the clone keeps whatever its constructor set; unlike
                // CopyPropertiesTo, Id and Timestamp are copied here.
                if (info.CanRead && info.CanWrite)
                {
                    var val = info.GetValue(source, null);

                    if (val != null)
                    {
                        // List values are rebuilt through CloneList, but any other reference value
                        // is shared with the source, so the copy is deep only through lists.
                        // Because Clone and CloneList recurse into each other, the graph reached
                        // through lists must not loop back on itself.
                        if (val is IList)
                        {
                            info.SetValue(clone, (val as IList).CloneList(), null);
                        }
                        else
                            info.SetValue(clone, val, null);
                    }
                }
            }

            return clone;
        }

        public static T CloneList<T>(this T sourceList) where T : IList
        {
            if (sourceList == null)
                return default(T);

            var clone = (T)sourceList.GetType().Assembly.CreateInstance(sourceList.GetType().FullName);

            int count = sourceList.Count;
            for(int i = 0; i < count; i++)
            {
                object item = sourceList[i];
                // Value-type items are added as they are. Reference items go through Clone, and a
                // null item comes back null and is added as null, so the count and order of items
                // are kept.
                object clonedItem = item is ValueType ? item : item.Clone();
                clone.Add(clonedItem);
            }

            return clone;
        }

        /// <summary>
        /// Fills source's properties from consecutive XML elements, in GetProperties order, to
        /// match WriteProperties. Element names are not checked, so the reader stays aligned only
        /// if the type's properties and their order match those used when writing.
        /// </summary>
        private static void ReadProperties(this object source, XmlReader reader)
        {
            PropertyInfo[] clone = source.GetType().GetProperties();
            foreach (PropertyInfo info in clone)
            {
                if (info.CanRead && info.CanWrite && info.PropertyType.Namespace != "System.Data.Linq")
                {
                    MethodInfo mi = info.GetGetMethod();
                    if (mi != null)
                    {
                        ParameterInfo[] pis = mi.GetParameters();
                        if (pis.Length > 0)
                            continue;
                    }

                    // List properties get a new list from ReadFromXML, which replaces any list set
                    // by the constructor.
                    if(info.PropertyType.GetInterface(typeof(IList).FullName) != null)
                    {
                        info.SetValue(source, ReadFromXML(null, reader, info), null);
                    }
                    else
                    {
                        if(reader.NodeType == XmlNodeType.EndElement)
                            reader.ReadEndElement();
                        else
                            reader.Read();
                        var typeName = reader.GetAttribute("Type");
                        var assemblyName = reader.GetAttribute("Assembly");
                        // Type and Assembly attributes mark a nested object written by
                        // WriteProperties. A value written as isempty carries neither attribute
                        // and falls to the text branch.
                        if(!string.IsNullOrEmpty(typeName) || !string.IsNullOrEmpty(assemblyName))
                        {
                            //type from current assembly
                            Type objType = Type.GetType(typeName);
                            if (objType == null)
                            {
                                // Type.GetType with a bare full name finds types only in the
                                // calling assembly or mscorlib, so other types are resolved by
                                // loading the named assembly.
                                Assembly assembly = Assembly.LoadWithPartialName(assemblyName);
                                objType = assembly.GetType(typeName);
                            }
                            object objValue = objType.Assembly.CreateInstance(objType.FullName);
                            objValue.ReadProperties(reader);
                            info.SetValue(source, objValue, null);
                            reader.Read();
                        }
                        else
                        {
                            string val = reader.ReadString();
                            // isempty marks a null value, so a string property whose text is
                            // literally isempty also reads back as null.
                            if (val == "isempty")
                                info.SetValue(source, null, null);
                            else
                            {
                                // Text is parsed by the property type's TypeConverter in the
                                // invariant culture, the same way WriteProperties formatted it, so
                                // numbers and dates do not depend on the current culture.
                                var conv = TypeDescriptor.GetConverter(info.PropertyType);
                                info.SetValue(source, conv.ConvertFromInvariantString(val), null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a list in the layout that WriteToXML writes: a root element, the list's own
        /// property elements, then a list element whose line children hold the items. When list is
        /// null, a new one of listInfo's property type is created. A list that is passed in is
        /// filled in place, so the items are appended after any it already holds.
        /// </summary>
        public static IList ReadFromXML(this IList list, XmlReader reader, PropertyInfo listInfo)
        {
            reader.Read();
            if(list == null)
            {
                if (listInfo.PropertyType.IsArray)
                {
                    // Arrays are sized from the Count attribute of the current node, through the
                    // first constructor that reflection returns; a missing attribute converts to
                    // 0.
                    var cntAttribute = reader.GetAttribute("Count");
                    var count = Convert.ToInt32(cntAttribute);
                    ConstructorInfo[] constr = listInfo.PropertyType.GetConstructors();
                    if (constr.Length == 0)
                        throw new NullReferenceException(string.Format("Конструкторы для типа {0} не найдены", listInfo.PropertyType.FullName));

                    list = (IList)constr[0].Invoke(new object[] {count});
                }
                else
                    list = (IList)listInfo.PropertyType.Assembly.CreateInstance(listInfo.PropertyType.FullName);
            }

            if(!list.GetType().IsArray)
            {
                list.ReadProperties(reader);
                if (reader.NodeType == XmlNodeType.EndElement)
                    reader.ReadEndElement();
            }

            if(!reader.IsEmptyElement)
            {
                int count = 0;
                // The element type is the one WriteToXML recorded, either the array element type
                // or the type of the first non-null item, so every item is read back as that one
                // type.
                var typeName = reader.GetAttribute("Type");
                Type type = Type.GetType(typeName);
                if(type == null)
                {
                    var assemblyName = reader.GetAttribute("Assembly");
                    Assembly assembly = Assembly.LoadWithPartialName(assemblyName);
                    type = assembly.GetType(typeName);
                }

                // Consumes consecutive line elements and stops at the first node with any other
                // name, such as the closing tags after the last item.
                while(reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.EndElement)
                        reader.Read();

                    if(reader.Name == "line")
                    {
                        // Value items are parsed from invariant text. Arrays are filled by
                        // position using count, and other lists by Add.
                        if(type.IsValueType)
                        {
                            string val = reader.ReadString();
                            var conv = TypeDescriptor.GetConverter(type);
                            if (list.GetType().IsArray)
                                list[count] = conv.ConvertFromInvariantString(val);
                            else
                                list.Add(conv.ConvertFromInvariantString(val));
                            count++;
                        }
                        else
                        {
                            var obj = type.Assembly.CreateInstance(typeName);
                            obj.ReadProperties(reader);
                            list.Add(obj);
                        }
                    }
                    else
                        break;
                }
            }

            reader.Read();
            return list;
        }

        /// <summary>
        /// Writes each readable and writable public property, except indexers and System.Data.Linq
        /// types, as an element named after the property, in GetProperties order. List-typed
        /// properties are written as a nested WriteToXML block instead of a named element. A null
        /// source writes the text isempty into the current element.
        /// </summary>
        private static void WriteProperties(this object source, XmlWriter writer)
        {
            if(source == null)
            {
                writer.WriteValue("isempty");
                return;
            }

            PropertyInfo[] sourceProperties = source.GetType().GetProperties();
            foreach (PropertyInfo info in sourceProperties)
            {
                if (info.CanRead && info.CanWrite && info.PropertyType.Namespace != "System.Data.Linq")
                {
                    MethodInfo mi = info.GetGetMethod();

                    if (mi != null)
                    {
                        ParameterInfo[] pis = mi.GetParameters();
                        if (pis.Length > 0)
                            continue;
                    }

                    var value = info.GetValue(source, null);
                    if(info.PropertyType.GetInterface(typeof(IList).FullName) != null)
                    {
                        ((IList) value).WriteToXML(writer);
                    }
                    else
                    {
                        writer.WriteStartElement(info.Name);
                        if(info.PropertyType.IsValueType || info.PropertyType == typeof(string))
                        {
                            var conv = TypeDescriptor.GetConverter(info.PropertyType);
                            writer.WriteString(conv.ConvertToInvariantString(value));
                        }
                        else
                        {
                            // Type and Assembly attributes let ReadProperties rebuild the exact
                            // runtime type. A null value gets neither attribute and is written as
                            // isempty by the recursive call.
                            if(value != null)
                            {
                                writer.WriteAttributeString("Type", value.GetType().FullName);
                                writer.WriteAttributeString("Assembly", value.GetType().Assembly.FullName);
                            }
                            value.WriteProperties(writer);
                        }
                        writer.WriteEndElement();
                    }
                }
            }
        }

        public static void WriteToXML(this IList list,XmlWriter writer)
        {
            // Output is a root element holding the list's own properties (for a List of int, its
            // Capacity), then a list element with Count, Type and Assembly attributes and one line
            // element per item. For items 1 and 2, the two lines hold the text 1 and 2.
            writer.WriteStartElement("root");
            list.WriteProperties(writer);
            writer.WriteStartElement("list");
            if(list != null)
            {
                writer.WriteAttributeString("Count", Convert.ToString(list.Count));
                // Type and Assembly are written only for a non-empty list whose element type is
                // known, taken from the array element type or else the first non-null item; a list
                // of only nulls gets neither.
                if(list.Count != 0)
                {
                    var objType = list.GetType().GetElementType();
                    if(objType == null)
                    {
                        object objVal = null;
                        foreach (var item in list)
                        {
                            if(item != null)
                            {
                                objVal = item;
                                break;
                            }
                        }

                        if (objVal != null)
                            objType = objVal.GetType();
                    }

                    if(objType != null)
                    {
                        writer.WriteAttributeString("Type", objType.FullName);
                        writer.WriteAttributeString("Assembly", objType.Assembly.FullName);
                    }
                }

                foreach (var item in list)
                {
                    writer.WriteStartElement("line");
                    if(item == null)
                    {
                        writer.WriteEndElement();
                        continue;
                    }

                    if(item.GetType().IsValueType)
                    {
                        var conv = TypeDescriptor.GetConverter(item.GetType());
                        writer.WriteString(conv.ConvertToInvariantString(item));
                    }
                    else
                        item.WriteProperties(writer);

                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Looks the property up on the static type TValue, not the runtime type, so a property
        /// declared only on a subclass gives null. C# overload resolution picks this overload
        /// whenever the argument's static type is not object. Null comes back both for a missing
        /// name and for a property whose value is null.
        /// </summary>
        public static object GetVal<TValue>(TValue value, string propertyName)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(typeof(TValue)).OfType<PropertyDescriptor>().FirstOrDefault(p => p.Name == propertyName);

            if (descriptor != null)
                return descriptor.GetValue(value);

            return null;
        }

        /// <summary>
        /// Uses the runtime type of value, so a null value throws at GetType.
        /// </summary>
        public static object GetVal(object value, string propertyName)
        {
            PropertyDescriptor descriptor =
                TypeDescriptor.GetProperties(value.GetType()).OfType<PropertyDescriptor>().FirstOrDefault(
                    p => p.Name == propertyName);

            if (descriptor != null)
                return descriptor.GetValue(value);

            return null;
        }

        /// <summary>
        /// Does nothing for a null source or when no writable property has that exact name; a value
        /// of the wrong type makes SetValue throw.
        /// </summary>
        public static void SetVal(object source, object value, string propertyName)
        {
            if (source != null)
            {
                PropertyInfo[] sourceProperties = source.GetType().GetProperties();
                foreach (PropertyInfo info in sourceProperties)
                {
                    if (info.Name == propertyName && info.CanWrite)
                        info.SetValue(source, value, null);
                }
            }
        }
        #endregion

    }
}
