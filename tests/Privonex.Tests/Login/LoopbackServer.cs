using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Privonex.Tests.Login
{
    /// <summary>An HttpListener on 127.0.0.1 (free port) answering each request through a handler.</summary>
    internal sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string, string> handler;

        internal string Url { get; private set; }
        internal string LastPath { get; private set; }
        internal string LastBody { get; private set; }
        internal string ContentType = "application/json";
        internal readonly WebHeaderCollection Headers = new WebHeaderCollection();

        internal LoopbackServer(Func<HttpListenerRequest, string, string> handler)
        {
            this.handler = handler;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    LastBody = reader.ReadToEnd();
                LastPath = context.Request.Url.PathAndQuery;
                var bytes = Encoding.UTF8.GetBytes(handler(context.Request, LastBody) ?? "");
                context.Response.ContentType = ContentType;
                foreach (string key in Headers.AllKeys) context.Response.AddHeader(key, Headers[key]);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }
    }
}
