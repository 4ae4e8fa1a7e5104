/*
 * Produces random identifiers from fresh GUIDs: a 64-bit number from the GUID's first eight bytes,
 * or a 32-character hex string.
 */
using System;

namespace Identity
{
    internal class IdGenerator
    {
        private static object syncRoot;

        static IdGenerator()
        {
            syncRoot = "";
        }

        internal static long NewLongId()
        {
            long result;
            try
            {
                Guid guid = Guid.NewGuid();
                // Reads the bytes in the platform's byte order; 0 is also the fallback when an
                // exception is logged.
                result = BitConverter.ToInt64(guid.ToByteArray(), 0);
            }
            catch (Exception ex)
            {
                Logging.LoggerProvider.GetLogger().GetLog().Error(ex);
                result = (long)0;
            }
            return result;
        }

        internal static string NewId()
        {
            lock (syncRoot)
            {
                Guid guid = Guid.NewGuid();
                // The default 36-character form minus its four hyphens leaves 32 hex digits.
                return guid.ToString().Replace("-", "");
            }
        }
    }
}
