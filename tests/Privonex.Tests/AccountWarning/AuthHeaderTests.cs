using Privonex.AccountWarning.Client.Manager;
using Privonex.MainSDK.V2.MyModels.User;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's platform auth headers built from a stored account (AuthHeaderManager).
    /// </summary>
    public class AuthHeaderTests
    {
        [Fact]
        public void BaiduAgentAccountSignsInAsAgentTargetingTheAccount()
        {
            var acc = new ResAccList { Aid = 42, AName = "shop-a", LPwd = "pw", AToken = "tk", ParName = "agent-1" };

            var header = AuthHeaderManager.GetBaiduAuthHeader(acc);

            Assert.Equal("agent-1", header.UserName);
            Assert.Equal("shop-a", header.Target);
            Assert.Equal("pw", header.Password);
            Assert.Equal("tk", header.Token);
        }

        [Fact]
        public void BaiduOwnAccountSignsInUnderItsOwnName()
        {
            var acc = new ResAccList { Aid = 43, AName = "shop-b", LPwd = "pw2", AToken = "tk2" };

            var header = AuthHeaderManager.GetBaiduAuthHeader(acc);

            Assert.Equal("shop-b", header.UserName);
            Assert.Null(header.Target);
        }
    }
}
