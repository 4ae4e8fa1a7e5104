namespace Privonex.Loginapi.ZenriRia.Common
{
    /// <summary>
    /// Failure descriptions APICommon puts on results that carry no reply.
    /// </summary>
    internal class ErrorConfig
    {
        /// <summary>
        /// 网络异常
        /// </summary>
        internal static string NetError = "网络异常，请检查网络连接";
    }
}
