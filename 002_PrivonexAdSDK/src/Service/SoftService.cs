/*
 * Fetches configuration for a key with a synchronous GET, unwraps the JSON envelope and returns a
 * typed config result. A non-success transport result, an empty reply, a missing envelope or a
 * missing body each yields Failure with code 3, and so does any exception. Otherwise the body is
 * parsed into Res_Config and the status is copied from the envelope.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Privonex.AdSDK.Common.HttpRequest;
using Privonex.AdSDK.Common.HttpRequest.Enum;
using Privonex.AdSDK.Common;
using Privonex.AdSDK.Model.Request;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.Model;
using Privonex.MainSDK;
using Privonex.MainSDK.Common;
using Privonex.AdSDK.MyEnum;
using ApiRequests;
using HttpClients;

namespace Privonex.AdSDK.Service
{
    public class SoftService
    {
        /// <summary>
        /// 获取配置接口
        /// </summary>
        internal static MainSDKResult<Res_Config> GetConfig(string key)
        {
            // Defaults to Failure so that only an explicit Success status in the envelope changes
            // it.
            var result = new MainSDKResult<Res_Config>()
            {
                status = MainSDKEResultStatus.Failure
            };

            try
            {
                // The third base URL template is filled with the key as its first placeholder.
                string url = string.Format(CommonParam.param_apiBaseUrls[2], key);
                var headers = new Dictionary<string, string> {
                    { "Content-Type", "application/json;charset=utf-8" },
                    { "User-Agent", "Posthttp" },
                    { "Accept", "*/*" }
                };
                var requestHttp = new HttpApiRequest(url, RequestMethod.GET, headers);
                requestHttp.TYPE = "application/x-www-form-urlencoded";
                requestHttp.isAutoRedirect = true;
                requestHttp.httpVersion = HttpVersion.Version11;
                requestHttp.securityProtocolType = SecurityProtocolType.Tls12;
                requestHttp.HttpCloseConnection = true;
                var requestResult = SyncHttpSender.getRequest(requestHttp, 3);
                if (requestResult.ErrorCode == ERequestErrorCode.success)
                {
                    var response = requestResult.ResultBody;
                    if (string.IsNullOrEmpty(response))
                    {
                        CommonParam.log.Error("API请求结果为空");
                        result.SetErro(MainSDKEResultStatus.Failure, 3, "请求超时,请稍后再试");
                        return result;
                    }
                    // Parsed in two steps: first the envelope with an untyped body, then that body
                    // is turned back into text and parsed as Res_Config.
                    var baseData = response.ToObject<MainSDKResult<object>>();
                    if (baseData == null || baseData.body == null)
                    {
                        CommonParam.log.Error("返回结果Body为空");
                        result.SetErro(MainSDKEResultStatus.Failure, 3, "请求超时,请稍后再试");
                        return result;
                    }
                    var resData = baseData.body.ToString().ToObject<Res_Config>();
                    // The parsed body is kept even when the envelope reports failure, so callers
                    // may see config data alongside a Failure status.
                    result.body = resData;
                    if (baseData.status == MainSDKEResultStatus.Success)
                    {
                        result.status = MainSDKEResultStatus.Success;
                    }
                    else
                    {
                        result.status = MainSDKEResultStatus.Failure;
                    }
                }
                else
                {
                    // Transport errors share the timeout message and code used for an empty reply.
                    result.SetErro(MainSDKEResultStatus.Failure, 3, "请求超时,请稍后再试");
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any exception while building, sending or parsing gets a distinct request-failed
                // message but the same code 3.
                CommonParam.log.Error("API请求异常", ex);
                result.SetErro(MainSDKEResultStatus.Failure, 3, "请求失败,请稍后再试");
                return result;
            }
            return result;
        }
    }
}
