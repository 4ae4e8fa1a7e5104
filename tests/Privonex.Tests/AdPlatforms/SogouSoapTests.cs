using Privonex.sogouapi.Common;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Properties;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    [Collection("SogouSettings")]
    public class SogouSoapTests
    {
        private const string Envelope =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
            "<soap:Header><ResHeader xmlns=\"http://api.sogou.com/sem/common/v1\">{0}</ResHeader></soap:Header>" +
            "<soap:Body><getUserColorTagInfoResponse xmlns=\"https://api.sogou.com/sem/sms/v1\">{1}</getUserColorTagInfoResponse></soap:Body>" +
            "</soap:Envelope>";

        private static LocalApiListener Serve(string header, string body)
        {
            var server = new LocalApiListener(
                path => path.StartsWith("/getkey") ? null : string.Format(Envelope, header, body),
                contentType: "text/xml; charset=utf-8");
            Settings.Default.PasswordKeyUrl = server.BaseUrl + "/getkey?username=";
            Settings.Default.SogouUserToken = "soap-token";
            Settings.Default.Privonex_sogouapi_Sogou_ColorTagService_ColorTagService = server.BaseUrl + "/ColorTagService";
            return server;
        }

        [Fact]
        public void ColorTagsSendTheAuthHeaderAndParseTheSoapReply()
        {
            using (var server = Serve(
                "<desc>success</desc><oprs>1</oprs><quota>2</quota><rquota>98</rquota><status>0</status>",
                "<colorTagType xmlns=\"\"><tagType>1</tagType><tagTypeDesc>color</tagTypeDesc><tagValue>3</tagValue><tagValueDesc>red</tagValueDesc></colorTagType>"))
            {
                var result = new ServiceColorTag(new SogouAuthHeader("sg-soap", "pw")).getUserColorTagInfo();

                Assert.Equal("/ColorTagService", server.Path);
                Assert.Equal("test", server.Headers["X-iCloud-Auth-UserInfo"]);
                Assert.Contains("<username>sg-soap</username>", server.Body);
                Assert.Contains("<token>soap-token</token>", server.Body);
                Assert.Contains("<password>" + ApiGetPassword.GetMd5(ApiGetPassword.GetMd5("pw") + "key") + "</password>", server.Body);
                Assert.Equal(ResultStatus.Success, result.status);
                Assert.Equal(98, result.header.rquota);
                Assert.Equal("red", result.body[0].tagValueDesc);
                Assert.Equal(3, result.body[0].tagValue);
            }
        }

        [Fact]
        public void SoapFailureHeaderReachesTheCaller()
        {
            using (Serve(
                "<desc>failure</desc><failures><code>6</code><message>bad password</message></failures><status>2</status>",
                ""))
            {
                var result = new ServiceColorTag(new SogouAuthHeader("sg-soap2", "pw")).getUserColorTagInfo();

                Assert.Equal(ResultStatus.Fail, result.status);
                Assert.True(result.header.IsFail);
                Assert.Equal(6, result.header.failures[0].code);
                Assert.Equal("bad password", result.header.failures[0].message);
            }
        }
    }
}
