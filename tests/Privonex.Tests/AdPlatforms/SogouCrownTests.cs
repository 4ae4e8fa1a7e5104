using System.Collections.Generic;
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Properties;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    [Collection("SogouSettings")]
    public class SogouCrownTests
    {
        private const string Envelope =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
            "<soap:Header><ResHeader xmlns=\"http://api.sogou.com/sem/common/v1\">{0}</ResHeader></soap:Header>" +
            "<soap:Body><getCrownListByIdResponse xmlns=\"https://api.sogou.com/sem/sms/v1\">{1}</getCrownListByIdResponse></soap:Body>" +
            "</soap:Envelope>";

        private static LocalApiListener Serve(string header, string body)
        {
            var server = new LocalApiListener(
                path => path.StartsWith("/getkey") ? null : string.Format(Envelope, header, body),
                contentType: "text/xml; charset=utf-8");
            Settings.Default.PasswordKeyUrl = server.BaseUrl + "/getkey?username=";
            Settings.Default.SogouUserToken = "crown-token";
            Settings.Default.Privonex_sogouapi_Sogou_CrownListClientService_CrownListService = server.BaseUrl + "/CrownListService";
            return server;
        }

        [Fact]
        public void CrownListByIdSendsTheIdsWithTheAuthHeaderAndParsesTheReply()
        {
            using (var server = Serve(
                "<desc>success</desc><oprs>1</oprs><quota>2</quota><rquota>97</rquota><status>0</status>",
                "<crownListList xmlns=\"\"><crownListId>42</crownListId></crownListList>"))
            {
                var result = new ServiceClientCrownList(new SogouAuthHeader("sg-crown", "pw")).getCrownListById(new List<long> { 42 }, 1);

                Assert.Equal("/CrownListService", server.Path);
                Assert.Contains(">42</crownListIds>", server.Body);
                Assert.Contains("<username>sg-crown</username>", server.Body);
                Assert.Contains("<token>crown-token</token>", server.Body);
                Assert.Equal(ResultStatus.Success, result.status);
                Assert.Equal(97, result.header.rquota);
                Assert.Equal(42, result.body[0].crownListId);
            }
        }

        [Fact]
        public void SuperCrownByIdSendsTheIdsAndParsesTheReply()
        {
            const string envelope =
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                "<soap:Header><ResHeader xmlns=\"http://api.sogou.com/sem/common/v1\"><desc>success</desc><status>0</status></ResHeader></soap:Header>" +
                "<soap:Body><getSuperCrownByScIdResponse xmlns=\"https://api.sogou.com/sem/sms/v1\"><cpcSuperCrownTypes xmlns=\"\"><scId>7</scId></cpcSuperCrownTypes></getSuperCrownByScIdResponse></soap:Body>" +
                "</soap:Envelope>";
            using (var server = new LocalApiListener(path => path.StartsWith("/getkey") ? null : envelope, contentType: "text/xml; charset=utf-8"))
            {
                Settings.Default.PasswordKeyUrl = server.BaseUrl + "/getkey?username=";
                Settings.Default.Privonex_sogouapi_Sogou_SuperCrownIdeaClientService_SuperCrownService = server.BaseUrl + "/SuperCrownService";

                var result = new ServiceSuperCrownIdea(new SogouAuthHeader("sg-super", "pw")).getSuperCrownByScId(new List<long> { 7 }, 1);

                Assert.Equal("/SuperCrownService", server.Path);
                Assert.Contains(">7</superCrownIds>", server.Body);
                Assert.Equal(ResultStatus.Success, result.status);
                Assert.Equal(7, result.body[0].scId);
            }
        }

        [Fact]
        public void CrownListServiceDownGivesWebException()
        {
            Settings.Default.PasswordKeyUrl = "http://127.0.0.1:1/getkey?username=";
            Settings.Default.Privonex_sogouapi_Sogou_CrownListClientService_CrownListService = "http://127.0.0.1:1/CrownListService";

            var result = new ServiceClientCrownList(new SogouAuthHeader("sg-crown2", "pw")).getCrownListById(new List<long> { 1 }, 1);

            Assert.Equal(ResultStatus.WebException, result.status);
        }
    }
}
