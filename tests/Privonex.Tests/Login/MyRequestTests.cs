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
    }
}
