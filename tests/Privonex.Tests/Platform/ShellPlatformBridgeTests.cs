using Jw.Common;
using Privonex.MainSDK.V2.MyModels.User;
using PlatformSdkWrapper;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// PlatformBridge, through which the V1 Account.AddAccount handler hands a sub-app's token to
    /// the platform's token cache: a Baidu token lands in the Baidu cache (AccountLogin.AccountLoginCache)
    /// and the account then counts as logged in; an empty token marks it as cleared.
    /// </summary>
    public class ShellPlatformBridgeTests
    {
        [Fact]
        public void ForwardedBaiduToken_MakesTheAccountLoggedIn_AnEmptyOneClearsIt()
        {
            PlatformBridge.ForwardStringToPlatform(EPlatform.Baidu, 910001, "token-a");
            PlatformBridge.ForwardFlagToPlatform(EPlatform.Baidu, 910001, true);
            Assert.True(PlatformBridge.IsLoginSuccessful(new ResAccList { Aid = 910001, Plat = EPlatform.Baidu }));
            Assert.False(PlatformBridge.IsPlatformFlagCleared(EPlatform.Baidu, 910001));

            PlatformBridge.ForwardStringToPlatform(EPlatform.Baidu, 910002, string.Empty);
            Assert.True(PlatformBridge.IsPlatformFlagCleared(EPlatform.Baidu, 910002));
            Assert.False(PlatformBridge.IsPlatformFlagCleared(EPlatform.Baidu, 910003));
        }
    }
}
