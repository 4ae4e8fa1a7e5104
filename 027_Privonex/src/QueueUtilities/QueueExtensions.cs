/*
 * Searches a non-generic Queue from front to back for the first element the caller's predicate
 * accepts, without dequeuing anything.
 */
namespace QueueUtilities
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    
    internal static class QueueExtensions
    {
        
        internal delegate bool ItemPredicate(object item);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindFirstMatch(this Queue queue, ItemPredicate predicate)
        {
            foreach (object item in queue)
            {
                if (predicate(item))
                {
                    return item;
                }
            }
            // Reached for an empty queue or when nothing matches, so a matching null item looks
            // the same as no match.
            return null;
        }
    }
}
