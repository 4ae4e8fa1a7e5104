namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 关闭主窗口时：最小化到托盘或直接退出
    /// </summary>
    public enum ESoftCloseMode
    {
        Minimize,
        DirectEixt
    }
}
