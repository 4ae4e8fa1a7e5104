using System;
using SharedTokens;
using Xunit;

namespace Privonex.Tests.SmallLibs
{
    public class AdsClientTests
    {
        [Fact]
        public void RequestHeaderCarriesTheAccessKeySealedWithItsTimestamp()
        {
            var client = new AdsClient();
            long before = zPHoMJvU8LsAhyU9o0.CommonUtils.ToUnixMilliseconds(DateTime.Now);

            var header = client.CreateRequestHeader();

            Assert.Equal(client.AppName, header.GetAppKey());
            Assert.InRange(header.GetTimestamp(), before, before + 60000);
            Assert.Equal(client.AccessKey, TokenCodecAccess.Instance.Decrypt(header.GetAppToken(), header.GetTimestamp()));
        }
    }
}
