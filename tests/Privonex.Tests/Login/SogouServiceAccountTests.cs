using Privonex.Loginapi.LoginSogou.SogouApi.Api;
using Privonex.Loginapi.LoginSogou.SogouApi.Common;
using Privonex.Loginapi.LoginSogou.SogouApi.Model;
using Xunit;
using SogouAuthHeader = Privonex.sogouapi.Common.SogouAuthHeader;

namespace Privonex.Tests.Login
{
    /// <summary>The Sogou account query behind the OAuth check: the SOAP reply turned into a LoginApiResult.</summary>
    public class SogouServiceAccountTests
    {
        private static string Reply(string failures, string body) =>
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
            "<soap:Header><ResHeader xmlns=\"https://api.sogou.com/sem/common/v1\"><desc>d</desc>" + failures +
            "<oprs>1</oprs><oprtime>0</oprtime><quota>2</quota><rquota>998</rquota><status>0</status></ResHeader></soap:Header>" +
            "<soap:Body><getAccountInfoResponse xmlns=\"https://api.sogou.com/sem/sms/v1\">" + body +
            "</getAccountInfoResponse></soap:Body></soap:Envelope>";

        private static ServiceAccount Service(LoopbackServer server)
        {
            Privonex.Loginapi.Properties.Settings.Default["Privonex_Loginapi_Sougou_AccountService_AccountService"] = server.Url + "sem/sms/v1/AccountService";
            return new ServiceAccount(new SogouAuthHeader("client-token", "client-secret"));
        }

        [Fact]
        public void AccountInfoIsReadWithTheTokenHeader()
        {
            string reply = Reply("", "<accountInfoType xmlns=\"\"><accountid>4242</accountid></accountInfoType>");
            using (var server = new LoopbackServer((req, body) => reply) { ContentType = "text/xml; charset=utf-8" })
            {
                var result = Service(server).getAccountInfo();

                Assert.Equal(LoginapiResultStatus.Success, result.status);
                Assert.Equal(4242, result.body.accountid);
                Assert.Contains("<username>client-token</username>", server.LastBody);
            }
        }

        [Fact]
        public void OauthCheckTellsRefusedAuthorisationFromOtherFailures()
        {
            string code = "2";
            using (var server = new LoopbackServer((req, body) => Reply("<failures><code>" + code + "</code><message>m</message></failures>", ""))
                { ContentType = "text/xml; charset=utf-8" })
            {
                Service(server);
                Assert.Equal(LoginapiSogouOauthStatus.OauthFaild, SogouLogin.SogouOauthChecker.CheckOauthStatus("client-token", "client-secret"));
                code = "9";
                Assert.Equal(LoginapiSogouOauthStatus.ApiFaild, SogouLogin.SogouOauthChecker.CheckOauthStatus("client-token", "client-secret"));
            }
        }
    }
}
