/*
 * Compresses and decompresses byte arrays, strings and streams in memory with SharpZipLib, and
 * zips or unzips files and folders on disk. Compress, Decompress and their base64 and string
 * wrappers choose GZip, Zip or BZip2 from the shared static Algorithm field, so data round-trips
 * only if Algorithm holds the same value at both ends. DecompressToString, DecompressStream,
 * DecompressStreamDelayed, DecompressGZipToString and UnGZipFile always use GZip, and
 * CompressString always produces GZip. CompressBytes takes the format as an argument and
 * serializes its calls on SyncRoot. ZipToBytes builds an archive in memory through
 * MemoryDataSource.
 */
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Pro.Custom.Common
{
    internal class ZipHelper
    {
        //压缩算法
        internal static GzipType Algorithm = GzipType.GZip;
        /// <summary>
        /// Lock object taken only by CompressBytes. No other method here locks, so calls to them
        /// and changes to Algorithm are not serialized by it.
        /// </summary>
        private static object SyncRoot = "17EPOy4SEYntBluO4f";

        /// <summary>
        /// GZip压缩
        /// </summary>
        internal static byte[] Compress(Byte[] xml)
        {
            Byte[] resultBytes = null;
            using (var stream = new MemoryStream())
            {
                // The compression stream is disposed before ToArray so that it writes its last
                // block and trailer first. Reading the MemoryStream inside this using would give
                // truncated data, and ToArray still works on a MemoryStream closed along with it.
                using (var gzipStream = _CreateCompressionStream(stream))
                {
                    // A null array fails here with NullReferenceException. An empty array still
                    // yields a non-empty result holding the format's header and trailer.
                    gzipStream.Write(xml, 0, xml.Length);
                }
                resultBytes = stream.ToArray();
            }

            return resultBytes;
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        internal static string CompressToBase64(String s)
        {
            // Encodes the text as UTF-16 ("ab" becomes the four bytes 61 00 62 00), compresses it
            // with the current Algorithm and base64-encodes it. DecompressFromBase64 reverses
            // these steps.
            return Convert.ToBase64String(CompressUnicode(s));
        }

        /// <summary>
        /// 压缩字符串
        /// </summary>
        internal static byte[] CompressUnicode(string s)
        {
            return Compress(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>
        /// 压缩
        /// </summary>
        internal static byte[] CompressUtf8(string s)
        {
            // UTF-8 variant with no matching decompressor that follows Algorithm.
            // DecompressGZipToString reads its output back only when Algorithm is GZip.
            return Compress(Encoding.UTF8.GetBytes(s));
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        internal static string DecompressFromBase64(string base64)
        {
            string result = string.Empty;

            // Null input throws before the try. Other failures, such as corrupt compressed data,
            // also escape, because the try catches only NullReferenceException.
            if (base64 == null)
            {
                throw new ArgumentNullException("Base 64 string is null.", "base64");
            }

            try
            {
                // Trim drops surrounding whitespace, such as a trailing newline, before decoding.
                // Base64 with bad characters or a bad length throws FormatException.
                byte[] bytes = Convert.FromBase64String(base64.Trim());

                result = Encoding.Unicode.GetString(Decompress(bytes));
            }
            catch (NullReferenceException ex)
            {
                // If a NullReferenceException occurs, its message string is returned as the result
                // instead of being thrown.
                return ex.Message;
            }

            return result;
        }

        /// <summary>
        /// 解压缩流
        /// </summary>
        internal static byte[] Decompress(Byte[] bytes)
        {
            // Decompresses with the reader chosen by Algorithm, copying in 4096-byte chunks until
            // Read returns zero. For example, 10,000 output bytes may arrive as reads of 4096,
            // 4096 and 1808, followed by 0.
            var buffer = new Byte[4096];

            Byte[] resultBytes = null;

            using (Stream zipStream = new MemoryStream(bytes))
            {
                using (Stream gzipStream = _CreateDecompressionStream(zipStream))
                using (MemoryStream resultStream = new MemoryStream())
                {
                    while (true)
                    {
                        Int32 bytesCount = gzipStream.Read(buffer, 0, buffer.Length);
                        // The buffer is reused, so only the first bytesCount bytes of each read
                        // are written out.
                        if (bytesCount <= 0)
                        {
                            break;
                        }

                        resultStream.Write(buffer, 0, bytesCount);
                    }

                    resultBytes = resultStream.ToArray();
                }
            }

            return resultBytes;
        }

        /// <summary>
        /// 创建GZip压缩流
        /// </summary>
        private static Stream _CreateCompressionStream(Stream baseStream)
        {
            // Must stay in step with _CreateDecompressionStream: each Algorithm value maps to a
            // writer here and to the matching reader there. Values outside the enum fall back to
            // GZip in both.
            switch (Algorithm)
            {
                case GzipType.GZip:
                    return new GZipOutputStream(baseStream);
                case GzipType.Zip:
                    var zipOutStream = new ZipOutputStream(baseStream);
                    // In Zip mode each compressed payload is one archive entry named "data",
                    // opened at once so that later writes go into it.
                    zipOutStream.PutNextEntry(new ZipEntry("data"));
                    return zipOutStream;
                case GzipType.BZip2:
                    return new BZip2OutputStream(baseStream);
                default:
                    return new GZipOutputStream(baseStream);
            }

        }

        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="OrginPath">原路径</param>
        /// <param name="DestPath">目标路径</param>
        /// <param name="CompressionLevel">压缩级别</param>
        /// <param name="bufferSize">缓冲</param>
        internal static void ZipSingleFile(string OrginPath, string DestPath, int CompressionLevel, int bufferSize)
        {
            // The source must exist. DestPath is created or overwritten before the source is
            // opened.
            if (!File.Exists(OrginPath))
            {
                throw new FileNotFoundException("The specified file" + OrginPath + " could not be found.   Zipping aborderd");
            }

            using (FileStream StreamToZip = File.Create(DestPath))
            {
                using (ZipOutputStream zipOutStream = new ZipOutputStream(StreamToZip))
                {
                    using (FileStream ZipFile = new FileStream(OrginPath, FileMode.Open, FileAccess.Read))
                    {
                        // The entry name is the text after the last backslash, so "C:\in\a.txt"
                        // becomes "a.txt". With no backslash, LastIndexOf gives -1 and the whole
                        // path is kept.
                        ZipEntry ZipEntry = new ZipEntry(OrginPath.Substring(OrginPath.LastIndexOf("\\") + 1));
                        zipOutStream.PutNextEntry(ZipEntry);
                        zipOutStream.SetLevel(CompressionLevel);
                        // bufferSize sets the read chunk size. Zero makes the first Read return 0,
                        // which gives an empty entry.
                        byte[] buffer = new byte[bufferSize];
                        int sizeRead = 0;
                        // Read or write errors are swallowed by the empty catch. Finish still runs
                        // afterwards and closes the archive with whatever was written so far.
                        try
                        {
                            // The do-while also writes the final zero-length read, which adds
                            // nothing.
                            do
                            {
                                sizeRead = ZipFile.Read(buffer, 0, buffer.Length);
                                zipOutStream.Write(buffer, 0, sizeRead);
                            }
                            while (sizeRead > 0);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    // Finish writes the central directory that ends the archive before the streams
                    // are disposed.
                    zipOutStream.Finish();
                }
            }
        }

        /// <summary>
        /// 创建GZip解压缩流
        /// </summary>
        private static Stream _CreateDecompressionStream(Stream baseStream)
        {
            // Reader counterpart of _CreateCompressionStream. Data must be decompressed with the
            // same Algorithm value that compressed it.
            switch (Algorithm)
            {
                case GzipType.GZip:
                    return new GZipInputStream(baseStream);
                case GzipType.Zip:
                    return new ZipInputStream(baseStream);
                case GzipType.BZip2:
                    return new BZip2InputStream(baseStream);
                default:
                    return new GZipInputStream(baseStream);
            }
        }

        /// <summary>
        /// byte解压
        /// </summary>
        internal static string DecompressToString(byte[] data, Encoding encoding)
        {
            // The chunk buffer is twenty times the input size, clamped to 100,000..8,000,000
            // bytes: 1,000 input bytes give 100,000, 50,000 give 1,000,000 and 1,000,000 give
            // 8,000,000. This bounds only each Read, not the output, because the loop runs until
            // Read returns 0. A null data array throws here, outside the try.
            int dataLength = data.Length;
            int resultSize = 20 * dataLength;

            if (resultSize < 100000)
            {
                resultSize = 100000;
            }

            if (resultSize > 8000000)
            {
                resultSize = 8000000;
            }

            var buffer = new byte[resultSize];

            var bytesCount = -1;

            try
            {
                String result = string.Empty;
                // Always GZip, whatever Algorithm holds. The output is decoded with the caller's
                // encoding.
                using (Stream zipStream = new MemoryStream(data))
                using (var gzipStream = new GZipInputStream(zipStream))
                using (var resultStream = new MemoryStream())
                {
                    bytesCount = gzipStream.Read(buffer, 0, buffer.Length);
                    while (bytesCount > 0)
                    {
                        resultStream.Write(buffer, 0, bytesCount);
                        bytesCount = gzipStream.Read(buffer, 0, buffer.Length);
                    }
                    result = encoding.GetString(resultStream.ToArray());
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including a null encoding, is rethrown as a plain
                // Exception with a prefixed message and the original as InnerException.
                throw new Exception(string.Format("Unzip Exception: " + ex.Message), ex);
            }
        }

        /// <summary>
        /// 解压GZip
        /// </summary>
        internal static string UnzipToString(byte[] buffer)
        {
            // Reads only the first entry of a zip archive and decodes it as UTF-8, which fits the
            // single "data" entry written in Zip mode. Null input, an archive with no entries, a
            // first entry that is a directory or has no name, and any exception all give an empty
            // string.
            try
            {
                if (buffer == null)
                    return string.Empty;

                String result = string.Empty;

                using (var ms = new MemoryStream())
                {
                    using (ZipInputStream s = new ZipInputStream(new MemoryStream(buffer)))
                    {
                        ZipEntry theEntry;
                        if ((theEntry = s.GetNextEntry()) != null)
                        {
                            if (!string.IsNullOrEmpty(theEntry.Name) && theEntry.IsFile)
                            {
                                // size starts as the chunk length and is then reused for each read
                                // count.
                                int size = 1024;
                                byte[] data = new byte[size];
                                while (true)
                                {
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        ms.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                return string.Empty;
                            }
                        }
                    }
                    result = Encoding.UTF8.GetString(ms.ToArray());
                }


                return result;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 解压流
        /// </summary>
        internal static string DecompressStream(Stream stream, Encoding encoding)
        {
            // Takes ownership of the stream, which the using below disposes. The whole raw input
            // is first copied into memory, then GZip-decompressed and decoded with the given
            // encoding.
            try
            {

                String result = string.Empty;

                using (Stream zipStream = stream)
                {
                    using (var swap = new MemoryStream())
                    {
                        var buffer = new byte[2048];

                        int currentByte = 0;

                        // Setting ReadTimeout to 2000 ms throws InvalidOperationException on
                        // streams without timeout support, such as MemoryStream or FileStream. The
                        // catch then returns an empty string, so this works only on streams that
                        // support timeouts, such as network streams.
                        zipStream.ReadTimeout = 2000;

                        while ((currentByte = zipStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            swap.Write(buffer, 0, currentByte);
                        }

                        // An empty source returns an empty string without creating a
                        // GZipInputStream.
                        if (swap.Length <= 0)
                        {
                            return string.Empty;
                        }

                        var buffer2 = new byte[2048];

                        using (Stream zipStream2 = new MemoryStream(swap.ToArray()))
                        using (var gzipStream = new GZipInputStream(zipStream2))
                        using (var resultStream = new MemoryStream())
                        {
                            int bytesCount = gzipStream.Read(buffer2, 0, buffer2.Length);
                            while (bytesCount > 0)
                            {
                                resultStream.Write(buffer2, 0, bytesCount);
                                bytesCount = gzipStream.Read(buffer2, 0, buffer2.Length);
                            }
                            result = encoding.GetString(resultStream.ToArray());
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // Every failure, including a read timeout or corrupt GZip data, returns an empty
                // string.
                return string.Empty;
            }
        }

        /// <summary>
        /// 解压Gzip
        /// </summary>
        internal static string DecompressGZipToString(Byte[] buffer)
        {
            // Null or empty input returns an empty string up front. Otherwise the data is
            // GZip-decompressed and decoded as UTF-8, the inverse of CompressString. Any failure
            // also yields an empty string.
            if (buffer == null || buffer.Length == 0)
            {
                return string.Empty;
            }
            try
            {
                String result = string.Empty;

                using (var ms = new MemoryStream())
                {
                    using (var memoryStream = new MemoryStream(buffer))
                    using (var gzip = new GZipInputStream(memoryStream))
                    {
                        var size = 1024;
                        var data = new byte[size];
                        while (true)
                        {
                            size = gzip.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                ms.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    result = Encoding.UTF8.GetString(ms.ToArray());
                }

                return result;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 解压流
        /// </summary>
        internal static string DecompressStreamDelayed(Stream stream, Encoding encoding)
        {
            // Same steps and same empty-string results as DecompressStream, plus a 10 ms pause
            // before the first read. It also disposes the caller's stream and needs a stream that
            // supports ReadTimeout.
            try
            {

                String result = string.Empty;

                using (Stream zipStream = stream)
                {
                    using (var swap = new MemoryStream())
                    {
                        var buffer = new byte[2048];

                        int currentByte = 0;

                        zipStream.ReadTimeout = 2000;

                        Thread.Sleep(10);

                        while ((currentByte = zipStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            swap.Write(buffer, 0, currentByte);
                        }

                        if (swap.Length <= 0)
                        {
                            return string.Empty;
                        }

                        var buffer2 = new byte[2048];

                        using (Stream zipStream2 = new MemoryStream(swap.ToArray()))
                        using (var gzipStream = new GZipInputStream(zipStream2))
                        using (var resultStream = new MemoryStream())
                        {
                            int bytesCount = gzipStream.Read(buffer2, 0, buffer2.Length);
                            while (bytesCount > 0)
                            {
                                resultStream.Write(buffer2, 0, bytesCount);
                                bytesCount = gzipStream.Read(buffer2, 0, buffer2.Length);
                            }
                            result = encoding.GetString(resultStream.ToArray());
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="FileToZip">要进行压缩的文件名</param>
        /// <param name="ZipedFile">压缩后生成的压缩文件名</param>
        /// <param name="CompressionLevel">压缩质量等级</param>
        /// <param name="passWord">压缩密码</param>
        /// <param name="comment">压缩文件注释</param>
        internal static void ZipFiles(string[] FileToZip, string ZipedFile, int CompressionLevel, string passWord, string comment)
        {
            try
            {
                // The target must end in a backslash followed by a name ending in lowercase
                // ".zip". "C:\out\a.zip" matches, while "a.zip" and "C:\out\a.ZIP" do not, and in
                // those cases the method returns without doing anything.
                Regex re = new Regex(@"\\[^\\]*\.zip$");
                if (re.Match(ZipedFile).Success)
                {
                    // Create truncates an existing file, so no leftover bytes remain after the new
                    // archive.
                    FileStream ZipFile = System.IO.File.Open(ZipedFile, FileMode.Create);
                    //压缩文件为只写模式
                    ZipOutputStream s = new ZipOutputStream(ZipFile);

                    // A null or empty password or comment leaves the archive unencrypted or
                    // uncommented.
                    if (!string.IsNullOrEmpty(passWord))
                    {
                        s.Password = passWord;
                    }

                    if (!string.IsNullOrEmpty(comment))
                    {
                        s.SetComment(comment);
                    }

                    //压缩质量和压缩速度的平衡点
                    s.SetLevel(CompressionLevel);

                    foreach (string file in FileToZip)
                    {
                        // Each file is read whole into memory with a single Read call, then added
                        // under its file name alone. Files with the same name from different
                        // folders therefore get the same entry name.
                        FileStream StreamToZip = System.IO.File.OpenRead(file);
                        byte[] buffer = new byte[StreamToZip.Length];
                        StreamToZip.Read(buffer, 0, buffer.Length);

                        ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                        // Entries are stamped with the current time, not the file's own time.
                        entry.DateTime = DateTime.Now;
                        entry.Size = StreamToZip.Length;
                        StreamToZip.Close();

                        s.PutNextEntry(entry);

                        s.Write(buffer, 0, buffer.Length);
                    }
                    //Finish/Close arent the same, so make sure to call Finish
                    s.Finish();
                    // Any exception leaves the output file and stream unclosed, and the error goes
                    // to the caller.
                    s.Close();
                }
            }
            catch (Exception ex)
            {
                // throw; rethrows with the original stack trace.
                throw;
            }

        }

        /// <summary>
        /// 压缩文件夹(到根目录)
        /// </summary>
        /// <param name="directory">要压缩的文件夹路径</param>
        /// <param name="zipedFile">压缩文件所在目录</param>
        /// <param name="filename">压缩后文件名</param>
        /// <param name="passWord">压缩密码</param>
        internal static string ZipDirectory(string directory, string zipedFile, string filename = "", string passWord = "")
        {
            if (!Directory.Exists(directory))
            {
                throw new FileNotFoundException("The specified directory " + directory + " could not be found.   Zipping aborderd");
            }

            // Without filename, the archive is named after the directory and placed inside
            // zipedFile: "D:\data\logs" with "D:\out" gives "D:\out\logs.zip", while filename "x"
            // gives "D:\out\x.zip". This path is what the method returns.
            string retZipedFile = string.IsNullOrEmpty(filename) ? Path.Combine(zipedFile, new DirectoryInfo(directory).Name + ".zip") : zipedFile + "\\" + filename + ".zip";
            // An existing archive at that path is overwritten.
            using (FileStream StreamToZip = File.Create(retZipedFile))
            {
                using (ZipOutputStream zipOutputStream = new ZipOutputStream(StreamToZip))
                {
                    if (!string.IsNullOrEmpty(passWord))
                    {
                        zipOutputStream.Password = passWord;
                    }
                    // Top-level entries get an empty prefix, and subfolders add their own prefix
                    // in ZipFolder.
                    ZipFolder(directory, zipOutputStream, "");
                    zipOutputStream.Finish();
                    zipOutputStream.Close();
                }
            }
            return retZipedFile;
        }

        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="folderToZip">要压缩的文件夹的全路径</param>
        /// <param name="s">压缩输出流</param>
        /// <param name="parentFolderName">此文件夹的上级文件夹</param>
        private static void ZipFolder(string folderToZip, ZipOutputStream s, string parentFolderName)
        {
            // Recurses through subfolders, adding each file as an entry named parentFolderName
            // plus the file name. Folders that contain no files produce no entry.
            if (folderToZip[folderToZip.Length - 1] != Path.DirectorySeparatorChar)
            {
                folderToZip += Path.DirectorySeparatorChar;
            }

            Crc32 crc = new Crc32();
            string[] filenames = Directory.GetFileSystemEntries(folderToZip);
            foreach (string file in filenames)
            {
                if (Directory.Exists(file))
                {
                    //如果当前是文件夹，递归
                    string pathname = parentFolderName;
                    // The prefix grows by one folder per level: subfolder "a" under the root gives
                    // "a\", so its file "b.txt" becomes entry "a\b.txt".
                    pathname += file.Substring(file.LastIndexOf("\\") + 1);
                    pathname += "\\";
                    ZipFolder(file, s, pathname);
                }
                else
                {
                    //如果是文件，开始压缩
                    using (FileStream fs = File.OpenRead(file))
                    {
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);

                        ZipEntry entry = new ZipEntry(parentFolderName + file.Substring(file.LastIndexOf("\\") + 1));

                        entry.DateTime = System.DateTime.Now;
                        entry.Size = fs.Length;

                        fs.Close();

                        // One Crc32 serves every file in this folder, so Reset is needed before
                        // each update; without it, each CRC would include the previous files. CRC
                        // and Size are set before PutNextEntry so the entry header carries them.
                        crc.Reset();
                        crc.Update(buffer);

                        entry.Crc = crc.Value;
                        s.PutNextEntry(entry);

                        s.Write(buffer, 0, buffer.Length);
                    }
                }
            }
        }

        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="zipedFileName">压缩后文件名</param>
        /// <param name="sourceFile">压缩文件路径</param>
        /// <param name="passWord">解压密码</param>
        internal static bool UnzipFile(string zipedFileName, string sourceFile, string passWord)
        {
            //文件不存在则返回
            if (!File.Exists(zipedFileName))
            {
                return false;
            }

            // A missing archive returns false, and the target directory is created if absent. Each
            // file entry is written under it, replacing any existing file, and directory entries
            // are skipped.
            using (ZipInputStream inputStream = new ZipInputStream(File.OpenRead(zipedFileName)))
            {
                if (!string.IsNullOrEmpty(passWord))
                {
                    inputStream.Password = passWord;
                }

                // 判断如果目录不存在则创建
                if (!Directory.Exists(sourceFile))
                {
                    Directory.CreateDirectory(sourceFile);
                }

                string rootPath = Path.GetFullPath(sourceFile);
                // The trailing separator makes the prefix test below exact. Without it,
                // "C:\out2\f.txt" would pass as inside "C:\out".
                if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    rootPath += Path.DirectorySeparatorChar;
                }

                ZipEntry theEntry;
                while ((theEntry = inputStream.GetNextEntry()) != null)
                {
                    if (!string.IsNullOrEmpty(theEntry.Name) && theEntry.IsFile)
                    {
                        string fileName = Path.GetFullPath(Path.Combine(sourceFile, theEntry.Name));
                        // Entries whose resolved path falls outside the target folder are skipped,
                        // compared case-insensitively. With target "C:\out", entry "..\x.txt"
                        // resolves to "C:\x.txt" and is not written, yet the method still returns
                        // true.
                        if (!fileName.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        //创建压缩文件的目录结构
                        FileInfo finfo = new FileInfo(fileName);
                        //判断如果目录不存在则创建
                        if (!Directory.Exists(finfo.DirectoryName))
                        {
                            //如果压缩文件目录结构在当前不存在则创建文件夹
                            Directory.CreateDirectory(finfo.DirectoryName);
                        }

                        //判断文件存在则删除
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }

                        using (FileStream s = File.Create(fileName))
                        {
                            int size = 1024;
                            byte[] data = new byte[size];
                            while (true)
                            {
                                // Read returns data of the current entry only and 0 at its end, so
                                // each file gets exactly its own bytes.
                                size = inputStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    s.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }

                            s.Close();
                        }
                    }
                }

                inputStream.Close();
            }
            return true;

        }

        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="zipedFileName">压缩后文件名</param>
        /// <param name="sourceFile">压缩文件路径</param>
        internal static bool UnGZipFile(string zipedFileName, string sourceFile)
        {
            //文件不存在则返回
            if (!File.Exists(zipedFileName))
            {
                return false;
            }

            try
            {
                // sourceFile is the full path of the single output file. Its directory is created
                // if needed and an existing file is overwritten. A missing input returns false,
                // and any exception while decompressing or writing also returns false.
                using (GZipInputStream s = new GZipInputStream(File.OpenRead(zipedFileName)))
                {
                    //创建压缩文件的目录结构
                    FileInfo finfo = new FileInfo(sourceFile);
                    //判断如果目录不存在则创建
                    if (!Directory.Exists(finfo.DirectoryName))
                    {
                        //如果压缩文件目录结构在当前不存在则创建文件夹
                        Directory.CreateDirectory(finfo.DirectoryName);
                    }
                    using (FileStream writer = File.Create(sourceFile))
                    {

                        int size = 1024;
                        byte[] data = new byte[size];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                writer.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        writer.Close();
                    }
                    s.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        

        /// <summary>
        /// 压缩字符串
        /// </summary>
        internal static byte[] CompressString(string s)
        {
            // Always GZip over UTF-8, regardless of Algorithm. DecompressGZipToString reverses it.
            var xml = Encoding.UTF8.GetBytes(s);
            return CompressBytes(GzipType.GZip, xml);
        }

        /// <summary>
        /// 压缩
        /// </summary>
        internal static byte[] CompressBytes(GzipType gzip, Byte[] xml)
        {
            lock (SyncRoot)
            {
                var resultStream = new MemoryStream();
                using (Stream gzipStream = CreateOutputStream(gzip, resultStream))
                {
                    gzipStream.Write(xml, 0, xml.Length);
                    // Close runs before ToArray so the trailer is written, and the later Dispose
                    // from the using is then harmless. resultStream is not disposed, and ToArray
                    // still works after the compressor closes it.
                    gzipStream.Close();
                }

                return resultStream.ToArray();
            }
        }

        /// <summary>
        /// 创建流
        /// </summary>
        private static Stream CreateOutputStream(GzipType gzip, Stream resultStream)
        {
            // Same mapping as _CreateCompressionStream, but taken from the argument instead of the
            // shared Algorithm field.
            switch (gzip)
            {
                case GzipType.BZip2:
                    return new BZip2OutputStream(resultStream);
                case GzipType.GZip:
                    return new GZipOutputStream(resultStream);
                case GzipType.Zip:
                    var zipOutStream = new ZipOutputStream(resultStream);
                    zipOutStream.PutNextEntry(new ZipEntry("data"));
                    return zipOutStream;
                default:
                    return new GZipOutputStream(resultStream);
            }
        }

        /// <summary>
        /// 压缩字节数组
        /// </summary>
        internal static byte[] ZipToBytes(List<FileInfo> FileInfoLists, string directory, byte[] data)
        {
            // Builds a zip in memory. Each listed file is added under its full path with the first
            // directory.Length characters cut off, so "C:\site" and "C:\site\a\b.txt" give
            // "\a\b.txt", and data is added last as "/settings.xml". Any exception is swallowed
            // and null is returned.
            byte[] result = null;
            try
            {
                using (var msZip = new MemoryStream())
                {
                    using (var zipFile = new ZipFile(msZip))
                    {
                        // Add calls only queue changes. CommitUpdate writes the archive into
                        // msZip, so ToArray must come after it.
                        zipFile.BeginUpdate();
                        foreach (FileInfo fileInfo in FileInfoLists)
                        {
                            FileStream fileStream = fileInfo.OpenRead();
                            byte[] buffer = new byte[fileStream.Length];
                            fileStream.Read(buffer, 0, buffer.Length);
                            fileStream.Close();

                            // MemoryDataSource gives the library a stream over bytes already read,
                            // so each file can be closed before the commit.
                            zipFile.Add(new MemoryDataSource(buffer), fileInfo.FullName.Substring(directory.Length));
                        }
                        zipFile.Add(new MemoryDataSource(data), "/settings.xml");
                        zipFile.CommitUpdate();
                    }

                    result = msZip.ToArray();
                }
            }
            catch (Exception ex)
            {
                //do nothing
            }
            return result;
        }
    }
}
