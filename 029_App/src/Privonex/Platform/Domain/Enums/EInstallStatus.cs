namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 产品安装状态
    /// </summary>
    public enum EInstallStatus
    {
        NONE,
        Installed,
        Update,
        Error
    }
}
