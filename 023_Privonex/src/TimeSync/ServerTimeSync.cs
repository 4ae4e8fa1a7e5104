/*
 * Estimates the server's Unix time by adding a stored offset to local time. FetchServerTime sends
 * a GET to ApiConfig.ApiServerTimeUrl and parses the plain-text reply as a long. GetServerTimeUnix
 * decides when to refetch, updates the shared static offset and last-check time, and falls back to
 * local time on failure.
 */
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Privonex.Loginapi.baiduapi;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Text;
using static Log;
namespace TimeSync
{
    internal class ServerTimeSync
    {
        /// <summary>
        /// An offset of 0 is read as not yet synced.
        /// </summary>
        static DateTime _lastCheckNetworkUnixTime = DateTime.Now;
        static long _runTimesUnixDifferenceAppServerUnixTime = 0;
        internal static LoginApiResult<object> FetchServerTime()
        {
            LoginApiResult<object> _result = new LoginApiResult<object>();
            try
            {
                RequestHead _reqHead = new RequestHead()
                {
                    UserAgent = "Mozilla",
                    Accept = "application/json"
                };
                // Each call sends a new REQUEST_ID and asks for gzip; the reply must be a bare
                // integer once whitespace is trimmed.
                var _req = new RequestParament(ApiConfig.ApiServerTimeUrl, RequestMethod.GET, _reqHead)
                {
                    disContentType = true,
                    KeepAlive = false,
                    Headers = { { "Accept-Encoding", "gzip" }, { "REQUEST_ID", MyGuid.NewGuid() } },
                    OpenSecurityProtocol = true,
                    HttpwebVersion = System.Net.HttpVersion.Version11,
                    SecurityProtocol = System.Net.SecurityProtocolType.Tls12,
                    Expect100Continue = true,
                };
                var _reqResult = HttpRequestBase.HttpWebRequestHtml(_req);
                // A non-success transport state becomes WebException without any log entry.
                if (_reqResult.State == EWebStatus.Success)
                {
                    string _reqHtml = _reqResult.Html;
                    if (string.IsNullOrEmpty(_reqHtml))
                    {
                        sUtilityLog.Error("GetNetworkUnixTime失败,返回数据为空");
                        _result.status = LoginApiResultStatus.DataIsEmpty;
                        return _result;
                    }
                    long _time = 0;
                    bool _isSuccess = long.TryParse(_reqHtml.Trim(), out _time);
                    if (_isSuccess)
                    {
                        // The parsed time is boxed into the first element of body.data, and the
                        // header is filled so the result looks like a successful API reply.
                        _result.body = new ResultData<object>();
                        _result.body.data = new List<object>();
                        _result.body.data.Add(_time);
                        _result.status = LoginApiResultStatus.Success;
                        _result.header = new LoginApiResHeader() { status = (int)LoginApiResultStatus.Success };
                        return _result;
                    }
                    else
                    {
                        sUtilityLog.Error("GetNetworkUnixTime失败,返回数据转换Long类型失败:" + _reqHtml);
                        _result.status = LoginApiResultStatus.Fail;
                        return _result;
                    }

                }
                else
                {
                    _result.status = LoginApiResultStatus.WebException;
                    return _result;
                }
            }
            catch (Exception _ex)
            {
                _result.status = LoginApiResultStatus.LocalFail;
                sUtilityLog.Error("GetNetworkUnixTime失败,Url:" + ApiConfig.ApiServerTimeUrl, _ex);
                return _result;
            }
        }
        internal static long GetServerTimeUnix()
        {
            try
            {
                long _runTimesUnixTime = DateTimeHelper.GetGTM8TimeUnix();
                // A refetch happens when no offset is stored yet, including a real offset of
                // exactly 0, or when GetDateTimeTicks reports more than 60000 between the last
                // successful sync and now. A failed fetch leaves the last-check time untouched, so
                // the next call tries again.
                if (_runTimesUnixDifferenceAppServerUnixTime == 0 || Math.Abs(DateTimeHelper.GetDateTimeTicks(_lastCheckNetworkUnixTime, DateTime.Now)) > 60000)
                {
                    var _result = FetchServerTime();
                    if (_result.status == LoginApiResultStatus.Success)
                    {
                        // The offset is server minus local: local 1000 and server 1500 give 500,
                        // so a later local reading of 2000 returns 2500 without a request. The
                        // unboxing cast expects GetData to yield the long stored by
                        // FetchServerTime.
                        long _netWorkUnixTime = (long)_result.GetData();
                        _runTimesUnixDifferenceAppServerUnixTime = _netWorkUnixTime - _runTimesUnixTime;
                        _lastCheckNetworkUnixTime = DateTime.Now;
                        return _netWorkUnixTime;
                    }
                    else
                    {
                        // On a failed fetch the stored offset is ignored and plain local time is
                        // returned.
                        return DateTimeHelper.GetGTM8TimeUnix();
                    }

                }
                else
                {
                   return _runTimesUnixTime + _runTimesUnixDifferenceAppServerUnixTime;
                }
            }
            catch (Exception _ex)
            {
                sUtilityLog.Error("GetServerTimeUnix走入异常", _ex);
                return DateTimeHelper.GetGTM8TimeUnix();
            }
        }


    }

}
