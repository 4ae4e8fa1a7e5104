using System;
using System.Reflection;
using System.Text;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Crypto;
using Xunit;

namespace Privonex.Tests.Login
{
    public class TokenEncryptorTests
    {
        [Fact]
        public void SignedTokenDecryptsWithTheKeyPairsPrivateKey()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair pair = gen.GenerateKeyPair();
            string pub = Convert.ToBase64String(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(pair.Public).GetDerEncoded());

            // The public key itself is a hidden string in the product, so the RSA step is driven with a key of the test's own.
            Type t = typeof(Privonex.Loginapi.baiduapi.ApiConfig).Assembly.GetType("SecureTokens.TokenEncryptor");
            var rsa = t.GetMethod("GetRSA", BindingFlags.NonPublic | BindingFlags.Static);
            string cipher = (string)rsa.Invoke(null, new object[] { "user,key,1700000000000", pub });

            var engine = new Pkcs1Encoding(new RsaEngine());
            engine.Init(false, pair.Private);
            byte[] data = Convert.FromBase64String(cipher);
            Assert.Equal("user,key,1700000000000", Encoding.ASCII.GetString(engine.ProcessBlock(data, 0, data.Length)));
        }
    }
}
