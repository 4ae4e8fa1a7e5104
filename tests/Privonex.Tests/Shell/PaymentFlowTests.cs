using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.AdSDK.Controls.ActionControls.Payment;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyModels.Goods;
using Xunit;

namespace Privonex.Tests.Shell
{
    /// <summary>
    /// Tests that point the MainSDK's process-wide host setting at their own listener run alone.
    /// </summary>
    [CollectionDefinition("MainSdkHost", DisableParallelization = true)]
    public class MainSdkHostCollection
    {
    }

    /// <summary>
    /// 002's payment flow (behind PaymenWindow): the order for the chosen goods is placed through
    /// the MainSDK goods service (a local listener speaking its protocol) and gives a pay link; the
    /// payment service's stand-in answers unpaid, so the purchase ends unpaid and the caller's
    /// PaymentSucceed never runs.
    /// </summary>
    [Collection("MainSdkHost")]
    public class PaymentFlowTests
    {
        // The MainSDK token cipher's keys as the SDK ships them.
        const string SecurityToken = "YOUR_SECURITY_TOKEN";
        const string Key = "YOUR_KEY";

        static string Encrypt(string plain, long ts)
        {
            var des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes(Key), IV = Encoding.ASCII.GetBytes(Key) };
            byte[] c = des.CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes(plain), 0, Encoding.UTF8.GetByteCount(plain));
            string md5;
            using (var m = MD5.Create())
                md5 = BitConverter.ToString(m.ComputeHash(Encoding.Default.GetBytes(SecurityToken + ts))).Replace("-", "").ToLower();
            return "abcdef" + md5 + BitConverter.ToString(c).Replace("-", "");
        }

        [Fact]
        public void OrderPlaced_PaymentServiceAnswersUnpaid_PurchaseEndsUnpaid()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port;
            var paths = new List<string>();
            var listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    lock (paths) paths.Add(ctx.Request.Url.AbsolutePath);
                    const long ts = 1700000001000;
                    string body = Encrypt("{\"code_url\":\"weixin://pay/1\",\"uniqueid\":\"ORDER-1\"}", ts);
                    byte[] b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { head = new { ts = ts, s = 0 }, body = body }));
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();

            try
            {
                ApiConfigSet.SetHostUrl(url);
                ApiConfigSet.SetSessionId("S-PAY", "TOKEN-PAY");
                bool succeeded = false;
                var goods = new GoodsItem { Objid = 104, GoodsName = "VIP" };
                var flow = new PaymentFlow(new MPaymentData
                {
                    GoodsTags = new List<string> { "104" },
                    GoodsItems = new List<GoodsItem> { goods },
                    PaymentSucceed = o => succeeded = true,
                    Param = "row"
                });

                Assert.Same(goods, flow.LoadGoods()[0]);
                Assert.True(flow.PlaceOrder(goods, 0, 0));
                Assert.Equal("weixin://pay/1", flow.CodeUrl);
                Assert.Contains("/Goods/GoodsPayment", paths);

                Assert.False(flow.CheckPaid());
                Assert.False(flow.ReturnResult);
                Assert.False(succeeded);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
