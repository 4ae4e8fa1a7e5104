using System.IO;
using System.IO.Compression;

namespace Privonex.toutiaoapi.Common
{
    /// <summary>
    /// 把若干文件打进一个zip
    /// </summary>
    public class ZipHelper
    {
        /// <param name="level">压缩级别 0-9：0 只存储，1-5 最快，6-9 最优</param>
        /// <param name="password">不支持加密，须为空</param>
        /// <param name="comment">未写入</param>
        public static void CreateZip(string[] files, string zipFile, int level, string password, string comment)
        {
            CompressionLevel cl = level == 0 ? CompressionLevel.NoCompression : level < 6 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
            if (File.Exists(zipFile))
            {
                File.Delete(zipFile);
            }
            using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
            {
                foreach (string f in files)
                {
                    zip.CreateEntryFromFile(f, Path.GetFileName(f), cl);
                }
            }
        }
    }
}
