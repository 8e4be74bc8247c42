/*
 * Copies simple-typed property values from one object into a new instance of another type,
 * matching properties by name.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace TelreDor.UI.Helpers
{
    public static class EntityHelper
    {
        /// <summary>
        /// создаем клон обьекта
        /// </summary>
        /// <typeparam name="T">класс типа T</typeparam>
        /// <param name="entity">класс типа TU который хотим клонировать</param>
        /// <returns>Возвращает заполненый класс entity с нуля</returns>
        public static T Clone<T, TU>(TU entity) where T : new() 
        { 
            // T needs a parameterless constructor, and entity must not be null, since its runtime
            // type is read on the next line.
            T res = new T();

            // Source properties come from the runtime type of entity via TypeDescriptor, not from
            // TU, so properties declared on a derived type are copied too.
            PropertyDescriptorCollection pds = TypeDescriptor.GetProperties(entity.GetType());
            foreach (PropertyDescriptor prop in pds)
            {
                // Lookup is by exact, case-sensitive name among the public properties of T. Names
                // missing on T, and properties that cannot be both read and written, are skipped.
                PropertyInfo TEntProp = res.GetType().GetProperty(prop.Name);
                if (TEntProp != null && TEntProp.CanRead && TEntProp.CanWrite)
                    if ((TEntProp.PropertyType == typeof(string)) ||
                       (TEntProp.PropertyType == typeof(bool)) ||
                       (TEntProp.PropertyType == typeof(int)) ||
                       (TEntProp.PropertyType == typeof(int?)) ||
                       (TEntProp.PropertyType == typeof(DateTime)) ||
                       (TEntProp.PropertyType == typeof(DateTime?)) ||
                       (TEntProp.PropertyType == typeof(decimal))
                       //не записывает классы 
                       )
                    {

                        Object o = prop.GetValue(entity);
                        // A value is copied only when it is null or already of the target type, so
                        // no conversion occurs. A long source value for an int target is skipped,
                        // while a string is copied as is.
                        if (o == null || TEntProp.PropertyType.IsInstanceOfType(o))
                            TEntProp.SetValue(res, o, null);
                    }

                
            }

            return res;
        }
        
    }
}
