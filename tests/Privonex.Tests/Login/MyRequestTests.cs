using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Privonex.Loginapi;
using Privonex.Loginapi.Model;
using Xunit;

namespace Privonex.Tests.Login
{
    public class MyRequestTests
    {
        [Fact]
        public void UnreachableHostIsReportedAsWebException()
        {
            string content;
            // a free port, released again: no listener
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Fail fail = MyRequest.Get("http://127.0.0.1:" + port + "/", Encoding.UTF8, null, out content);
            Assert.Same(Fail.WebException, fail);
        }

        [Fact]
        public void DownloadOverLongerFileLeavesOnlyTheNewContent()
        {
            string path = Path.Combine(Path.GetTempPath(), "myrequest-" + System.Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, "an older and much longer file");
            try
            {
                using (var server = new LoopbackServer((req, body) => "new"))
                {
                    var state = MyRequest.GetDown(new Progress(), server.Url + "file", Encoding.UTF8, path);

                    Assert.Equal(ProgressState.Success, state);
                    Assert.Equal("new", File.ReadAllText(path));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
