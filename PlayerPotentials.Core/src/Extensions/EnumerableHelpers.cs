using System;
using System.Collections.Generic;
using System.Linq;

namespace PlayerPotentials.Core.Extensions
{
    /// <summary>
    /// With should false, the query comes back unchanged. Otherwise each transform gets the
    /// previous result, in argument order; with no transforms the query is returned as is.
    /// </summary>
    public static class EnumerableHelpers
    {
        /// <summary>
        /// Apply a condition to a Queryable clause and chain them together with other conditions e.g. Where
        /// </summary>
        public static IQueryable<T> If<T>(
            this IQueryable<T> query,
            bool should,
            params Func<IQueryable<T>, IQueryable<T>>[] transforms) =>
            !should ? query :
            transforms.Aggregate(
                query,
                (current, transform) => transform(current));

        /// <summary>
        /// Apply a condition to a IEnumerable clause and chain them together with other conditions e.g. Where
        /// </summary>
        public static IEnumerable<T> If<T>(
            this IEnumerable<T> query,
            bool should,
            params Func<IEnumerable<T>, IEnumerable<T>>[] transforms) =>
            !should ? query :
            transforms.Aggregate(
                query,
                (current, transform) => transform(current));
    }
}
