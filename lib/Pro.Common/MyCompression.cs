using System;
using System.IO;
using System.IO.Compression;
using Pro.Common.Log;

namespace Pro.Common
{
    /// <summary>
    /// 压缩/解压。
    /// </summary>
    public static class MyCompression
    {
        /// <summary>
        /// 把 gzip 文件解压为 savePath 文件 (已存在则覆盖)。成功返回 true；出错记日志并返回 false。
        /// </summary>
        public static bool UnMakeGZipFile(string gzipFile, string savePath)
        {
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(savePath));
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                using (FileStream input = File.OpenRead(gzipFile))
                using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
                using (FileStream output = new FileStream(savePath, FileMode.Create, FileAccess.Write))
                {
                    gzip.CopyTo(output);
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("MyCompression.UnMakeGZipFile(" + gzipFile + ") 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 把 zip 文件解压到 targetDirectory (按包内目录结构，已存在的文件覆盖)；password 为空表示无密码。
        /// 成功返回 true；出错记日志并返回 false。
        /// </summary>
        public static bool UnMakeZipFile(string zipFile, string targetDirectory, string password)
        {
            return UnMakeZipFile(zipFile, targetDirectory, password, true);
        }

        /// <summary>同上；createEmptyDirectories 为 false 时包内的空目录不建。</summary>
        public static bool UnMakeZipFile(string zipFile, string targetDirectory, string password, bool createEmptyDirectories)
        {
            try
            {
                if (!Directory.Exists(targetDirectory)) Directory.CreateDirectory(targetDirectory);
                var fastZip = new ICSharpCode.SharpZipLib.Zip.FastZip { CreateEmptyDirectories = createEmptyDirectories };
                if (!string.IsNullOrEmpty(password)) fastZip.Password = password;
                fastZip.ExtractZip(zipFile, targetDirectory, null);
                return true;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("MyCompression.UnMakeZipFile(" + zipFile + ") 异常", ex);
                return false;
            }
        }
    
        /// <summary>
        /// 把目录 directory 压缩成 savePath 下的 zip (zipName 为空时用目录名)；password 为空表示无密码。
        /// 返回 zip 文件路径；出错记日志并返回空串。
        /// </summary>
        public static string MakeZipDirectory(string directory, string savePath, string password, string zipName)
        {
            try
            {
                if (string.IsNullOrEmpty(zipName)) zipName = new DirectoryInfo(directory).Name;
                if (!zipName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)) zipName += ".zip";
                if (!Directory.Exists(savePath)) Directory.CreateDirectory(savePath);
                string zipFile = Path.Combine(savePath, zipName);
                var fastZip = new ICSharpCode.SharpZipLib.Zip.FastZip { CreateEmptyDirectories = true };
                if (!string.IsNullOrEmpty(password)) fastZip.Password = password;
                fastZip.CreateZip(zipFile, directory, true, null);
                return zipFile;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("MyCompression.MakeZipDirectory(" + directory + ") 异常", ex);
                return string.Empty;
            }
        }
    }
}
