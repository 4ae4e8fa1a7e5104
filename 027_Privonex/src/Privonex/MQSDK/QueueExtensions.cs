/*
 * Searches a non-generic Queue from head to tail and returns the first element the supplied
 * predicate accepts.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.MQSDK
{
    internal static class QueueExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindFirst(this System.Collections.Queue c, QueuePredicate e)
        {
            var enumerator = c.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (e(enumerator.Current))
                {
                    return enumerator.Current;
                }
            }
            // Null means an empty queue or no match, and is also what a matching null element
            // returns.
            return null;
        }

        internal delegate bool QueuePredicate(object item);
    }
}
