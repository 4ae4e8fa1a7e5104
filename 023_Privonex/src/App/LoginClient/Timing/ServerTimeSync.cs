/*
 * Supplies a Unix timestamp that follows a remote time service and falls back to local GMT+8 time.
 * FetchServerTime makes one GET and maps its outcome to a result status. GetSyncedUnixTime keeps a
 * static offset between server and local time, plus the moment it was measured. It reuses that
 * offset while it is fresh and calls FetchServerTime otherwise. The state is static, so all
 * callers share one offset.
 */
using App.Logging;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Privonex.Loginapi.baiduapi;
using Privonex.Loginapi.LoginBaidu.BaiduApi;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using System;

namespace App.LoginClient.Timing
{
    /// <summary>
    /// 登录接口请求，封装登录时间，如果请求失败回使用本地时间
    /// </summary>
    class ServerTimeSync
    {
        /// <summary>
        /// 上次接口获取时间
        /// </summary>
        private static DateTime _PreDataTime = DateTime.Now;
        /// <summary>
        /// Server time minus local time from the last successful fetch. Zero counts as not yet
        /// measured, so an offset of exactly zero forces a fetch on every call.
        /// </summary>
        private static long _Disio = 0;

        /// <summary>
        /// 请求接口时间
        /// </summary>
        /// <returns></returns>
        internal static LoginApiResult<object> FetchServerTime()
        {
            LoginApiResult<object> result = new LoginApiResult<object>();
            try
            {
                RequestHead head = new RequestHead() { UserAgent = "Apache-HttpClient/release (java 1.5)", Accept = "*/*" };
                RequestParament parameter = new RequestParament(LoginApiConfig.ApiServerTimeUrl, RequestMethod.GET, head)
                {
                    disContentType = true,
                    KeepAlive = false,
                    HttpwebVersion = System.Net.HttpVersion.Version11,
                    SecurityProtocol = System.Net.SecurityProtocolType.Tls12,
                    Expect100Continue = true,
                    OpenSecurityProtocol = true,
                    Headers =
                    {
                        { "openId", "DRAGONFLIGHT_AUTH" },
                        { "X-ClientTraceId", MyGuid.NewGuid() }
                    }
                };
                RequestResult res = HttpRequestBase.HttpWebRequestHtml(parameter);
                // Status mapping: an empty body gives DataIsEmpty, non-numeric text gives Fail, a
                // non-success web state gives WebException, and any exception gives LocalFail.
                if (res.State == EWebStatus.Success)
                {
                    string time = res.Html;
                    if (string.IsNullOrEmpty(time)) { Logger.Log.Error("接口返回null"); result.status = LoginApiResultStatus.DataIsEmpty; return result; }
                    long timestmap = 0;
                    // The body must be a bare integer; surrounding whitespace is trimmed before
                    // parsing.
                    if (long.TryParse(time.Trim(), out timestmap))
                    {
                        result.body = new ResultData<object>();
                        // The parsed value is stored as a boxed long, which the unboxing cast in
                        // GetSyncedUnixTime depends on.
                        result.body.data = new System.Collections.Generic.List<object>() { timestmap };
                        result.status = LoginApiResultStatus.Success;
                        result.header = new LoginApiResHeader() { status = 0 };
                        return result;
                    }
                    Logger.Log.Error("无效时间"+time);
                    result.status = LoginApiResultStatus.Fail;
                    return result;
                }
                else
                {
                    result.status = LoginApiResultStatus.WebException;
                    return result;
                }
            }
            catch (Exception e)
            {
                result.status = LoginApiResultStatus.LocalFail;
                Logger.Log.Error("请求接口时间失败," + LoginApiConfig.ApiServerTimeUrl, e);
                return result;
            }
        }

        /// <summary>
        /// 获取当前时间(优先通过云端服务器获取)
        /// </summary>
        /// <returns></returns>
        internal static long GetSyncedUnixTime()
        {
            try
            {
                //假设本地时间未调整
                long ts = DateTimeHelper.GetGTM8TimeUnix();
                //已有时间差时，超过60秒则需重新更新服务器时间
                if (_Disio != 0 && Math.Abs(DateTimeHelper.GetDateTimeTicks(_PreDataTime, DateTime.Now)) <= 60000)
                {
                    // Example: a fetch returned 1003 when local time was 1000, giving an offset of
                    // 3. A later call with local time 1010 returns 1013 without a request.
                    return ts + _Disio;
                }
                LoginApiResult<object> time = ServerTimeSync.FetchServerTime();
                if (time.status == LoginApiResultStatus.Success)
                {
                    long dt = (long)time.GetData();
                    // Re-measure the offset and restart the freshness window.
                    _Disio = dt - ts;
                    _PreDataTime = DateTime.Now;
                    return dt;
                }
                // On failure the offset and timestamp are left unchanged, so the next call tries
                // the server again.
                return DateTimeHelper.GetGTM8TimeUnix();
            }
            catch (Exception ie)
            {
                Logger.Log.Error("GetTimestamp-异常", ie);
                // A failed cast or helper exception also falls back to local time.
                return DateTimeHelper.GetGTM8TimeUnix();
            }
        }
    }
}
