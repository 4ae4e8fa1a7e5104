using System;

namespace RequestIds
{
    /// <summary>
    /// Request ids that tie an ad report to the fetch it came from.
    /// </summary>
    internal class RequestIdGenerator
    {
        internal static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
