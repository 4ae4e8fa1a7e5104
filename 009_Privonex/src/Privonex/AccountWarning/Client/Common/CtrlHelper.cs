namespace Privonex.AccountWarning.Client.Common
{
    /// <summary>
    /// 控件埋点标签
    /// </summary>
    internal static class CtrlHelper
    {
        public const string Officer_QQ = "意见反馈QQ|权限不足|权限不足";
    }
}
