using Pro.Common;
using TencentLogin;
using TencentEnums;
using Xunit;

namespace Privonex.Tests.Login
{
    /// <summary>The Tencent sign-in: the relay's token reply and the advertiser paging, against a local listener.</summary>
    public class TencentApiClientTests
    {
        // The relay encrypts the body with the deploy key and the header timestamp (the keys as they ship).
        private static string RelayBody(string json, long time)
        {
            string des = MyEncryptor.Deploy.MyEncryption(json);
            return "abcdef" + MyEncryptor.MD5Encrypt("YOUR_SECURITY_TOKEN" + time) + des.Substring(5, des.Length - 10);
        }

        [Fact]
        public void AuthCodeIsExchangedForTokenThroughTheRelay()
        {
            const long time = 1700000000123;
            string reply = "{\"Header\":{\"Status\":0,\"Timestamp\":" + time + "},\"Body\":\"" +
                RelayBody("{\"access_token\":\"tx-at\",\"account_id\":808}", time) + "\"}";
            using (var server = new LoopbackServer((req, body) => req.QueryString["code"] == "c0de" ? reply : "{\"Header\":{\"Status\":2}}"))
            {
                TencentSettings.TencentApiConfig.OauthTokenUrl = server.Url + "token?code=";
                var token = TencentApiClient.GetOauthToken("c0de");
                Assert.Equal("tx-at", token.access_token);
                Assert.Equal(808, token.account_id);

                // A refused code comes back as a failed relay header: no token.
                Assert.Null(TencentApiClient.GetOauthToken("wrong"));
            }
        }

        [Fact]
        public void AdvertisersAreGatheredOverAllPages()
        {
            using (var server = new LoopbackServer((req, body) => req.QueryString["page"] == "1"
                ? "{\"code\":0,\"data\":{\"list\":[{\"account_id\":1},{\"account_id\":2}],\"page_info\":{\"page\":1,\"total_page\":2}}}"
                : "{\"code\":0,\"data\":{\"list\":[{\"account_id\":3}],\"page_info\":{\"page\":2,\"total_page\":2}}}"))
            {
                TencentSettings.TencentApiConfig.ApiUrl = server.Url;
                var result = TencentApiClient.GetAdvertisersByToken("tok");

                Assert.Equal(LoginTencentStatus.Sucessed, result.status);
                Assert.Equal(3, result.data.list.Count);
                Assert.Contains("access_token=tok", server.LastPath);
            }
        }

        [Fact]
        public void ExpiredTokenCodeBecomesTokenError()
        {
            using (var server = new LoopbackServer((req, body) => "{\"code\":31009,\"message\":\"expired\"}"))
            {
                TencentSettings.TencentApiConfig.ApiUrl = server.Url;
                var result = TencentApiClient.GetAdvertisersByToken("old");
                Assert.Equal(LoginTencentStatus.APITokenError, result.status);
            }
        }
    }
}
