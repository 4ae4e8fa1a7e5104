using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.MainSDK.V2.Common;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Manager;
using Pro.Common.FileHelper;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's update check (SoftUpdateManager): it asks the product server for the shell's
    /// online configuration; a newer version is downloaded from the package address the server
    /// names and unpacked, and the launcher settings record it; an older one downloads nothing. The
    /// start prompts for the update only when this version is below the lowest one (vcl).
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellUpdateTests
    {
        static ShellUpdateTests()
        {
            // the class's own 30 s check timer would otherwise call out while other tests run
            var field = typeof(SoftUpdateManager).GetField("_PlatformUpdheatTimer", BindingFlags.NonPublic | BindingFlags.Static);
            ((Timer)field.GetValue(null)).Dispose();
            field.SetValue(null, null);
        }

        /// <summary>
        /// A local listener for the product server (the configuration call is sent and answered in
        /// clear) and for the package address it names: a zip holding one file. Records the paths.
        /// md5, when given, is the package MD5 (ufpmd5) the configuration names.
        /// </summary>
        static void Serve(string version, Action<List<string>> act, string lowest = null, string md5 = null)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string host = "http://127.0.0.1:" + port;
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(zip.CreateEntry("update-test/new.txt").Open()))
                w.Write("new version");
            string config = JsonConvert.SerializeObject(new { vc = version, vcl = lowest, uup = host + "/pkg.zip", ufpmd5 = md5 });
            string reply = JsonConvert.SerializeObject(new { head = new { ts = 1700000002000, s = 0 }, body = config });
            var listener = new HttpListener();
            listener.Prefixes.Add(host + "/");
            listener.Start();
            var seen = new List<string>();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
                    lock (seen) seen.Add(path);
                    byte[] b = path == "pkg.zip" ? ms.ToArray() : Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentLength64 = b.Length;
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                ApiConfigSet.SetHostUrl(host);
                act(seen);
            }
            finally
            {
                listener.Close();
                ApiConfigSet.SetHostUrl();
            }
        }

        [Fact]
        public void NewerVersion_IsDownloadedAndRecordedForTheLauncher()
        {
            string unpacked = Path.Combine(PathConfig.ParentDomain.ParentDomainPath, "update-test", "new.txt");
            File.Delete(unpacked);
            Serve("99.0.0.0", seen =>
            {
                Assert.True(SoftUpdateManager.PlatformUpdateConfig());
                SoftUpdateManager.BackgroundUpdatePlatform();

                Assert.Contains("soft/configid", seen, StringComparer.OrdinalIgnoreCase);
                Assert.Equal(1, seen.FindAll(p => p == "pkg.zip").Count);
            });
            Assert.Equal("new version", File.ReadAllText(unpacked));
            var ini = new IniFileHelper(PathConfig.ParentDomain.LauncherSettingPath);
            Assert.Equal("99.0.0.0", ini.ReadString(iniBase.iniDoamin, udtVersions.Version, ""));
        }

        [Fact]
        public void PackageNotMatchingTheConfiguredMd5_IsNotUnpacked()
        {
            string unpacked = Path.Combine(PathConfig.ParentDomain.ParentDomainPath, "update-test", "new.txt");
            File.Delete(unpacked);
            // the configuration names the MD5 of another package (an empty file's)
            Serve("99.0.0.0", seen =>
            {
                Assert.True(SoftUpdateManager.PlatformUpdateConfig());
                SoftUpdateManager.BackgroundUpdatePlatform();

                Assert.Equal(1, seen.FindAll(p => p == "pkg.zip").Count);
            }, null, "d41d8cd98f00b204e9800998ecf8427e");
            Assert.False(File.Exists(unpacked));
        }

        [Fact]
        public void StartCheck_PromptsOnlyBelowTheLowestVersion()
        {
            string current = Privonex.Platform.Client.Global.GetSV().ToString();
            Serve("99.0.0.0", seen =>
            {
                Assert.True(SoftUpdateManager.PlatformUpdateConfig());
                Assert.True(SoftUpdateManager.PlatformForceUpdate());
            }, "99.0.0.0");
            Serve("99.0.0.0", seen =>
            {
                Assert.True(SoftUpdateManager.PlatformUpdateConfig());
                Assert.False(SoftUpdateManager.PlatformForceUpdate());
            }, current);
        }

        [Fact]
        public void OlderVersion_DownloadsNothing()
        {
            Serve("0.0.0.1", seen =>
            {
                Assert.True(SoftUpdateManager.PlatformUpdateConfig());
                Assert.Equal("0.0.0.1", SoftUpdateManager.OnlineConfig.vc);
                SoftUpdateManager.BackgroundUpdatePlatform();

                Assert.Contains("soft/configid", seen, StringComparer.OrdinalIgnoreCase);
                Assert.DoesNotContain("pkg.zip", seen);
            });
        }
    }
}
