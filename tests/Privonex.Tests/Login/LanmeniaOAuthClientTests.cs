using Privonex.Loginapi.Lanmeniaapi;
using Privonex.Loginapi.Lanmeniaapi.Model;
using Xunit;

namespace Privonex.Tests.Login
{
    public class LanmeniaOAuthClientTests
    {
        [Fact]
        public void AuthorizationCodeIsExchangedForTokens()
        {
            using (var server = new LoopbackServer((req, body) => req.HttpMethod == "POST" && body.Contains("\"code\":\"c0de\"")
                ? "{\"access_token\":\"at1\",\"refresh_token\":\"rt1\",\"expires_in\":3600}" : "{}"))
            {
                LoginApiConfig.OAuth_GetTokenUrl = server.Url + "token";
                var result = OAuthApi.OAuthClient.RequestAccessToken(new AccessTokenRequest { code = "c0de", client_id = "id", client_secret = "s" });

                Assert.Equal(MLoginApiResultStatus.Success, result.status);
                Assert.Equal("at1", result.body.access_token);
                Assert.Equal("rt1", result.body.refresh_token);
            }
        }
    }
}
