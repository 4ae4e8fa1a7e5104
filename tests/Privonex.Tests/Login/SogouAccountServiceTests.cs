using Privonex.Loginapi.Sougou.AccountService;
using Xunit;

namespace Privonex.Tests.Login
{
    public class SogouAccountServiceTests
    {
        private const string Reply =
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
            "<soap:Header><ResHeader xmlns=\"https://api.sogou.com/sem/common/v1\"><desc>success</desc>" +
            "<oprs>1</oprs><oprtime>0</oprtime><quota>2</quota><rquota>998</rquota><status>0</status></ResHeader></soap:Header>" +
            "<soap:Body><getAccountInfoResponse xmlns=\"https://api.sogou.com/sem/sms/v1\">" +
            "<accountInfoType xmlns=\"\"><accountid>4242</accountid><balance>12.5</balance><domains>a.example</domains></accountInfoType>" +
            "</getAccountInfoResponse></soap:Body></soap:Envelope>";

        [Fact]
        public void GetAccountInfoSendsAuthHeaderAndReadsAccount()
        {
            using (var server = new LoopbackServer((req, body) => Reply) { ContentType = "text/xml; charset=utf-8" })
            {
                var service = new AccountService { Url = server.Url + "sem/sms/v1/AccountService" };
                service.AuthHeaderValue = new AuthHeader { username = "user1", password = "pw", token = "tk" };
                AccountInfoType info = service.getAccountInfo();

                Assert.Contains("<username>user1</username>", server.LastBody);
                Assert.Contains("getAccountInfoRequest", server.LastBody);
                Assert.Equal(4242, info.accountid);
                Assert.Equal(12.5, info.balance);
                Assert.Equal(998, service.ResHeaderValue.rquota);
            }
        }
    }
}
