using System.IO;
using System.IO.Compression;
using System.Text;

namespace Privonex.zenriria
{
    /// <summary>
    /// gzip应答解压
    /// </summary>
    internal class GZIPHelper
    {
        internal static string GetString(Stream stream, Encoding encoding)
        {
            using (GZipStream gz = new GZipStream(stream, CompressionMode.Decompress))
            using (StreamReader sr = new StreamReader(gz, encoding))
            {
                return sr.ReadToEnd();
            }
        }
    }
}
