namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 报告的设备类型（请求中按名称发送）
    /// </summary>
    public enum ReportDeviceType
    {
        all,
        computer,
        mobile
    }
}
