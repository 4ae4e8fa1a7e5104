namespace Privonex.ClientShell.V2.Utility
{
    /// <summary>
    /// Log texts of the shell managers.
    /// </summary>
    internal class Define
    {
        internal const string PopupClose = "处理子窗口关闭事件异常";
        internal const string HideEvent = "处理失去激活事件异常";
        internal const string ShowEvent = "处理显示事件异常";
        internal const string Activated = "请求激活窗口失败";
        internal const string ExceptionExit = "Shell异常退出:";
        internal const string ExceptionExitFormat = "Shell异常退出:{0},{1}";
    }
}
