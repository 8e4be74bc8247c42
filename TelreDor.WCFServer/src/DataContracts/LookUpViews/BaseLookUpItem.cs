/*
 * Turns rows of a data-context table into lookup items of the calling subclass's type by copying
 * property values with matching names onto a new instance. GetLookupItems reads the table named by
 * the GetTableType override. GetLookupItemById queries a table chosen by the caller, either by Id
 * or, when the id is null, by taking its first row. Both paths end in CreateLookupItem.
 */
namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public abstract class BaseLookUpItem
    {
        public const string IdField = "Id";

        [DataMember]
        [Browsable(false)]
        public int Id { get; set; }

        /// <summary>
        /// Loads the whole table into memory and maps each row, in source order.
        /// </summary>
        public virtual List<object> GetLookupItems(MainDataClassesDataContext dataContext, FormParameterList formParameterList)
        {
            IList<object> items = dataContext.GetTable(GetTableType()).Cast<object>().ToList();

            var result = new List<object>();

            for (int i = 0; i < items.Count; i++)
            {
                object item = items[i];
                result.Add(CreateLookupItem(item));
            }

            return result;
        }

        public virtual object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList) where TTable : class
        {
            object item;

            if (id != null)
            {
                var thisObj = Expression.Parameter(typeof(TTable), "thisObj");
                // Builds the expression tree thisObj => thisObj.Id == id so the table query can
                // evaluate it; for id 5 the predicate is thisObj.Id == 5.
                var IdExpression = Expression.Lambda<Func<TTable, bool>>(Expression.Equal(Expression.Property(thisObj, thisObj.Type.GetProperty(IdField)), Expression.Constant(id)), thisObj);

                // SingleOrDefault gives null when no row matches and throws when more than one
                // does.
                item = dataContext.GetTable<TTable>().SingleOrDefault(IdExpression);
            }
            else
            {
                item = dataContext.GetTable<TTable>().FirstOrDefault();
            }

            // A missing row yields null rather than an empty item.
            return item == null ? null : CreateLookupItem(item);
        }

        /// <summary>
        /// The base returns null; subclasses return the table type to read.
        /// </summary>
        internal virtual Type GetTableType()
        {
            return null;
        }

        /// <summary>
        /// Creates the runtime subclass through its parameterless constructor and copies each
        /// public property from the source property of the same name; properties the source lacks
        /// keep their defaults.
        /// </summary>
        private object CreateLookupItem(object source)
        {
            Type thisType = GetType();
            var item = Activator.CreateInstance(thisType);


            foreach (var property in thisType.GetProperties())
            {
                var p = source.GetType().GetProperty(property.Name);
                if (p != null)
                {
                    property.SetValue(item, p.GetValue(source, null), null);
                }
            }

            return item;
        }

        /// <summary>
        /// The hash is the Id alone, so items with the same Id hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Id;
        }
    }
}
