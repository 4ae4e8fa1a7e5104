/*
 * Runs one background consumer over a BlockingCollection of task messages. Enqueue adds tasks, and
 * the worker thread takes them one at a time. HandleTask turns each task into a status code, and
 * SendCallback reports the task id, type and status in an HTTP POST. StartWorker and StopWorker
 * toggle a shared flag, and StartWorker creates the thread only when none is alive.
 * SerializePendingTasks copies out the items not yet taken. Most methods log exceptions rather
 * than throw them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using AppLogging;

namespace TaskCallback
{
    internal class TaskCallbackQueue
    {
        /// <summary>
        /// Created in the constructor with no bound, so Add does not wait for space and Take blocks
        /// until an item arrives. The default backing store is a ConcurrentQueue, so tasks come out
        /// in arrival order.
        /// </summary>
        private BlockingCollection<Privonex.MQSDK.Model.Response.Res_Task_Info> _tasks;
        private Thread _workerThread;
        /// <summary>
        /// Written by caller threads and read by the worker with no lock. The loop checks it once
        /// per pass, before Take.
        /// </summary>
        private bool _stopRequested;
        /// <summary>
        /// A new worker thread is created only when none is running. Calling this while the loop
        /// is still running just clears the stop flag, which lets the existing loop keep running.
        /// </summary>
        internal void StartWorker()
        {
            try
            {
                SetStopRequested(false);
                if (GetWorkerThread() == null || !GetWorkerThread().IsAlive)
                {
                    SetWorkerThread(new Thread(ProcessTasks));
                    // Marked as a background thread, so it does not keep the process alive at
                    // exit.
                    GetWorkerThread().IsBackground = true;
                    GetWorkerThread().Start();
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringLookup.StringTable.bYwMcIsN1R(9338), ex);
            }
        }
        internal void StopWorker()
        {
            // Only sets the flag: a worker blocked in Take keeps waiting, then processes one more
            // task before it sees the flag and exits.
            SetStopRequested(true);
        }
        internal void Enqueue(Privonex.MQSDK.Model.Response.Res_Task_Info task)
        {
            try
            {
                // A null task is logged and dropped instead of being queued.
                if (task == null)
                {
                    AppLog.Log.Print.Error(StringLookup.StringTable.bYwMcIsN1R(9352));
                    return;
                }
                _tasks.Add(task);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringLookup.StringTable.bYwMcIsN1R(9374), ex);
            }
        }
        internal string SerializePendingTasks()
        {
            try
            {
                if (_tasks != null && _tasks.Count > 0)
                {
                    // ToArray takes a snapshot without removing anything, so the tasks stay queued
                    // for the worker. The method returns null when nothing is pending or on error.
                    List<Privonex.MQSDK.Model.Response.Res_Task_Info> pending = Enumerable.ToList(_tasks.ToArray());
                    if (pending != null && pending.Count > 0)
                    {
                        return Pro.Common.MyJson.SerializeObject(pending);
                    }
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringLookup.StringTable.bYwMcIsN1R(9386), ex);
                return null;
            }
        }
        public TaskCallbackQueue()
        {
            _tasks = new BlockingCollection<Privonex.MQSDK.Model.Response.Res_Task_Info>();
        }
        private Thread GetWorkerThread()
        {
            return _workerThread;
        }
        private void SetWorkerThread(Thread thread)
        {
            _workerThread = thread;
        }
        private bool IsStopRequested()
        {
            return _stopRequested;
        }
        private void SetStopRequested(bool value)
        {
            _stopRequested = value;
        }
        private void ProcessTasks()
        {
            while (!IsStopRequested())
            {
                try
                {
                    Privonex.MQSDK.Model.Response.Res_Task_Info task = _tasks.Take();
                    int status = HandleTask(task);
                    // The callback is sent for each task taken, including those HandleTask
                    // answered with 0. If this step throws, the exception is logged and the loop
                    // moves on, so that task is not taken again.
                    SendCallback(task.id, (int)task.type, status);
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error(StringLookup.StringTable.bYwMcIsN1R(9398), ex);
                }
            }
        }
        /// <summary>
        /// Returns the status sent in the callback. It is 0 when extension is null, when parsing
        /// yields null, or when an exception occurs. For Alert messages it is the result of
        /// AlertNotice, and for any other message type it is 1.
        /// </summary>
        internal int HandleTask(Privonex.MQSDK.Model.Response.Res_Task_Info task)
        {
            int result = 0;
            try
            {
                if (task.extension == null)
                {
                    return result;
                }
                Privonex.MQSDK.CustomMsg.Req_SendMsg message = Pro.Common.MyJson.Deserialize<Privonex.MQSDK.CustomMsg.Req_SendMsg>(task.extension.ToString());
                if (message == null)
                {
                    return result;
                }
                if (message.Type == Privonex.MQSDK.CustomMsg.ESendMsgType.Alert)
                {
                    return Privonex.AccountWarning.Client.Manager.AccWarnManager.AlertNotice(message);
                }
                return 1;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(StringLookup.StringTable.bYwMcIsN1R(9444), ex);
            }
            return result;
        }
        private static void SendCallback(string messageId, int type, int status)
        {
            try
            {
                Pro.Custom.HttpRequest.RequestParament request = new Pro.Custom.HttpRequest.RequestParament(StringLookup.StringTable.bYwMcIsN1R(9462), Pro.Custom.HttpRequest.Enum.RequestMethod.POST)
                {
                    KeepAlive = true,
                    HttpwebVersion = new Version(1, 0),
                    OpenSecurityProtocol = true,
                    SecurityProtocol = System.Net.SecurityProtocolType.SystemDefault,
                    ContentType = StringLookup.StringTable.bYwMcIsN1R(9538),
                };
                Privonex.MQSDK.Model.Response.MsgTopicCallbackReq callback = new Privonex.MQSDK.Model.Response.MsgTopicCallbackReq()
                {
                    messageid = messageId,
                    type = type,
                    status = status
                };
                // The callback object is serialized to JSON, passed through
                // MyTools.ToBase64String, and the resulting string is sent as UTF-8 bytes in the
                // POST body.
                string payload = Pro.Common.MyTools.ToBase64String(Pro.Common.MyJson.SerializeObject(callback));
                byte[] data = Encoding.UTF8.GetBytes(payload);
                request.Data = data;
                Pro.Custom.HttpRequest.HttpRequestBase.HttpWebRequestHtml(request);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a callback that does not reach the server is not
                // sent again.
                AppLog.Log.Print.Error(StringLookup.StringTable.bYwMcIsN1R(9608), ex);
            }
        }
    }
}
