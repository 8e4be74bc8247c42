/*
 * Adds extensions to LINQ to SQL tables that delete an entity by finding the stored row with the
 * same Id and marking that row for deletion at the next SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Reflection;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;
using System.Linq.Expressions;

namespace TelreDor.WCFServer.Helpers
{
    public static class TableHelper
    {
        public static void DeleteOnSubmitWithoutContext<TObject>(this Table<TObject> table, TObject entity) where TObject : StateEntity
        {
            if (entity == null)
            {
                throw new NullReferenceException();
            }

            PropertyInfo idInfo = entity.GetType().GetProperty("Id");
            if (idInfo == null)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Builds p => p.Id == value at run time; giving the constant the property's own type
            // keeps Expression.Equal from failing on a mismatch such as int against int?. First
            // throws when no stored row has that Id.
            ParameterExpression parameter = Expression.Parameter(typeof(TObject), "p");
            Expression left = Expression.Property(parameter, idInfo);
            Expression right = Expression.Constant(idInfo.GetValue(entity, null), idInfo.PropertyType);
            BinaryExpression body = Expression.Equal(left, right);
            Expression<Func<TObject, bool>> predicate = Expression.Lambda<Func<TObject, bool>>(body, new[] { parameter });
            TObject entityToDelete = table.Where(predicate).First(); 

            table.DeleteOnSubmit(entityToDelete);
        }

        public static void DeleteAllOnSubmitWithoutContext<TObject>(this Table<TObject> table, IEnumerable<TObject> entities) where TObject : StateEntity
        {
            // Runs one lookup query per entity, in the order of the sequence.
            foreach (TObject entity in entities)
            {
                table.DeleteOnSubmitWithoutContext(entity);
            }
        }
    }
}
