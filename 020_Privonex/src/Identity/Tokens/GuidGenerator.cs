/*
 * Produces random identifiers from Guid.NewGuid, either as a 64-bit number or as a 32-character
 * hex string.
 */
using System;
using System.Runtime.CompilerServices;

namespace Identity.Tokens
{
    internal class GuidGenerator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long NewGuidAsLong()
        {
            try
            {
                Guid guid = Guid.NewGuid();
                byte[] guidBytes = guid.ToByteArray();
                // Only the first 8 of the 16 GUID bytes are read, in the platform's byte order.
                return BitConverter.ToInt64(guidBytes, 0);
            }
            catch (Exception ex)
            {
                Logging.LoggerProvider.GetLogger().GetLog().Error(ex);
                // Failures are logged and yield 0, so callers can receive 0 as an identifier.
                return 0L;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string NewCompactGuid()
        {
            string result;
            lock (syncRoot)
            {
                Guid guid = Guid.NewGuid();
                // Removing the four hyphens from the 36-character default form leaves 32 lowercase
                // hex digits.
                result = guid.ToString().Replace("-", "");
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static GuidGenerator()
        {
            syncRoot = "1iuRiBqw0QW3pIRj8HF5";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GuidGenerator()
        {
        }

        private static object syncRoot;
    }
}
