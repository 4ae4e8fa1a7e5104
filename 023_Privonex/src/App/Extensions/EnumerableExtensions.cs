using System;
using System.Collections.Generic;
using System.Linq;

namespace App.Extensions
{
    /// <summary>
    /// Sequence helpers used when result lists are merged.
    /// </summary>
    internal static class EnumerableExtensions
    {
        /// <summary>The items of the first sequence followed by those of the second.</summary>
        internal static IEnumerable<T> Merge<T>(this IEnumerable<T> first, IEnumerable<T> second)
        {
            return first.Concat(second);
        }

        /// <summary>Projects each item with its index in the sequence.</summary>
        internal static IEnumerable<T> SelectIndexed<T>(this IEnumerable<T> source, Func<int, T, T> selector)
        {
            return source.Select((item, index) => selector(index, item));
        }
    }
}
