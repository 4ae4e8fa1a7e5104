using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;

namespace Privonex.sogouapi.Common
{
    public class MemoryDataSource : IStaticDataSource
    {
        private readonly byte[] data;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MemoryDataSource(byte[] data) : base()
        {
            
            // The array is kept as given, not copied; later changes to it show in every stream.
            this.data = data;
        }

        #region IStaticDataSource 成员

        // Implement method for IStaticDataSource.  This is called when the entry
        // is added to the archive but can be called at any time.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Stream GetSource()
        {
            // Provide a new stream each call
            return new MemoryStream(data);
        }

        #endregion
    }
}
