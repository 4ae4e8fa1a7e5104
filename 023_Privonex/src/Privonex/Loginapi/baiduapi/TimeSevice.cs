/*
 * Provides a timestamp adjusted to the server. It fetches the server's numeric time from
 * ApiConfig.ApiServerTimeUrl and keeps the difference from the local MyTools.TotalMilliseconds
 * value in static fields shared by every caller. That offset is reused within a window before the
 * server is asked again. LoginTest stands apart: it looks up account info with the given
 * credentials and returns the user id or -1.
 */
using LogUtil;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Privonex.Loginapi.baiduapi;
using Privonex.Loginapi.baiduapi.Model;
using Privonex.Loginapi.LoginBaidu;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using Privonex.Loginapi.LoginBaidu.Model;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;

namespace Privonex.Loginapi.baiduapi
{
    public class TimeSevice
    {
        private static DateTime _startTime = DateTime.Now;
        /// <summary>
        /// Offset equals the server value minus the local value at the last successful fetch. 0
        /// counts as no offset, so an exact zero difference also forces a fetch on every call.
        /// </summary>
        private static long _wave = 0;

        internal static ApiResult<object> GetBaiduTime()
        {
            var backResult = new ApiResult<object>();
            try
            {
                var head = new RequestHead()
                {
                    UserAgent = "User-Agent:Mozilla/4.0 Privonex",
                    Accept = "Accept:text/html, application/xhtml+xml, */*"
                };
                // Unlike ApiRequest, this request sends no body and no content type, pins TLS 1.2
                // and sets no TimeOut.
                var param = new RequestParament(ApiConfig.ApiServerTimeUrl, RequestMethod.GET, head)
                {
                    disContentType = true,
                    KeepAlive = false,
                    Headers = { { "PASSPORT-APP", "YOUR_PASSPORT_APP" }, { "Pro-Smart-Request-ID", MyTools.NewGuid() } },
                    OpenSecurityProtocol = true,
                    HttpwebVersion = HttpVersion.Version11,
                    SecurityProtocol = SecurityProtocolType.Tls12,
                    Expect100Continue = true
                };
                RequestResult ret = HttpRequestBase.HttpWebRequestHtml(param);
                if (ret.State == EWebStatus.Success)
                {
                    string html = ret.Html;
                    if (string.IsNullOrEmpty(html))
                    {
                        Logger.LogError("获取服务器时间返回数据为空");
                        backResult.status = ResultStatus.DataIsEmpty;
                        return backResult;
                    }

                    long serverTicks = 0;

                    // The reply must be plain integer text once trimmed, so "  12345\n" parses to
                    // 12345.
                    if (long.TryParse(html.Trim(), out serverTicks))
                    {
                        // Wraps the value in a one-element list and sets a Success header, so
                        // callers can read it back through GetData, as GetApiTime does.
                        backResult.body = new ResultData<object>();
                        backResult.body.data = new List<object>() { serverTicks };
                        backResult.status = ResultStatus.Success;
                        backResult.header = new ApiResHeader() { status = (int)ResultStatus.Success };
                        return backResult;
                    }

                    Logger.LogError("获取服务器时间格式不正确:" + html);
                    backResult.status = ResultStatus.Fail;
                    return backResult;
                }
                backResult.status = ResultStatus.WebException;
                return backResult;
            }
            catch (Exception ex)
            {
                backResult.status = ResultStatus.LocalFail;
                Logger.LogError("API调用失败：" + ApiConfig.ApiServerTimeUrl, ex);
                return backResult;
            }
        }

        internal static long GetApiTime()
        {
            try
            {
                long dwTimestamp = MyTools.TotalMilliseconds();
                //校正时间
                if (_wave != 0 && Math.Abs(MyTools.GetDateTimeTicks(_startTime, DateTime.Now)) <= 60000)
                {
                    return dwTimestamp + _wave;
                }

                var timeDataize = GetBaiduTime();
                if (timeDataize.status == ResultStatus.Success)
                {
                    var timeSep = (long)timeDataize.GetData();
                    // If the server returns 1000500 when the local value is 1000000, _wave becomes
                    // 500, and a later call at local 1000200 returns 1000700.
                    _wave = timeSep - dwTimestamp;
                    //记录服务器时间
                    _startTime = DateTime.Now;
                    return timeSep;
                }
                // On failure the local time is returned unadjusted and both static fields are left
                // unchanged, so once the window has passed each call tries the server again.
                return MyTools.TotalMilliseconds();
            }
            catch (Exception ex)
            {
                Logger.LogError("获取时间文件出错", ex);
                return MyTools.TotalMilliseconds();
            }
        }

        public static long LoginTest(MLoginBaiduAccountReq req)
        {
            // Builds the account control from the request's name, password and token, then asks
            // for account info with an empty field list.
            var ctrl = new SslUserAccountControl(req.AccountName, req.AccountPassword, req.Token);
            var rrr = ctrl.GetBaiduAccountInfo(new EAccountField[0]);

            if (rrr.status == ResultStatus.Success && rrr.GetData() != null)
            {
                return rrr.GetData().userId;
            }

            long errCOde = -1;
            // Only the first failure's code is checked against DicUserAccountError. errCOde stays
            // -1 for a code not in that list, and the method returns -1 in both branches; the
            // password appears only as ****** in the logs.
            if (ResHeaderError.DicUserAccountError.Contains(rrr.header.failures[0].code))
            {
                errCOde = rrr.header.failures[0].code;
                Logger.LogError($"{req.AccountName}--******--登录账户出错，用户密码出错，错误码：{errCOde}");
            }
            else
            {
                Logger.LogError($"{req.AccountName}--******--登录账户出错，用户密码出错，错误码：{errCOde} 不包含用户密码错误");
            }

            return -1;
        }
    }
}
