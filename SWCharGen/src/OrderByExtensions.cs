/*
 * Adds sorting by a member named as a string to any IQueryable by building the expression tree a
 * typed lambda would produce and handing it to the source's own query provider. All four public
 * overloads pass through one private helper and differ only in direction and in whether they start
 * an ordering or add a secondary key.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace SWCharGen {
    public static class OrderByExtensions {
        private static IOrderedQueryable<T> OrderingHelper<T>(IQueryable<T> source, string propertyName, bool descending, bool anotherLevel, Type useThisType = null) {
            if (useThisType == null) useThisType = typeof(T);

            var param = Expression.Parameter(typeof(T), "p");
            // TypeAs views the parameter as useThisType, which defaults to T, so a member not
            // declared on T itself can still be named.
            var parameterExpression = Expression.TypeAs(param, useThisType);
            // Throws ArgumentException when useThisType has no property or field with this name.
            var prop = Expression.PropertyOrField(parameterExpression, propertyName);
            var exp = Expression.Lambda(prop, param);
            // The method name is assembled from both flags, so anotherLevel true with descending
            // true calls Queryable.ThenByDescending<T, memberType>.
            var method = Expression.Call(
                typeof(Queryable),
                (!anotherLevel ? "OrderBy" : "ThenBy")
                + (descending ? "Descending" : string.Empty),
                new Type[] { typeof(T), prop.Type },
                source.Expression,
                Expression.Quote(exp));
            return (IOrderedQueryable<T>)source.Provider.CreateQuery<T>(method);
        }
        public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> source, string propertyName, Type useThisType = null) {
            return OrderingHelper(source, propertyName, false, false, useThisType);
        }
        public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> source, string propertyName, bool descending, Type useThisType = null) {
            return OrderingHelper(source, propertyName, descending, false, useThisType);
        }
        /// <summary>
        /// Taking an IOrderedQueryable means a secondary key can only follow an earlier OrderBy.
        /// </summary>
        public static IOrderedQueryable<T> ThenBy<T>(this IOrderedQueryable<T> source, string propertyName, Type useThisType = null) {
            return OrderingHelper(source, propertyName, false, true, useThisType);
        }

        public static IOrderedQueryable<T> ThenBy<T>(this IOrderedQueryable<T> source, string propertyName, bool descending, Type useThisType = null) {
            return OrderingHelper(source, propertyName, descending, true, useThisType);
        }
    }
}
