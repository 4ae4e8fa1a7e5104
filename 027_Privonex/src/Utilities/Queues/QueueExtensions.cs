/*
 * Scans a non-generic Queue from head to tail and returns the first item the caller's predicate
 * accepts, leaving the queue unchanged.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace Utilities.Queues
{
    internal static class QueueExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindFirst(this Queue queue, QueueExtensions.QueueItemMatcher matcher)
        {
            // The earliest-enqueued match wins.
            foreach (object item in queue)
            {
                if (matcher(item))
                {
                    return item;
                }
            }
            // Null means no match or an empty queue.
            return null;
        }

        internal delegate bool QueueItemMatcher(object item);
    }
}
