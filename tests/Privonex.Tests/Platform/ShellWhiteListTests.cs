using Jw.Common;
using Privonex.Platform.Client.Manager;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// 028's white list decides which platforms and products the shell serves, and which products
    /// count as edit or bid apps.
    /// </summary>
    public class ShellWhiteListTests
    {
        [Fact]
        public void WhiteList_GatesPlatformsAndProductKinds()
        {
            Assert.True(WhiteListManager.InWhiteList(EPlatform.Sogou));
            Assert.False(WhiteListManager.InWhiteList(EPlatform.Tencent));
            Assert.True(WhiteListManager.InEditProduct(EProduct.InBaidu));
            Assert.False(WhiteListManager.InBidProduct(EProduct.InBaidu));
            Assert.True(WhiteListManager.InBidProduct(EProduct.InBaiduSEM));
            Assert.False(WhiteListManager.InWhiteList(EProduct.InBaidu) && !WhiteListManager.InInnerProduct(EProduct.InBaidu));
        }
    }
}
