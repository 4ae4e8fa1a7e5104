using System.IO;
using System.IO.Compression;
using System.Text;
using Pro.Common;
using Xunit;

namespace Privonex.Tests.Common
{
    public class MyCompressionTests
    {
        [Fact]
        public void GzipReportFileIsExpandedAndABrokenOneGivesFalse()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gz-" + System.Guid.NewGuid());
            Directory.CreateDirectory(dir);
            try
            {
                string gz = Path.Combine(dir, "report.csv.gz");
                using (var f = File.Create(gz))
                using (var z = new GZipStream(f, CompressionMode.Compress))
                {
                    byte[] b = Encoding.UTF8.GetBytes("日期,消费\n2024-01-01,1.5\n");
                    z.Write(b, 0, b.Length);
                }
                string csv = Path.Combine(dir, "report.csv");

                Assert.True(MyCompression.UnMakeGZipFile(gz, csv));
                Assert.Equal("日期,消费\n2024-01-01,1.5\n", File.ReadAllText(csv, Encoding.UTF8));

                File.WriteAllText(gz, "not gzip");
                Assert.False(MyCompression.UnMakeGZipFile(gz, csv));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // A zip package is unpacked with its folders into the target directory; a broken one gives false.
        [Fact]
        public void ZipPackageIsUnpackedAndABrokenOneGivesFalse()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zip-" + System.Guid.NewGuid());
            Directory.CreateDirectory(dir);
            try
            {
                string zip = Path.Combine(dir, "pkg.zip");
                using (var a = ZipFile.Open(zip, ZipArchiveMode.Create))
                using (var w = new StreamWriter(a.CreateEntry("bin/app.txt").Open()))
                    w.Write("v2");
                string target = Path.Combine(dir, "out");

                Assert.True(MyCompression.UnMakeZipFile(zip, target, ""));
                Assert.Equal("v2", File.ReadAllText(Path.Combine(target, "bin", "app.txt")));

                File.WriteAllText(zip, "not zip");
                Assert.False(MyCompression.UnMakeZipFile(zip, target, ""));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    
        // The suggestion report's picture folder is zipped into one file that unpacks to the same pictures,
        // and a download is known as a zip by its header, an error page is not.
        [Fact]
        public void FolderIsZippedAndTheZipIsKnownByItsHeader()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mkzip-" + System.Guid.NewGuid());
            Directory.CreateDirectory(Path.Combine(dir, "pics"));
            try
            {
                File.WriteAllText(Path.Combine(dir, "pics", "1.png"), "png");
                string zip = MyCompression.MakeZipDirectory(Path.Combine(dir, "pics"), Path.Combine(dir, "save"), "", "");

                Assert.Equal(Path.Combine(dir, "save", "pics.zip"), zip);
                Assert.Equal(MyFileExtension.Type.zip, MyFileExtension.GetFileExtension(zip));
                Assert.True(MyCompression.UnMakeZipFile(zip, Path.Combine(dir, "out"), "", false));
                Assert.Equal("png", File.ReadAllText(Path.Combine(dir, "out", "1.png")));

                File.WriteAllText(zip, "<html>404</html>");
                Assert.Equal(MyFileExtension.Type.文件类型不正确, MyFileExtension.GetFileExtension(zip));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
