/*
 * Takes task results from any thread and reports them one at a time on a single background thread.
 * Enqueue adds items to a blocking FIFO collection. The worker loop takes each item,
 * ValidateExtension turns its extension into a status of 0 or 1, and RequestTrackingMsg posts id,
 * type and status to the callback endpoint. The collection exists from construction, so items
 * queued before Start wait for the worker. SerializePending snapshots what is still queued without
 * removing it.
 */
using Jw.Common;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Privonex.MQSDK.CustomMsg;
using Privonex.MQSDK.Model.Response;
using Privonex.Platform.Domain.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Callbacks
{
    internal class CallbackDispatcher
    {
        /// <summary>
        /// Unbounded, so Add never blocks the producer, while Take on the worker blocks when it is
        /// empty. The default backing store is a ConcurrentQueue, so reports go out in arrival
        /// order.
        /// </summary>
        private BlockingCollection<Res_Task_Info> _TaskInfoToReport;
        private Thread thread;
        /// <summary>
        /// Loop-exit flag: the worker keeps looping while it is false, and Stop sets it to true.
        /// </summary>
        private bool isRunning = false;
        internal void Start()
        {
            try
            {
                // The flag is cleared before the thread check so the loop can run, and the thread
                // is created only on the first call, so repeated Start calls never start a second
                // worker.
                isRunning = false;
                if (thread == null)
                {
                    thread = new Thread(new ThreadStart(ReportTaskMsg));
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("开始trackingmqtasksend失败", ex);
            }
        }

        internal void Stop()
        {
            // The worker checks the flag only between items, and Take blocks while the queue is
            // empty, so the loop ends after the next item is taken and reported, not at once.
            isRunning = true;
        }

        internal void Enqueue(Res_Task_Info res_Task_Info)
        {
            try
            {
                // A null item is logged and dropped rather than queued, because the worker reads
                // its id.
                if (res_Task_Info == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"stackingmqwritedataError");
                    return;
                }
                _TaskInfoToReport.Add(res_Task_Info);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"stackingmqwritedataError", ex);
            }
        }

        internal string SerializePending()
        {
            try
            {
                if (_TaskInfoToReport == null || _TaskInfoToReport.Count <= 0)
                {
                    return null;
                }
                // ToArray copies the current contents, so every item stays queued for the worker.
                // An empty queue gives null, not an empty JSON array.
                List<Res_Task_Info> datas = _TaskInfoToReport.ToArray().ToList();
                if (datas == null || datas.Count <= 0)
                {
                    return null;
                }
                return MyJson.SerializeObject(datas);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"stackingrealreportwxconvertionGetUnReportDataserror", ex);
                return null;
            }
        }

        private void ReportTaskMsg()
        {
            while (!isRunning)
            {
                try
                {
                    // Blocks until an item arrives. A taken item is gone from the queue, so if its
                    // post fails it is only logged and never retried.
                    Res_Task_Info res_Task_Info = _TaskInfoToReport.Take();
                    int status = ValidateExtension(res_Task_Info);
                    RequestTrackingMsg(res_Task_Info.id, (int)res_Task_Info.type, status);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("stackingmqclosetrackingmqtasksenddatastackingmqerror", ex);
                }
            }
        }

        internal int ValidateExtension(Res_Task_Info res_Task_Info)
        {
            // Status stays 0 when the extension is null, does not parse to a Req_SendMsg, or
            // throws while parsing. The switch has only a default branch, so any Req_SendMsg that
            // parses gives 1 whatever its Type.
            int status = 0;
            try
            {
                if (res_Task_Info.extension == null)
                {
                    return status;
                }
                Req_SendMsg req_SendMsg = (Req_SendMsg)MyJson.Deserialize<Req_SendMsg>(res_Task_Info.extension.ToString());
                if (req_SendMsg == null)
                {
                    return status;
                }
                else
                {
                    switch (req_SendMsg.Type)
                    {
                        default:
                            status = 1;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"stackingmqchecktrackingmqtaskstack", ex);
            }
            return status;
        }

        private static void RequestTrackingMsg(string messageId, int type, int status)
        {
            try
            {
                RequestParament requestParament = new RequestParament("http://mq.test.mivalix.net/v1.0.0/net/MsgTopicCallback", RequestMethod.POST)
                {
                    KeepAlive = true,
                    HttpwebVersion = new Version(1, 0),
                    OpenSecurityProtocol = true,
                    SecurityProtocol = SecurityProtocolType.Tls12,
                    ContentType = "application/x-www-form-urlencoded",
                };
                // The request object is serialized to JSON, passed through
                // TextHelper.ToBase64String, and that text becomes the UTF-8 body. The response is
                // not read, and exceptions are caught here so the worker loop keeps running.
                string json = TextHelper.ToBase64String(Jw.Common.MyJson.SerializeObject(new MsgTopicCallbackReq() { messageid = messageId, type = type, status = status }));
                byte[] postData = Encoding.UTF8.GetBytes(json);
                requestParament.Data = postData;
                HttpRequestBase.HttpWebRequestHtml(requestParament);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"brookzc2rj9wv5ztrackingmqrerror", ex);
            }
        }

        public CallbackDispatcher()
        {
            // Created here rather than in Start, so Enqueue and SerializePending work before the
            // worker starts.
            _TaskInfoToReport = new BlockingCollection<Res_Task_Info>();
        }
    }
}
