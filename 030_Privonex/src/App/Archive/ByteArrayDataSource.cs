using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace App.Archive
{
    internal class ByteArrayDataSource : IStaticDataSource
    {
        private readonly byte[] data;

        public ByteArrayDataSource(byte[] data)
        {
            this.data = data;
        }

        /// <summary>
        /// Each call returns a new stream at zero, sharing the uncopied array.
        /// </summary>
        public Stream GetSource()
        {
            return new MemoryStream(data);
        }
    }
}
