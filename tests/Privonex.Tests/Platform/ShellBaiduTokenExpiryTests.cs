using Privonex.baiduapi;
using Privonex.Platform.Client.Manager.Baidu;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's Baidu app token when a Baidu API call reports it expired: the replacement is
    /// asked of a local listener standing in for the product server.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellBaiduTokenExpiryTests
    {
        [Fact]
        public void ExpiredAppToken_ItsKeyIsSentWithTheRequestForANewOne()
        {
            ProductServer.Serve("{\"K\":\"key-new\",\"T\":\"token-new\"}", "S-bdx", seen =>
            {
                TokenLibrary.BaiduTokenKey = "key-expired";
                TokenLibrary.BaiduToken = "token-expired";
                BaiudTokenManager.InitTokenListing();

                Assert.True(APICallBackEvent.FreshAccessToken("token expired", false));

                Assert.Contains("\"RuleOut\":\"key-expired\"", seen[1]);
                Assert.Equal("key-new", TokenLibrary.BaiduTokenKey);
                Assert.Equal("token-new", TokenLibrary.BaiduToken);
            });
        }
    }
}
