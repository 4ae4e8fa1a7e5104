using Privonex.TencentAPI;
using Pro.Common;
using Xunit;

namespace Privonex.Tests.Common
{
    public class AttachBinderDataTests
    {
        [Fact]
        public void LabelOfAnEnumMemberIsReadBackAndAnUnlabelledMemberGivesItsName()
        {
            Assert.Equal("苹果应用", EPromotedObjectType.PROMOTED_OBJECT_TYPE_APP_IOS.GetAttachBinderData());
            Assert.Equal("REPORT_LEVEL_AD", EReportLevel.REPORT_LEVEL_AD.GetAttachBinderData());
        }
    }
}
