/*
 * Serves an in-memory byte array to SharpZipLib as a static data source, handing out a fresh
 * MemoryStream over the same array on each GetSource call.
 */
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Runtime.CompilerServices;

namespace ZipData
{
    internal class MemoryZipDataSource : IStaticDataSource
    {
        private readonly byte[] sourceBytes;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MemoryZipDataSource(byte[] bytes)
        {
            sourceBytes = bytes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Stream GetSource()
        {
            MemoryStream stream = new MemoryStream(sourceBytes);
            return stream;
        }
    }
}
