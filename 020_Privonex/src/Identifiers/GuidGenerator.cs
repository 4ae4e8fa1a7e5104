/*
 * Builds identifiers from fresh GUIDs: a 64-bit number taken from the GUID's bytes, or a string
 * with one resource substring removed, the string path serialized on a static lock object.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Identifiers {
    internal class GuidGenerator {
        private static object syncRoot;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long NewLongId() {
        try {
        Guid guid = Guid.NewGuid();
        // Only the first eight of the GUID's sixteen bytes become the long, read in machine byte
        // order.
        return BitConverter.ToInt64(guid.ToByteArray(), 0);
        }
        catch (Exception ex) {
        Logging.LoggerProvider.GetLogger().GetLog().Error(ex);
        // Zero is returned after logging any failure.
        return 0;
        }
        
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string NewCompactId() {
        lock (syncRoot) {
        Guid guid = Guid.NewGuid();
        // Removes every occurrence of the resource string from the GUID's default text form.
        return guid.ToString().Replace(StringResources.ofdWBA0UFx(48), "");
        }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GuidGenerator() {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GuidGenerator() {
        syncRoot = StringResources.ofdWBA0UFx(376);
        }
    }
}
