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

        /// <summary>
        /// 把 gzip 文件解压为 savePath 文件：与 Pro.Common.MyCompression 同一实现。
        /// </summary>
        public static bool UnMakeGZipFile(string gzipFile, string savePath)
        {
            return Pro.Common.MyCompression.UnMakeGZipFile(gzipFile, savePath);
        }
    }
}
