using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Xunit;

namespace Privonex.Tests.SmallLibs
{
    public class HttpRequestTimeoutTests
    {
        [Fact]
        public void StalledReplyEndsAtTheReadWriteTimeout()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            var serving = new Thread(() =>
            {
                using (var client = server.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    var head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html\r\nContent-Length: 100\r\n\r\nabc");
                    stream.Write(head, 0, head.Length);
                    stream.Flush();
                    Thread.Sleep(8000);
                }
            }) { IsBackground = true };
            serving.Start();
            try
            {
                var param = new RequestParament("http://127.0.0.1:" + port + "/", RequestMethod.GET) { TimeOut = 20000, ReadWriteTimeout = 500 };
                var watch = Stopwatch.StartNew();
                var result = HttpRequestBase.HttpWebRequestHtml(param);

                Assert.NotEqual(EWebStatus.Success, result.State);
                Assert.True(watch.ElapsedMilliseconds < 5000, "took " + watch.ElapsedMilliseconds + " ms");
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
