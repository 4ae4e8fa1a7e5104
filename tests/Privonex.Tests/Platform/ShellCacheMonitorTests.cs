using System;
using Privonex.Platform.Client.Manager;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The start registers the day caches (plans, account data) with CacheMonitor, which empties
    /// them once when the date changes.
    /// </summary>
    public class ShellCacheMonitorTests
    {
        [Fact]
        public void DateChange_ResetsRegisteredCachesOnce()
        {
            int resets = 0;
            CacheMonitor.RegisterReset(() => resets++);
            AccountDataCache.Register();
            AccountDataCache.Set(Jw.Common.EPlatform.Sogou, 5, "x");

            var day = DateTime.Today.AddDays(1 + new Random().Next(1000));
            Assert.True(CacheMonitor.Check(day));
            Assert.False(CacheMonitor.Check(day));

            Assert.Equal(1, resets);
            Assert.Null(AccountDataCache.Get(Jw.Common.EPlatform.Sogou, 5));
        }
    }
}
