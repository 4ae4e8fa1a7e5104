using System.Threading;

namespace Privonex.AdSDK.Tool
{
    internal class MyUtility
    {
        /// <summary>
        /// Counts the value down by one, atomically.
        /// </summary>
        internal static long CAS(ref long aValue)
        {
            return Interlocked.Decrement(ref aValue);
        }
    }
}
