using Privonex.MainSDK;
using Privonex.MainSDK.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Xunit;
using V2 = Privonex.MainSDK.V2;

namespace Privonex.Tests.MainSdk
{
    public class ConvertResultTests
    {
        [Fact]
        public void V2Failure_BecomesAV1ResultWithOneFailureEntry_AndBack()
        {
            var v2 = new V2.Result<MUserCache> { status = ResutStatus.Failure, head = new V2.ResultHeader { s = 10005, des = "账户密码错误" } };

            Result<MUserCache> v1 = ConvertResult<MUserCache>.ConvertToV1(v2);

            Assert.Equal(EResutStatus.Failure, v1.Status);
            Assert.Equal(10005, v1.Header.Falures[0].Code);
            Assert.Equal("账户密码错误", v1.Header.Falures[0].Mess);
            V2.Result<MUserCache> back = ConvertResult<MUserCache>.ConvertToV2(v1);
            Assert.Equal(ResutStatus.Failure, back.status);
            Assert.Equal(10005, back.head.s);
        }
    }
}
