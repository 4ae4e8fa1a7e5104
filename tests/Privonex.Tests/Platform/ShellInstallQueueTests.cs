using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Jw.Common;
using Privonex.MainSDK.V2.Common;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Manager;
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
    }
}
