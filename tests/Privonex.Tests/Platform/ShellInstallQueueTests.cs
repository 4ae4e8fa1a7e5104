using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Jw.Common;
using Privonex.MainSDK.V2.Common;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.App;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Page;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The install queue the start opens (InstallManager) runs at most three installs at once:
    /// each install first asks the product server for the product's configuration, and a local
    /// listener holding those requests never sees more than three at a time.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellInstallQueueTests
    {
        [Fact]
        public void Queue_RunsAtMostThreeInstallsAtOnce()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            int open = 0, peak = 0, total = 0;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    new Thread(() =>
                    {
                        int now = Interlocked.Increment(ref open);
                        lock (listener) peak = Math.Max(peak, now);
                        Thread.Sleep(800);
                        Interlocked.Decrement(ref open);
                        Interlocked.Increment(ref total);
                        ctx.Response.StatusCode = 500;
                        ctx.Response.Close();
                    }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();

            try
            {
                // the framework's two connections per host would otherwise cap what the listener sees
                ServicePointManager.DefaultConnectionLimit = 16;
                ThreadPool.SetMinThreads(16, 16);
                ApiConfigSet.SetHostUrl("http://127.0.0.1:" + port);
                ApiConfigSet.SetSessionId("shell-install-test");
                var products = Enum.GetValues(typeof(EProduct)).Cast<EProduct>().Where(p => AppItemConfig.GetAppInfo(p) != null).Distinct().Take(5).ToList();
                Assert.Equal(5, products.Count);

                Assert.True(InstallManager.Init());
                foreach (var p in products) InstallManager.ToInstall(p, null);

                var until = DateTime.Now.AddSeconds(30);
                while (Volatile.Read(ref total) < 5 && DateTime.Now < until) Thread.Sleep(100);

                Assert.True(total >= 5);
                Assert.Equal(3, peak);
            }
            finally
            {
                listener.Close();
                ApiConfigSet.SetHostUrl();
                ApiConfigSet.SetSessionId(string.Empty);
            }
        }

        /// <summary>The tile a click opens from: records what the open path tells it.</summary>
        class Tile : IInstallEvent
        {
            internal readonly List<string> Calls = new List<string>();
            public void StartInstall() { lock (Calls) Calls.Add("start"); }
            public void ComplateInstall(EProduct aProduct, EInstallResult aResult) { lock (Calls) Calls.Add(aProduct + " " + aResult); }
        }

        /// <summary>
        /// A tile's click on a product whose program is missing: the tile shows the install, the
        /// queue fetches the product's configuration from the product server and installs its package
        /// (already downloaded for that version), the tile hears the result, and the installed
        /// program is started (the opener's callback). The program is the restart helper built beside 009.
        /// </summary>
        [Fact]
        public void OpenOfAMissingProduct_InstallsThroughTheQueue_ThenStartsIt()
        {
            var product = EProduct.SHENMASEM;
            WithDownloadedPackage(product, "install-open", 0, () =>
            {
                var tile = new Tile();
                var opened = new ManualResetEvent(false);

                PageRulesManager.PageOpenApp(new MOpenApp { Product = product, Control = tile, OpenCallback = status => opened.Set() });

                Assert.True(opened.WaitOne(30000));
                Assert.Equal(new[] { "start", product + " " + EInstallResult.Success }, tile.Calls.ToArray());
                Assert.True(File.Exists(InstallManager.GetInstallPath(product)));
            });
        }

        /// <summary>
        /// An install the user cancels and then asks for again: the second request is queued and
        /// its caller hears how it ended (the package of the version the product server names is
        /// already downloaded, so it installs).
        /// </summary>
        [Fact]
        public void InstallAskedAgainAfterCancel_RunsAndReportsItsResult()
        {
            var product = EProduct.SHENMASEM;
            WithDownloadedPackage(product, "install-again", 300, () =>
            {
                var first = new List<EInstallResult>();
                var again = new List<EInstallResult>();
                var heard = new ManualResetEvent(false);

                InstallManager.ToInstall(product, (p, r) => { lock (first) first.Add(r); });
                InstallManager.ToCancel(product);
                InstallManager.ToInstall(product, (p, r) => { lock (again) again.Add(r); heard.Set(); });

                Assert.True(heard.WaitOne(30000));
                Assert.Equal(new[] { EInstallResult.Cancel }, first.ToArray());
                Assert.Equal(new[] { EInstallResult.Success }, again.ToArray());
            });
        }

        /// <summary>
        /// Runs an install test with the product's install folder empty, the package of version 9.9.9
        /// already downloaded (its program is the restart helper built beside 009) and a product server
        /// whose configuration answer names that version after the given delay.
        /// </summary>
        private static void WithDownloadedPackage(EProduct product, string session, int answerDelay, Action test)
        {
            string folder = InstallManager.GetInstallFolder(product);
            string package = AppInstallManager.GetInstallPackagePath(product, "9.9.9");
            foreach (var dir in new[] { folder, Path.GetDirectoryName(package) }) if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(Path.GetDirectoryName(package));
            using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
                zip.CreateEntryFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Child.exe"), AppItemConfig.GetAppInfo(product).ExeName);
            try
            {
                // the configuration request goes out unencrypted (no token) and its answer comes back as sent
                using (var server = new Privonex.Tests.SmallLibs.LocalHttpServer(body => { Thread.Sleep(answerDelay); return Tuple.Create(200, "{\"head\":{\"ts\":1,\"s\":0},\"body\":\"{\\\"vc\\\":\\\"9.9.9\\\"}\"}"); }))
                {
                    ApiConfigSet.SetHostUrl(server.Url.TrimEnd('/'));
                    ApiConfigSet.SetSessionId(session);
                    Assert.True(InstallManager.Init());
                    test();
                }
            }
            finally
            {
                ApiConfigSet.SetHostUrl();
                ApiConfigSet.SetSessionId(string.Empty);
                Directory.Delete(folder, true);
                Directory.Delete(Path.GetDirectoryName(package), true);
            }
        }
    }
}
