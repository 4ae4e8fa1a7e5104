using System;
using System.Text;
using App.Requests;
using Privonex.Ads;
using SharedTokens;
using Xunit;

namespace Privonex.Tests.SmallLibs
{
    public class AdsApiClientTests
    {
        private static global::App.Requests.RequestContext Context(long timestamp)
        {
            var context = new global::App.Requests.RequestContext();
            context.SetAppKey("app-1");
            context.SetAppToken("token-1");
            context.SetTimestamp(timestamp);
            return context;
        }

        [Fact]
        public void PostObjectSendsTheSignedEncryptedBodyAndDecryptsTheReply()
        {
            const long sentAt = 1700000000500L, repliedAt = 1700000000900L;
            string bodyPrefix = g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(2038);
            string received = null;
            using (var server = new LocalHttpServer(body =>
            {
                received = TokenCodecAccess.Instance.Decrypt(body.Substring(bodyPrefix.Length), sentAt);
                string reply = "{\"Header\":{\"Status\":0,\"Timestamp\":" + repliedAt + "},\"Body\":\""
                    + TokenCodecAccess.Instance.Encrypt("[{\"id\":3}]", repliedAt) + "\"}";
                return Tuple.Create(200, reply);
            }))
            {
                var result = new App.Http.ApiClient().PostObject(server.Url, Context(sentAt), new { slot = 5 }, 5000, Encoding.UTF8, null);

                Assert.StartsWith(bodyPrefix, server.Body);
                Assert.Equal("{\"slot\":5}", received);
                Assert.Equal("app-1", server.Headers[g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1976)]);
                Assert.Equal("token-1", server.Headers[g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(1990)]);
                Assert.Equal(sentAt.ToString(), server.Headers[g2GhOuN60Trd4Cnl43.ResourceStrings.B9SxgYkPO7(2016)]);
                Assert.Equal(ResutHeader.ResutStatus.Success, result.Header.Status);
                Assert.Equal("[{\"id\":3}]", result.Body);
            }
        }

        [Fact]
        public void AnHttpErrorBecomesASoftFailureWithoutBody()
        {
            using (var server = new LocalHttpServer(body => Tuple.Create(500, "")))
            {
                var result = new App.Http.ApiClient().PostObject(server.Url, Context(1L), new { slot = 5 }, 5000, Encoding.UTF8, null);

                Assert.Equal(ResutHeader.ResutStatus.SoftFailure, result.Header.Status);
                Assert.Null(result.Body);
            }
        }
    }
}
