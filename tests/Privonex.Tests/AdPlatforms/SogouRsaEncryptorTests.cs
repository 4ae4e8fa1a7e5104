using Pro.Custom.Encryptor;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    public class SogouRsaEncryptorTests
    {
        [Fact]
        public void EncryptGivesLowercaseHexThatParsesBackToTheCipherBytes()
        {
            var cipher = RSAEncryptor.Encrypt("account-1001");

            Assert.Equal(512, cipher.Length);
            Assert.Equal(cipher.ToLowerInvariant(), cipher);
            var bytes = RSAEncryptor.HexStringToByteArray(cipher.Substring(0, 4) + " " + cipher.Substring(4));
            Assert.Equal(256, bytes.Length);
            Assert.Equal(System.Convert.ToByte(cipher.Substring(0, 2), 16), bytes[0]);
        }
    }
}
