/*
 * Builds predicates as expression trees over a single parameter. Chains start from True or False
 * and are extended with And or Or. Each combination keeps the first lambda's parameter and applies
 * the second lambda to it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace dk.dalvilix.linq.ext
{
	public static class PredicateBuilder
	{
        public static Expression<Func<T, bool>> True<T>() { return f => true; }
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

        public static Expression<Func<T, bool>> Or<T>
            (this Expression<Func<T, bool>> expr1,
             Expression<Func<T, bool>> expr2)
        {
            // expr2 is not rewritten; it is wrapped in an Invoke on expr1's parameters. For
            // example, True<T>().Or(x => x.A) becomes f => true || Invoke(x => x.A, f), and the
            // operator short-circuits.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
        }

        public static Expression<Func<T, bool>> And<T>
            (this Expression<Func<T, bool>> expr1,
             Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }
	}

}
