using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Privonex.Tests.AdPlatforms
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 and a free port that records one request and answers it
    /// with the given status and body.
    /// </summary>
    internal sealed class LocalApiListener : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        public string BaseUrl { get; }
        public string Method { get; private set; }
        public string Path { get; private set; }
        public string Body { get; private set; }
        public WebHeaderCollection Headers { get; private set; }
        public int Requests { get; private set; }

        public LocalApiListener(string reply, int status = 200, string contentType = "application/json")
            : this(path => reply, status, contentType)
        {
        }

        /// <summary>
        /// Answers each request with the reply chosen by its path. A null reply stands for a side
        /// request (e.g. a password-key lookup): it is answered with the text "key" and not recorded.
        /// </summary>
        public LocalApiListener(Func<string, string> replyFor, int status = 200, string contentType = "application/json")
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    string reply = replyFor(ctx.Request.Url.AbsolutePath);
                    if (reply == null)
                    {
                        reply = "key";
                    }
                    else
                    {
                        Method = ctx.Request.HttpMethod;
                        Path = ctx.Request.Url.AbsolutePath;
                        Headers = new WebHeaderCollection();
                        foreach (string key in ctx.Request.Headers.AllKeys)
                            Headers[key] = ctx.Request.Headers[key];
                        using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                            Body = reader.ReadToEnd();
                        Requests++;
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = contentType;
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (Exception) { }
        }
    }
}
