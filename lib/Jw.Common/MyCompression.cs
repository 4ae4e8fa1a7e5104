using System.IO;
using System.IO.Compression;
using System.Text;

namespace Jw.Common
{
    /// <summary>
    /// 压缩/解压。
    /// </summary>
    public static class MyCompression
    {
        /// <summary>
        /// 把 gzip 流解压并按 encoding 读成字符串 (如 Content-Encoding: gzip 的响应)。
        /// </summary>
        public static string UnMakeGZipToString(Stream stream, Encoding encoding)
        {
            using (GZipStream gzip = new GZipStream(stream, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gzip, encoding ?? Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
