namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// 系统窗口日志用的文字；原文未知，各项取其名。
    /// </summary>
    internal static class Lang
    {
        internal const string App_WideOperationFailed = "App_WideOperationFailed";
        internal const string Err_BatchModifiedFailed = "Err_BatchModifiedFailed";
        internal const string Err_QuerySelectedFailed = "Err_QuerySelectedFailed";
    }
}
