using Pro.Common.Tools;
using Xunit;

namespace Privonex.Tests.Common
{
    public class VersionHelperTests
    {
        // The update check: a local version the same as or newer than the online one needs no update,
        // part by part (not as text), and a version that is not one counts as needing it.
        [Fact]
        public void CompareVersion_TrueWhenLocalIsNotOlder()
        {
            Assert.True(VersionHelper.CompareVersion("1.2.312.938", "1.2.312.938"));
            Assert.True(VersionHelper.CompareVersion("1.10.0", "1.9.9"));
            Assert.False(VersionHelper.CompareVersion("1.2.3", "1.2.10"));
            Assert.False(VersionHelper.CompareVersion("", "1.0.0"));
        }
    }
}
