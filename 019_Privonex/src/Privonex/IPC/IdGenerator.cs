/*
 * Generates random identifiers from fresh GUIDs: a 64-bit integer built from a GUID's first eight
 * bytes, or a 32-character hex string with the GUID's hyphens removed. String generation is
 * serialized on a shared lock object that the static constructor creates.
 */
using log4net;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace Privonex.IPC
{
    internal class IdGenerator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long NewInt64Id()
        {
            try
            {
                var guid = Guid.NewGuid();
                // Only the first 8 of the GUID's 16 bytes are used.
                Int64 x = BitConverter.ToInt64(guid.ToByteArray(), 0);

                return x;
            }
            catch (Exception ex)
            {

                Logging.LogHost.GetLogger().GetLog().Error(ex);
                // On any exception, the error is logged and 0 is returned instead of throwing.
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string NewStringId()
        {
            lock (syncRoot)
            {
                var guid = Guid.NewGuid();
                return guid.ToString().Replace("-", "");
            }
        }
        private static object syncRoot;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IdGenerator()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static IdGenerator()
        {
            // Created here so the lock in NewStringId has a non-null object before any call.
            syncRoot = new object();
        }
    }
}
