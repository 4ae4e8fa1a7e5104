using Login.Clients;
using Throttling;
using Xunit;

namespace Privonex.Tests.Login
{
    public class ThrottleGateTests
    {
        [Fact]
        public void AtMostTheLimitPassesWithinASecondThenSlotsReturn()
        {
            for (int i = 0; i < LoginClientRegistry.RetryCount; i++)
                Assert.True(ThrottleGate.Acquire(50));
            // The next caller within the same second waits and times out.
            Assert.False(ThrottleGate.Acquire(50));
            // The refill loop gives the slots back once the second is over.
            Assert.True(ThrottleGate.Acquire(3000));
        }
    }
}
