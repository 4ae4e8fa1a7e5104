namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 提示框图标
    /// </summary>
    public enum EMessageBoxImage
    {
        Information,
        Warning,
        Error,
        失败
    }
}
