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
    }
}
