/*
 * Scans a non-generic Queue from front to back and returns the first element the caller's
 * predicate accepts, without removing anything.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace QueueSearch
{
    internal static class QueueExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindFirst(this Queue queue, ItemMatcher matcher)
        {
            foreach (var item in queue)
            {
                {
                    if (matcher(item))
                        return item;
                }
            }

            // Reached on an empty queue or when nothing matches; a matched null element also
            // returns null.
            return null;
        }

        internal delegate bool ItemMatcher(object item);
    }
}
