/*
 * Hosts a named IpcServer and lets callers exchange IpcSdkRequest objects with its clients instead
 * of raw strings. Incoming messages are parsed with the same rules as on the client side and are
 * passed, with the sender's IpcClientConnInfo, to ReceiveRequest. Client connects and disconnects
 * are relayed to ClientConnected and ClientDisconnected. Outgoing requests address one client
 * either by process id or by pipe guid. Each outgoing request first calls ToStart, so the server
 * starts on the first send if no one started it before. StartResult, guarded by mLock, makes
 * starting idempotent: after one success, later calls return at once.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Security.Principal;
using log4net;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Privonex.IPC.SDK.Models;
using Newtonsoft.Json;
using Privonex.IPC.Core.Extensions;
using Privonex.IPC.SDK.MyEnums;
using Serialization;

namespace Privonex.IPC.SDK
{
    public class IpcSdkServer
    {
        /// <summary>
        /// Serialises ToStart so that concurrent first sends cannot start the inner server twice.
        /// </summary>
        private object mLock;

        public string ServerName { get; set; }

        private IpcServer IpcSever { get; set; }

        /// <summary>
        /// 用于判定服务是否启动成功了
        /// </summary>
        public bool StartResult { get; set; }


        /// <summary>
        /// Receives the sending client's connection info together with the parsed request. Its
        /// return value is the reply to that client.
        /// </summary>
        public Func<IpcClientConnInfo,IpcSdkRequest, IpcResult> ReceiveRequest { get; set; }

        public Action<IpcClientConnInfo> ClientDisconnected { get; set; }

        public Action<IpcClientConnInfo> ClientConnected { get; set; }


        #region 构造


        /// <summary>
        /// Builds and wires the inner server but does not start it. Starting happens in ToStart,
        /// either called directly or from the first Request.
        /// </summary>
        public IpcSdkServer(string aName)
        {
            mLock = new object();

            ServerName = aName;

            IpcSever = new IpcServer(ServerName);

            IpcSever.ClientConnACKEvent += IpcSever_ClientConnACKEvent;
            IpcSever.ClientDisconnectedEvent += IpcSever_ClientDisconnectedEvent;

            IpcSever.ReceiveRequestCallback = IpcSever_ReceiveRequestCallback;
        }

        /// <summary>
        /// A null or empty message returns DataIsNull, JSON that deserialises to null returns
        /// DataIllegal, and a missing handler returns System.Error. Otherwise the handler's result
        /// is the reply. Exceptions are logged and mapped to System.Error.
        /// </summary>
        IpcResult IpcSever_ReceiveRequestCallback(IpcClientConnInfo o, string aMsg)
        {
            try
            {
                if (aMsg == null || string.IsNullOrEmpty(aMsg)) return IpcResultError.System.DataIsNull;

                IpcSdkRequest tIpcSdkRequest = JsonHelper.FromJson<IpcSdkRequest>(aMsg);

                if (tIpcSdkRequest == null) return IpcResultError.System.DataIllegal;

                if (ReceiveRequest != null)
                {
                    return ReceiveRequest(o, tIpcSdkRequest);
                }
                else
                {
                    return IpcResultError.System.Error;
                }
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// A disconnect is ignored when no ClientDisconnected handler is assigned.
        /// </summary>
        void IpcSever_ClientDisconnectedEvent(IpcClientConnInfo o)
        {
            if (ClientDisconnected != null)
            {
                ClientDisconnected(o);
            }
        }

        /// <summary>
        /// A connection acknowledgement is ignored when no ClientConnected handler is assigned.
        /// </summary>
        void IpcSever_ClientConnACKEvent(IpcClientConnInfo o)
        {
            if (ClientConnected != null)
            {
                ClientConnected(o);
            }
        }
        #endregion


        #region 主要接口函数




        /// <summary>
        /// Returns true at once after a start has succeeded, so the call made by every Request does
        /// not restart the server. A failed or throwing start leaves StartResult false, so the next
        /// call tries again.
        /// </summary>
        public bool ToStart()
        {
            try
            {
                lock (mLock)
                {
                    if (IpcSever == null) return false;

                    if (StartResult) return true;

                    // Only EIpcStatus.Success counts as started. Any other status is treated as
                    // failure.
                    if (IpcSever.Start().Status == EIpcStatus.Success)
                    {
                        StartResult = true;
                        return true;
                    }
                    else
                    {
                        StartResult = false;
                        return false;
                    }

                }
               
            }
            catch (Exception e)
            {
                StartResult = false;
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return false;
            }
        }



     

        #endregion

        #region Request

        /// <summary>
        /// Sends to the client whose process id is aTargetPid. If the server cannot be started,
        /// nothing is sent and Server.NotStart is returned. A null value gives empty Data, and the
        /// request's Pid holds this process's own id.
        /// </summary>
        public IpcResult Request(int aTargetPid, EIpcSdkAction aAction, object aValue, int aTimeout = 0, bool aWaitReturn = true)
        {
            try
            {
                if (!ToStart()) return IpcResultError.Server.NotStart;

                IpcSdkRequest tIpcSdkRequest = new IpcSdkRequest
                {
                    ActionName = aAction.ToString(),
                    Data = aValue != null ? JsonHelper.ToJson(aValue) : string.Empty,
                    Timestamp = DateTime.Now
                };
     

                return IpcSever.Request(aTargetPid, tIpcSdkRequest, aTimeout, aWaitReturn);
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return IpcResultError.System.Error; ;
            }
        }

        public IpcResult<T> Request<T>(int aTargetPid, EIpcSdkAction aAction, object aValue, int aTimeout = 0, bool aWaitReturn = true)
            where T : class, new()
        {
            try
            {

                // The inner Request already maps its own failures, so this catch covers only
                // building the IpcResult<T>.
                return new IpcResult<T>(Request(aTargetPid, aAction, aValue, aTimeout, aWaitReturn));
             
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return new IpcResult<T>(IpcResultError.System.Error);
            }
        }

        /// <summary>
        /// 无回执发送
        /// </summary>
        /// <param name="aAction"></param>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public IpcResult RequestNoWait(int aTargetPid, EIpcSdkAction aAction, object aValue)
        {
            // Uses a zero timeout and no wait, addressing the client by process id.
            return Request(aTargetPid, aAction, aValue,0,false);
        }

        /// <summary>
        /// Addresses the client by pipe guid instead of process id. Timestamp is not assigned here,
        /// so it stays at its default DateTime value. The start check and the Data rules match the
        /// process-id overload.
        /// </summary>
        public IpcResult Request(string aPipeGuid, EIpcSdkAction aAction, object aValue, int aTimeout = 0, bool aWaitReturn = true)
        {
            try
            {
                if (!ToStart()) return IpcResultError.Server.NotStart;

                IpcSdkRequest tIpcSdkRequest = new IpcSdkRequest
                {
                    ActionName = aAction.ToString(),
                    Data = aValue != null ? JsonHelper.ToJson(aValue) : string.Empty
                };


                return IpcSever.Request(aPipeGuid, tIpcSdkRequest, aTimeout, aWaitReturn);
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return IpcResultError.System.Error; ;
            }
        }
        /// <summary>
        /// 无回执发送
        /// </summary>
        /// <param name="aAction"></param>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public IpcResult RequestNoWait(string aPipeGuid, EIpcSdkAction aAction, object aValue)
        {
            // Uses a zero timeout and no wait, addressing the client by pipe guid.
            return Request(aPipeGuid, aAction, aValue, 0, false);
        }

        #endregion

    }


}
