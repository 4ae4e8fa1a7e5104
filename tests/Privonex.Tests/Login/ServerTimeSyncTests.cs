using Privonex.Loginapi.baiduapi;
using Xunit;

namespace Privonex.Tests.Login
{
    [Collection("Baidu server time")]
    public class ServerTimeSyncTests
    {
        [Fact]
        public void ServerTimeIsFetchedThenOffsetIsApplied()
        {
            // Other tests of the collection leave an offset cached for a minute: start unsynced.
            typeof(TimeSync.ServerTimeSync).GetField("_runTimesUnixDifferenceAppServerUnixTime",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0L);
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
