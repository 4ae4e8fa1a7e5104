using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Privonex.Tests.SmallLibs
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 (a free port) that answers every request through a handler and
    /// remembers the last request's method, headers and body.
    /// </summary>
    internal sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly Func<string, Tuple<int, string>> handler;

        internal string Url { get; private set; }
        internal string Method { get; private set; }
        internal WebHeaderCollection Headers { get; private set; }
        internal string Body { get; private set; }

        internal LocalHttpServer(Func<string, Tuple<int, string>> handler)
        {
            this.handler = handler;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch { return; }
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    Body = reader.ReadToEnd();
                Method = context.Request.HttpMethod;
                Headers = new WebHeaderCollection();
                Headers.Add(context.Request.Headers);
                var reply = handler(Body);
                var bytes = Encoding.UTF8.GetBytes(reply.Item2 ?? "");
                context.Response.StatusCode = reply.Item1;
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
