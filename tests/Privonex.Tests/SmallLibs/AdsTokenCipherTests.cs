using SharedTokens;
using Xunit;

namespace Privonex.Tests.SmallLibs
{
    public class AdsTokenCipherTests
    {
        [Fact]
        public void EncryptedTextDecryptsWithTheSameTimestamp()
        {
            var cipher = TokenCodecAccess.Instance;

            var sealedText = cipher.Encrypt("{\"ad\":\"banner-7\"}", 1700000000123L);

            Assert.NotEqual("{\"ad\":\"banner-7\"}", sealedText);
            Assert.Equal("{\"ad\":\"banner-7\"}", cipher.Decrypt(sealedText, 1700000000123L));
        }

        [Fact]
        public void AnotherTimestampFailsTheSignatureCheck()
        {
            var cipher = TokenCodecAccess.Instance;

            var sealedText = cipher.Encrypt("payload", 1700000000123L);

            Assert.Equal(string.Empty, cipher.Decrypt(sealedText, 1700000000124L));
        }
    }
}
