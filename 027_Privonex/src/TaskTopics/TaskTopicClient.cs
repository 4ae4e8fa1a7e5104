/*
 * Fetches the list of users that task details can be generated for, and reports a message's
 * processing status back to the message-notice endpoint. GetTaskUsers calls
 * SoftService.getMsgUserTopic and unwraps the reply through a status-bearing parent wrapper.
 * ReportMessageStatus posts an encoded callback over HTTP and ignores the response. Both methods
 * catch every exception and log it instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Runtime.CompilerServices;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Pro.Common;
using Privonex.MainSDK.V2.Api;
using Privonex.MQSDK.Model.Response;
using Privonex.MainSDK.V2;


namespace TaskTopics
{
    internal class TaskTopicClient
    {

        /// <summary>
        /// 获取可生成任务明细的用户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Result<List<Res_Task_User>> GetTaskUsers()
        {
            // The status stays at Result's default until a branch sets it, so a non-Success
            // service reply returns that default with no body.
            Result<List<Res_Task_User>> result = new Result<List<Res_Task_User>>();
            try
            {
                SoftService soft = new SoftService();
                Privonex.MainSDK.V2.MyModels.Soft.MsgTopicReq req = new Privonex.MainSDK.V2.MyModels.Soft.MsgTopicReq();
                MsgTopicUserReq userreq = new MsgTopicUserReq();
                // The payload is a serialized, freshly constructed MsgTopicUserReq with no fields
                // assigned here.
                req.data = MyJson.SerializeObject(userreq);

                Result<object> res = soft.getMsgUserTopic(req);
                if (res.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return result;
                }
                // Success is set before the body check, so a null body still returns Success with
                // a null body.
                result.status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Success;
                if (res.body != null)
                {
                    // The body goes through ToString and is deserialized into a wrapper whose
                    // status 0 marks a usable data list.
                    Res_Parent<List<Res_Task_User>> p = MyJson.Deserialize<Res_Parent<List<Res_Task_User>>>(res.body.ToString());
  
                    if (p != null)
                    {
                        if (p.status == 0)
                        {
                            result.body = p.data;
                            return result;
                        }
                    }
                    // A null wrapper or a non-zero wrapper status both land here: SystemFailure,
                    // header code 3, body cleared.
                    result.status = Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure;
                    result.head = new ResultHeader() { s = 3, des = "加密失败" };
                    result.body = null;
                    return result;

                }
                return result;
            }
            catch (Exception ex)
            {
                LogService.GetInstance().GetLogger().Error("获取可生成任务明细的用户异常", ex);
                // Callers must inspect status, since exceptions never propagate.
                result.status = Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure;
                return result;
            }
        }

        /// <summary>
        /// 消息requestId返回处理状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReportMessageStatus(string messageid, int type, int status)
        {
            Result<object> result = new Result<object>();
            try
            {
                // The connection is one-shot, with keep-alive off, HTTP 1.0 and an explicit
                // protocol set.
                RequestParament requestPara = new RequestParament(
      Privonex.MQSDK.MQService.MessageNoticeUrl, RequestMethod.POST)
                {
                    KeepAlive = false,
                    HttpwebVersion = new Version(1, 0),

                    OpenSecurityProtocol = true,
                    SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls,
                    ContentType = "application/json;charset=UTF-8;"
                };

                // The messageid, type and status are serialized to JSON and passed through
                // MyTools.ToBase64String, and that text becomes the UTF-8 request body.
                string reqjson = MyTools.ToBase64String(MyJson.SerializeObject(new MsgTopicCallbackReq() { messageid = messageid, type = type, status = status }));

                byte[] bits = System.Text.Encoding.UTF8.GetBytes(reqjson);
                requestPara.Data = bits;
                // The response is not read, so the caller gets no success signal, and failures
                // only reach the log.
                HttpRequestBase.HttpWebRequestHtml(requestPara);
            }
            catch (Exception ex)
            {
                LogService.GetInstance().GetLogger().Error("消息requestId返回处理状态异常", ex);
            }
        }

    }
}
