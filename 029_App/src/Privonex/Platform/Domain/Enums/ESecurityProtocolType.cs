namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 登录设置中可选的安全协议；值即设置中保存的 SecurityProtocolType
    /// </summary>
    public enum ESecurityProtocolType
    {
        SystemDefault = 0,
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 3,
    }
}
