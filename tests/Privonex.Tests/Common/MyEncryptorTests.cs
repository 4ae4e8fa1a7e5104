using Pro.Common;
using Xunit;

namespace Privonex.Tests.Common
{
    public class MyEncryptorTests
    {
        [Fact]
        public void LocalEncryptionDecryptsBackAndRandomPaddingDiffers()
        {
            string a = MyEncryptor.Local.MyEncryption("密码pass");
            string b = MyEncryptor.Local.MyEncryption("密码pass");

            Assert.NotEqual(a, b);
            Assert.Equal("密码pass", MyEncryptor.Local.MyDecryption(a));
            Assert.Equal("", MyEncryptor.Local.MyDecryption("short"));
        }

        [Fact]
        public void AdvKeyDecryptionRefusesAnotherTimestamp()
        {
            // Build a dynamic-key text the way the server does: token + MD5(security token + time) + DES text.
            string des = MyEncryptor.Deploy.MyEncryption("body").Substring(5);
            des = des.Substring(0, des.Length - 5);
            string text = "abcdef" + MyEncryptor.MD5Encrypt("YOUR_SECURITY_TOKEN" + 1700000000L) + des;

            Assert.Equal("body", MyEncryptor.Deploy.AdvKeyDecryption(text, 1700000000L));
            Assert.Equal("", MyEncryptor.Deploy.AdvKeyDecryption(text, 1700000001L));
            Assert.Equal(16, MyEncryptor.MD5Encrypt16("x").Length);
        }
    }
}
