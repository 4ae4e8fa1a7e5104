using SignatureHelpers;
using Xunit;

namespace Privonex.Tests.SmallLibs
{
    public class TrackingSignatureTests
    {
        [Fact]
        public void SignedContentUnsignsForTheSameUserOnly()
        {
            var signed = SignatureHelper.Sign("{\"event\":\"click\"}", 4242L);

            Assert.Equal("{\"event\":\"click\"}", SignatureHelper.Unsign(signed, 4242L));
            Assert.Equal(string.Empty, SignatureHelper.Unsign(signed, 4243L));
        }
    }
}
