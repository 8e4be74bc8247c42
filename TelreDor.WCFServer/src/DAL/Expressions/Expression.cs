/*
 * Builds a LINQ expression-tree predicate, thisObj => thisObj.Id == id, so that rows of any table
 * type can be filtered by key.
 */
using System.Linq.Expressions;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base.Attributes;

namespace TelreDor.WCFServer.DAL.Expressions
{
    public static class Expression
    {
        public static System.Linq.Expressions.Expression<System.Func<TTable, bool>> WhereById<TTable>(object id)
            where TTable : class
        {
            // Declare type parameter
            ParameterExpression par = System.Linq.Expressions.Expression.Parameter(typeof (TTable), "thisObj");

            return
                System.Linq.Expressions.Expression.Lambda<System.Func<TTable, bool>>(

                    // Expression body
                    System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Property(par, par.Type.GetProperty("Id")), System.Linq.Expressions.Expression.Constant(id))

                    // Parameters of lambda expression
                    , new[] {par});
        }
    }
}
