/*
 * Handles two payment-session IPC requests: a payment-complete notice, which only triggers
 * SessionState.GetProduct(), and a session update, which parses a JSON session and passes its
 * session ID and access token to ApiConfigSet.SetSessionId. Both return early on null input and
 * log exceptions under their own method name.
 */
using ClientSession;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.IPC.Core.Enums;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Pro.Common;
using System;

namespace PaymentSessionIpc
{
    internal class PaymentSessionHandler
    {
        /// <summary>
        /// 处理支付完成(内部已做检查)
        /// </summary>
        /// <param name="header">IPC请求头</param>
        /// <param name="requestData">请求数据</param>
        internal static void HandlePayComplete(IpcReqHead header, ReqPayComplete requestData)
        {
            try
            {
                if (header == null || requestData == null)
                    return;

                //继续请求支付状态调用转化
                SessionState.GetProduct();

            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(nameof(HandlePayComplete), ex);
            }
        }

        /// <summary>
        /// 更新session
        /// </summary>
        /// <param name="header">IPC请求头</param>
        /// <param name="requestData">请求数据</param>
        internal static void HandleUpdateSession(IpcReqHead header, ReqUpdateSession requestData)
        {
            try
            {
                // An empty Session string is skipped just like a null request.
                if (header == null || requestData == null || string.IsNullOrEmpty(requestData.Session))
                    return;


                // A null deserialisation result leaves the stored session ID and token unchanged.
                var result = Pro.Common.MyJson.Deserialize<ResSession>(requestData.Session);
                if (result != null)
                    ApiConfigSet.SetSessionId(result.SessionID, result.Accesstoken);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error(nameof(HandleUpdateSession), ex);
            }
        }
    }
}
