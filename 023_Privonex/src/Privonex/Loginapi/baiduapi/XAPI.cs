namespace Privonex.Loginapi.baiduapi
{
    /// <summary>
    /// Request head values and messages of LoginApiRequest, the same ones ApiRequest sends.
    /// </summary>
    internal static class XAPI
    {
        internal const string ApiUserAgent = "User-Agent:Mozilla/4.0 Privonex";
        internal const string ApiAccept = "Accept:text/html, application/xhtml+xml, */*";
        internal const string ApiHeaderKey = "PASSPORT-APP";
        internal const string ApiHeaderValue = "YOUR_PASSPORT_APP";
        internal const string ApiTrackKey = "Pro-Smart-Request-ID";
        internal const string ApiContentType = "application/json;charset=utf-8";
        internal const string ApiUrlMissionLang = "请求url不能为空";
        internal const string ApiHeaderMissionLang = "请求头Header不能为空";
        internal const string ApiResultNullLang = "Api返回数据为空";
        internal const string ApiRequestParseFail = "Api返回数据不正确";
        internal const string ApiRequestExpLang = "API调用失败：";
    }
}
