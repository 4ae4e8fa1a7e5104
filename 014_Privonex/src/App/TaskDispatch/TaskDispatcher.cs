/*
 * Runs a single background consumer that takes queued task messages one at a time, handles each
 * and reports the outcome to a local HTTP callback endpoint. Producers call Enqueue from any
 * thread, and the worker started by Start blocks on the shared queue until a task arrives. Each
 * task's extension is parsed as a send-message request, and its type picks a branch: drop a record
 * entry or refresh user rights. The integer result is posted back with the task id and type.
 * SerializePendingTasks reads a snapshot of tasks not yet taken, without removing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Privonex.MQSDK.CustomMsg;
using Privonex.MQSDK.Model.Response;
using Pro.Common;
using System.Collections.Concurrent;
using System.Threading;
using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Pro.Custom.HttpRequest.Enum;
using Pro.Custom.HttpRequest;

namespace App.TaskDispatch
{
    /// <summary>
    /// The queue is created in the constructor, so Enqueue is usable before Start and queued tasks
    /// wait until the worker starts.
    /// </summary>
    class TaskDispatcher
    {
        /// <summary>
        /// Thread-safe FIFO shared by Enqueue on producer threads and Take on the worker thread.
        /// </summary>
        private BlockingCollection<Res_Task_Info> _tasks;
        private Thread _workerThread;
        /// <summary>
        /// Read only at the top of each loop pass, so after Stop the worker still finishes the Take
        /// it is blocked in, handles that task and sends its callback before exiting.
        /// </summary>
        private bool _stopped;
        internal void Start()
        {
            try
            {
                this._stopped = false;
                if(this._workerThread == null || !this._workerThread.IsAlive)
                {
                    // Calling Start again after Stop clears the flag; if the old thread is
                    // still blocked in Take it keeps serving, and no second thread is created.
                    this._workerThread = new Thread(ProcessLoop);
                    // A background thread does not keep the process alive at shutdown.
                    this._workerThread.IsBackground = true;
                    this._workerThread.Start();
                }
            }
            catch (Exception ex)
            {
                global::Logging.LogContext.GetDefaultParent().Print.Error("", ex);
            }
        }

        internal void Stop()
        {
            this._stopped = true;
        }

        internal void Enqueue(Res_Task_Info task)
        {
            try
            {
                // Null tasks are logged and dropped, which lets the worker read task fields
                // without a null check.
                if (task == null)
                {
                    global::Logging.LogContext.GetDefaultParent().Print.Error("Privonex.Compete.Client.Common.MsgTopicConsumer.AddMsgReceive task为空");
                    return;
                }
                this._tasks.Add(task);
            }
            catch (Exception ex)
            {
                global::Logging.LogContext.GetDefaultParent().Print.Error("Privonex.Compete.Client.Common.MsgTopicConsumer.AddMsgReceive ", ex);
            }
        }

        /// <summary>
        /// Returns a JSON array of the tasks still waiting, or null when the queue is empty or
        /// serialization fails; ToArray copies, so the queue is left unchanged.
        /// </summary>
        internal string SerializePendingTasks() // 获取所有的信息
        {
            try
            {
                if (this._tasks != null && this._tasks.Count > 0)
                {
                    List<Res_Task_Info> list = this._tasks.ToArray().ToList();
                    if (list != null && list.Count > 0)
                    {
                        return MyJson.SerializeObject(list);
                    }
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                global::Logging.LogContext.GetDefaultParent().Print.Error("", ex);
                return null;
            }
        }

        private void ProcessLoop()
        {
            while (!this._stopped)
            {
                try
                {
                    Res_Task_Info res_Task_Info = this._tasks.Take();
                    // Every taken task gets a callback, including failures reported as 0; the
                    // catch keeps one bad task from ending the loop.
                    int num = this.HandleTask(res_Task_Info);
                    SendCallback(res_Task_Info.id, (int)res_Task_Info.type, num);
                }
                catch (Exception ex)
                {
                    global::Logging.LogContext.GetDefaultParent().Print.Error("", ex);
                }
            }
        }

        /// <summary>
        /// Returns 0 when the extension or a parsed payload is null, when an exception is caught,
        /// or when the rights refresh returns false; every other path returns 1, including
        /// unrecognised message types.
        /// </summary>
        internal int HandleTask(Res_Task_Info task)
        {
            int result = 0;
            try
            {
                if(task.extension == null)
                {
                    return result;
                }
                // The extension object is turned back into text and parsed as JSON, so it must
                // hold a serialized send-message request.
                Req_SendMsg req_SendMsg = MyJson.Deserialize<Req_SendMsg>(task.extension.ToString());
                if(req_SendMsg == null)
                {
                    return result;
                }
                switch (req_SendMsg.Type)
                {
                    case ESendMsgType.CompeteNotice:
                        // While DataManager.Checking is set, notices are reported as handled (1)
                        // without being parsed or applied.
                        if(DataManager.Checking)
                        {
                            return 1;
                        }
                        CompeteGroupMsgNotice competeGroupMsgNotice = MyJson.Deserialize<CompeteGroupMsgNotice>(req_SendMsg.Data);
                        if(competeGroupMsgNotice == null)
                        {
                            return 0;
                        }
                        // The notice becomes a one-element list whose numeric status is cast
                        // straight to the enum, so its values must match the enum's members.
                        DataManager.RemoveRecordlogQueueAid(new List<MRecord>
                        {
                            new MRecord
                            {
                                GroupId = competeGroupMsgNotice.GroupId,
                                GroupAId = competeGroupMsgNotice.GroupAccountId,
                                Status = (ECompeteProcessStatus)competeGroupMsgNotice.status
                            }
                        });
                        return 1;
                    case ESendMsgType.UserUpdataRight:
                        // Only product id 159 or 0 triggers the refresh; any other product id
                        // returns 1 without calling it.
                        if(task.productid == 159 || task.productid == 0)
                        {
                            return (Privonex.Compete.Common.AppGlobal.UpdateUserRight()) ? 1 : 0;
                        }
                        return 1;
                }
                return 1;
            }
            catch (Exception ex)
            {
                global::Logging.LogContext.GetDefaultParent().Print.Error("", ex);
            }
            return result;
        }

        private static void SendCallback(string messageId, int type, int status)
        {
            try
            {
                RequestParament requestParament = new RequestParament("http://127.0.0.1:2500/api/MsgTopic/MsgTopicCallback", RequestMethod.POST)
                {
                    KeepAlive = true,
                    HttpwebVersion = new Version(1, 0),
                    OpenSecurityProtocol = true,
                    SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls,
                    ContentType = "application/json"
                };
                // The body is the Base64 text of the JSON, not raw JSON, so the receiver must
                // decode it first; for example id "a", type 2, status 1 is serialized,
                // Base64-encoded, then sent as UTF-8 bytes.
                string encodeValue = MyTools.ToBase64String(MyJson.SerializeObject(new MsgTopicCallbackReq
                {
                    messageid = messageId,
                    type = type,
                    status = status
                }));
                byte[] array = System.Text.Encoding.UTF8.GetBytes(encodeValue);
                requestParament.Data = array;
                // Failures of the request are only logged, and the task is not retried or queued
                // again.
                HttpRequestBase.HttpWebRequestHtml(requestParament);
            }
            catch (Exception ex)
            {
                global::Logging.LogContext.GetDefaultParent().Print.Error("Privonex.MinecraftSDK.MsgTopicConsumer.MsgTopicCallback", ex);
            }
        }

        public TaskDispatcher()
        {
            this._tasks = new BlockingCollection<Res_Task_Info>();
        }
    }
}
