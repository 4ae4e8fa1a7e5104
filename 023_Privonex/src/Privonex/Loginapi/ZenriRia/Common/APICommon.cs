/*
 * Turns a raw HTTP request result into an APIResult and hands results to subscribers on
 * thread-pool threads. GetResults reads the result-code, quota-cost and quota-remain response
 * headers and deserializes the body as APIFailures. It replaces the text of known error codes
 * through APIErrorManager and sets Status from the header code. APICallback queues APIResultFun,
 * which raises the static APIResultEvent, and APIGetInfoCallback similarly queues a call to the
 * static AccountGetInfoCallback. Subscribers therefore run on a pool thread, not on the caller's
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Pro.Common;
using Pro.Custom.HttpRequest;
using System.Threading;
using Privonex.Loginapi.LoginQH360.ZenriRia.Model;

namespace Privonex.Loginapi.ZenriRia.Common
{
    /// <summary>
    /// All members are static, so the event and the callback field are global to the process, and
    /// every subscriber to APIResultEvent receives every result.
    /// </summary>
    [Serializable]
    internal class APICommon
    {
        /// <summary>
        /// API接口返回委托
        /// </summary>
        /// <param name="aResult"></param>
        internal delegate void APIResultHandler(APIResult aResult);
        /// <summary>
        /// 供上层调用的API结果事件
        /// </summary>
        internal static event APIResultHandler APIResultEvent;
        /// <summary>
        /// get-get_info 回调
        /// </summary>
        internal static Action<Model.AccountResponse.GetInfoType> AccountGetInfoCallback;

        /// <summary>
        /// 获取返回结果
        /// </summary>
        /// <param name="reqresu">请求返回结果</param>
        /// <param name="auth">授权值对象</param>
        /// <returns></returns>
        internal static APIResult GetResults(RequestResult reqresu,APIAuthHeader auth)
        {
            // Status starts as UnKnow and Auth is attached before any parsing. If an exception is
            // thrown part-way, the result still returns with whatever fields had been filled by
            // then.
            APIResult result = new APIResult();
            result.Status = ResultStatus.UnKnow;
            result.Auth = auth;
            try
            {
                // Only a non-null request in the Success state is parsed. Anything else falls to
                // the else branch, which sets Fail with ResultCode 1.
                if (reqresu != null && reqresu.State == EWebStatus.Success)
                {
                    WebHeaderCollection wc = reqresu.HeaderCollection;
                    if (wc != null)
                    {
                        int resultCode = 0;
                        int quotaCost = 0;
                        int quotaRemain = 0;
                        // Header names are compared after ToLower, so "Result-Code" matches. A
                        // missing or non-numeric header leaves its value at 0, because TryParse
                        // outputs 0 when it fails.
                        foreach (var key in wc.AllKeys)
                        {
                            if (key.ToLower().Equals("result-code")) int.TryParse(wc[key], out resultCode);
                            if (key.ToLower().Equals("quota-cost")) int.TryParse(wc[key], out quotaCost);
                            if (key.ToLower().Equals("quota-remain")) int.TryParse(wc[key], out quotaRemain);
                        }
                        result.ResultCode = resultCode;
                        result.QuotaCost = quotaCost;
                        result.QuotaRemain = quotaRemain;
                    }
                    result.Data = reqresu.Html;
                    APIFailures apiReason = null;
                    // An empty body or "[]" returns DataEmpty with code 2 before any
                    // deserialization, overriding the header code, so even a 10000 header yields
                    // DataEmpty here.
                    if (String.IsNullOrEmpty(reqresu.Html)|| reqresu.Html == "[]")
                    {
                        result.Status = ResultStatus.DataEmpty;
                        result.ResultCode = 2;
                        result.Failures = new List<FailureItem>()
                    {
                        new FailureItem(){
                            code=2,
                            desc=ErrorConfig.NetError,
                            message="没有返回数据!"
                        }
                    };
                        return result;
                    }
                    // Every body is parsed as APIFailures whatever the endpoint, and only its
                    // failures list is used here; the raw text stays in result.Data.
                    apiReason = MyJson.Deserialize<APIFailures>(reqresu.Html);
                    if (apiReason != null && apiReason.failures != null && apiReason.failures.Count > 0)
                    {
                        // Known codes get their message from APIErrorManager and an empty desc,
                        // while unknown codes keep the server's text. The items are changed in
                        // place, and they are the same objects later placed in result.Failures.
                        foreach (FailureItem item in apiReason.failures)
                        {
                            if (APIErrorManager.ExistErrorCode(item.code))
                            {
                                item.desc = "";
                                item.message = APIErrorManager.GetErrorMessage(item.code);
                            }
                        }
                    }
                    // Only header code 10000 can yield Success, and only when the body carries no
                    // failures. For example, 10000 with one failure item gives Fail with that item
                    // attached. The 10001, 10002 and other-code branches behave alike: Fail, with
                    // any server failures attached.
                    if (result.ResultCode == 10000)
                    {
                        result.Status = ResultStatus.Success;
                        if (apiReason != null && apiReason.failures != null && apiReason.failures.Count > 0)
                        {
                            result.Failures = apiReason.failures;
                            result.Status = ResultStatus.Fail;
                        }
                    }
                    else if (result.ResultCode == 10001)
                    {
                        result.Status = ResultStatus.Fail;
                        if (apiReason != null && apiReason.failures != null && apiReason.failures.Count > 0)
                        {
                            result.Failures = apiReason.failures;
                        }
                    }
                    else if (result.ResultCode == 10002)
                    {
                        result.Status = ResultStatus.Fail;
                        if (apiReason != null && apiReason.failures != null && apiReason.failures.Count > 0)
                        {
                            result.Failures = apiReason.failures;
                        }
                    }
                    else
                    {
                        result.Status = ResultStatus.Fail;
                        if (apiReason != null && apiReason.failures != null && apiReason.failures.Count > 0)
                        {
                            result.Failures = apiReason.failures;
                        }
                    }
                }
                else
                {
                    result.Status = ResultStatus.Fail;
                    result.ResultCode = 1;
                    result.Failures = new List<FailureItem>()
                    {
                        new FailureItem(){
                            code=1,
                            desc=ErrorConfig.NetError,
                            message="网络请求失败!"
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the partially filled result is still
                // returned.
                App.Logging.Logger.Log.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// API结果回调
        /// </summary>
        /// <param name="resu"></param>
        internal static void APICallback(APIResult resu)
        {
            try
            {
                // A result with a null Auth is dropped without raising the event. Queueing returns
                // at once, so handlers may run in a different order than the calls.
                if (resu.Auth != null)
                {
                    ThreadPool.QueueUserWorkItem(APIResultFun, resu);
                }
            }
            catch (Exception ex)
            {
                App.Logging.Logger.Log.Error(ex);
            }
        }
        /// <summary>
        /// API结果回调方法
        /// </summary>
        /// <param name="state"></param>
        internal static void APIResultFun(object state)
        {
            try
            {
                // Handler exceptions are caught and logged here, so they never escape the pool
                // thread. A state value that is not an APIResult reaches handlers as null.
                if (APIResultEvent != null)
                {
                    APIResult res = state as APIResult;
                    APIResultEvent(res);
                }
            }
            catch (Exception ex)
            {
                App.Logging.Logger.Log.Error(ex);
            }
        }
        /// <summary>
        /// 提升账户余额的回调
        /// </summary>
        /// <param name="aData"></param>
        internal static void APIGetInfoCallback(Privonex.Loginapi.ZenriRia.Model.AccountResponse.GetInfoType aData)
        {
            try
            {
                if (AccountGetInfoCallback != null)
                {
                    // Exceptions thrown by the callback are caught inside the work item and logged
                    // with their own message; the outer catch covers only the queueing step.
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        try
                        {
                            AccountGetInfoCallback(aData);
                        }
                        catch (Exception ex)
                        {
                            App.Logging.Logger.Log.Error("返回账户余额",ex);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                App.Logging.Logger.Log.Error(ex);
            }
        }
    }
}
