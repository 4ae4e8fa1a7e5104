using Pro.Common;

namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 报表条件中设备与日期范围的说明文字；DateRange 以起止日期格式化。
    /// </summary>
    public enum EReportDeviceDesc
    {
        [AttachBinderData("全部终端")]
        All,
        [AttachBinderData("电脑端")]
        PC,
        [AttachBinderData("手机端")]
        Mobile,
        [AttachBinderData("{0} 至 {1}")]
        DateRange
    }
}
