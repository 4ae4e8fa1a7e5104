/*
 * Two proxy modes. Default is 0, which is the value an unset field holds.
 */
namespace Privonex.MainSDK.V2.MyEnums
{
    /// <summary>
    /// 代理模式
    /// </summary>
    public enum ProxyMode
    {
        Default = 0,
        Custom = 1
    }
}
