using Privonex.Loginapi.baiduapi;
using Xunit;

namespace Privonex.Tests.Login
{
    public class ServerTimeSyncTests
    {
        [Fact]
        public void ServerTimeIsFetchedThenOffsetIsApplied()
        {
            long serverTime = DateTimeHelper.GetGTM8TimeUnix() + 3600000;
            using (var server = new LoopbackServer((req, body) => serverTime.ToString()))
            {
                ApiConfig.ApiServerTimeUrl = server.Url + "baidu/getbaidutime";
                Assert.Equal(serverTime, TimeSync.ServerTimeSync.GetServerTimeUnix());
                // The second call within a minute uses the cached offset: about an hour ahead of local time.
                long ahead = TimeSync.ServerTimeSync.GetServerTimeUnix() - DateTimeHelper.GetGTM8TimeUnix();
                Assert.InRange(ahead, 3590000, 3610000);
            }
        }
    }
}
