namespace Privonex.Loginapi.LoginZhiHu.ZhiHuApi
{
    /// <summary>
    /// Header and query parameter names of the ZhiHu advertiser API requests.
    /// </summary>
    internal static class ConstDefine
    {
        internal const string XLANG = "X-Lang";
        internal const string AUTHORIZATION = "Authorization";
        internal const string ADVERTISERID = "advertiser_id";
        internal const string TS = "timestamp";
        internal const string SIGN = "sign";
    }
}
