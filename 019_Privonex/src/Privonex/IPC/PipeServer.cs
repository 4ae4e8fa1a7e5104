/*
 * Hosts a named-pipe IPC server that answers client requests and sends its own requests to
 * connected clients, optionally blocking for the reply. PipeServerCombo carries the traffic, and
 * its connect, disconnect and receive callbacks are routed into this class. A client becomes
 * addressable by pid or pipe name only after a handshake: the server sends an ACK_Request on
 * connect, and the client's ACK_Response is recorded in ClientRegistry. Outgoing requests get a
 * new Rid, and the caller then waits on ReplyRegistry until Handle_Response stores the reply under
 * the client's pid and that Rid.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Privonex.IPC.Enums;
using Privonex.IPC.Pipe.Interface;
using Privonex.IPC.Pipe.Server;
using System.Diagnostics;
using Privonex.IPC.Model;
using Clients;
using Privonex.IPC.TransmissionModel;
using Serialization;

namespace Privonex.IPC
{
    /// <summary>
    /// 设备服务端类
    /// </summary>
    public class PipeServer
    {
        /// <summary>
        /// Created once by Start and reused across later Start and Stop calls; null until the first
        /// successful Start.
        /// </summary>
        private IPipeServer _Server = null;
        /// <summary>
        /// Cached process id; 0 means it has not been read yet, and myPid fills it on first use.
        /// </summary>
        private int _Pid = 0;
        /// <summary>
        /// Shared request-id counter, advanced only through Interlocked.Increment, so concurrent
        /// senders get distinct ids; the first id issued is 1.
        /// </summary>
        private long _Rid = 0;

        /// <summary>
        /// 客户端管理
        /// </summary>
        private ClientRegistry _PipeClientMgr = new ClientRegistry();
        /// <summary>
        /// 响应数据管理
        /// </summary>
        private ReplyRegistry _PipeResponseMgr = new ReplyRegistry();
        /// <summary>
        /// 客户端连接成功回调
        /// </summary>
        public event Action<IpcClientInfo> ConnectedEvent;
        /// <summary>
        /// 客户端断开回调
        /// </summary>
        public event Action<IpcClientInfo> DisconnectedEvent;
        /// <summary>
        /// 数据接收回调
        /// </summary>
        public event Func<IpcClientInfo, IpcMsgPackage, IpcResponse> ReceiveMsgEvent;
        /// <summary>
        /// Empty by default; Start refuses to run while this is null or empty.
        /// </summary>
        private string _ServerPipeName = string.Empty;

        /// <summary>
        /// 进程id
        /// </summary>
        private int myPid { get { if (_Pid == 0) { _Pid = Process.GetCurrentProcess().Id; } return _Pid; } }

        /// <summary>
        /// Only stores the name; nothing is opened until Start is called.
        /// </summary>
        public PipeServer(string aServerPipeName)
        {
            _ServerPipeName = aServerPipeName;
        }
        /// <summary>
        /// 启动服务器（如果已经启动不会重新启动）
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            try
            {
                // A missing name is logged and reported as false rather than passed to
                // PipeServerCombo.
                if (string.IsNullOrEmpty(_ServerPipeName))
                {
                    Logging.LogHost.GetLogger().GetLog().Error("Start _ServerPipeName null");
                    return false;
                }
                // Handlers are attached only when the instance is first built, so repeated Start
                // calls do not subscribe them twice.
                if (_Server == null)
                {
                    _Server = new PipeServerCombo(_ServerPipeName);
                    _Server.ConnectedEvent += _Server_ConnectedEvent;
                    _Server.DisconnectEvent += _Server_DisconnectEvent;
                    _Server.ReceiveMsgEvent += _Server_ReceiveMsgEvent;
                }
                // Whether a second Start on an already running server is harmless depends on
                // PipeServerCombo.Start; this method just forwards its result.
                return _Server.Start();
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeServer Start Error", ex);
                return false;
            }
        }
        /// <summary>
        /// 停止服务器
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            try
            {
                if (_Server != null)
                {
                    // Both registries are emptied before the pipe server stops, so pid and name
                    // lookups fail from here on and SendMsg returns ClientNonExist.
                    _PipeResponseMgr.ClearAll();
                    _PipeClientMgr.Clear();
                    return _Server.Stop();
                }
                // Returns false when Start was never called, because there is nothing to stop.
                return false;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("设备服务PipeServer Close Error", ex);
            }
            return false;
        }

        /// <summary>
        /// 客户端连接成功回调
        /// </summary>
        /// <param name="PipeName"></param>
        private void _Server_ConnectedEvent(string PipeName)
        {
            // First step of the handshake: the client is not registered yet, so the message is
            // addressed by raw pipe name and carries no payload.
            try
            {
                //完成连接后发送一条ack确认的响应消息给客户端
                IpcMsgPackage _IpcMsgPackage = new IpcMsgPackage();
                _IpcMsgPackage.Head.P = EPipeProtocol.Pipe;
                _IpcMsgPackage.Head.Pid = myPid;
                // The ACK uses the same counter as ordinary requests, so its Rid never collides
                // with one issued by FSendMsg.
                _IpcMsgPackage.Head.Rid = Interlocked.Increment(ref _Rid);
                _IpcMsgPackage.Head.RP = EPipeProtocol.Pipe;
                _IpcMsgPackage.Head.RT = string.Empty;
                _IpcMsgPackage.Head.T = EIpcMsgType.ACK_Request;
                _IpcMsgPackage.Data = null;
                _Server.SendMsg(PipeName, _IpcMsgPackage);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("发送_Server_ConnectedEvent响应消息失败", ex);
            }
        }
        /// <summary>
        /// 客户端断开回调
        /// </summary>
        /// <param name="PipeName"></param>
        private void _Server_DisconnectEvent(string PipeName)
        {
            try
            {
                // The pipe is closed first; RemoveCache then returns the client's info, and its
                // Pid is needed to address that client's pending replies.
                _Server.Close(PipeName);
                var _ClientInfo = _PipeClientMgr.RemoveCache(PipeName);
                if (_ClientInfo != null)
                {
                    // Called only for clients that finished the handshake; a pipe that disconnects
                    // before its ACK_Response has no registry entry and skips this and the event.
                    _PipeResponseMgr.CancelWaiters(_ClientInfo.Pid);
                    if (DisconnectedEvent != null)
                    {
                        // The null-conditional inside the lambda re-checks the event, because the
                        // last subscriber may unsubscribe before BackgroundRunner.Run invokes it.
                        Privonex.IPC.Core.BackgroundRunner.Run(() => DisconnectedEvent?.Invoke(_ClientInfo), "_Server_DisconnectEvent Error");
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("_Server_DisconnectEvent Error", ex);
            }
        }

        /// <summary>
        /// 接受数据回调
        /// </summary>
        /// <param name="PipeName"></param>
        /// <param name="obj"></param>
        private void _Server_ReceiveMsgEvent(string PipeName, IpcMsgPackage obj)
        {
            try
            {
                if (obj == null || obj.Head == null)
                {
                    return;
                }
                if (string.IsNullOrEmpty(PipeName))
                {
                    return;
                }
                // ACK_Response is dispatched by pipe name alone because it is the message that
                // registers the client; every other type needs a cached client and is silently
                // dropped without one.
                switch (obj.Head.T)
                {
                    case EIpcMsgType.ACK_Response:
                        Handle_ACKResponse(PipeName, obj);
                        break;
                    case EIpcMsgType.Request:
                        var _ClientInfo1 = _PipeClientMgr.GetCacheByName(PipeName);
                        if (_ClientInfo1 == null)
                        {
                            return;
                        }
                        Handle_Request(_ClientInfo1, obj);
                        break;
                    case EIpcMsgType.RequestNoResponse:
                        var _ClientInfo2 = _PipeClientMgr.GetCacheByName(PipeName);
                        if (_ClientInfo2 == null)
                        {
                            return;
                        }
                        Handle_RequestNoResponse(_ClientInfo2, obj);
                        break;
                    case EIpcMsgType.Response:
                        var _ClientInfo3 = _PipeClientMgr.GetCacheByName(PipeName);
                        if (_ClientInfo3 == null)
                        {
                            return;
                        }
                        Handle_Response(_ClientInfo3, obj);
                        break;
                    // ACK_Request and any other type are ignored on the server side.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("_Server_ReceiveMsgEvent Error", ex);
            }
        }

        /// <summary>
        /// 客户端链接成功
        /// </summary>
        /// <param name="obj"></param>
        private void Handle_ACKResponse(string PipeName, IpcMsgPackage obj)
        {
            try
            {
                if (obj == null || obj.Head == null)
                {
                    return;
                }
                // Records the client's process id against its pipe name, which is what later
                // GetCacheByName and GetCacheByPid lookups depend on.
                var _ClientInfo = _PipeClientMgr.UpdateAppInfo(PipeName, obj.Head.Pid); //更新客户端固定管道名
                if (_ClientInfo == null)
                {
                    return;
                }
                //释放客户端链接信号通知
                System.Threading.Semaphore s = new System.Threading.Semaphore(0, 1, PipeName); // 打开一个命名的信号量   
                // If the count is already at its maximum of 1, Release throws; the catch logs it
                // and ConnectedEvent is then not raised.
                s.Release(); // 释放一次
                // Disposing only releases this handle; the released count stays with the named
                // semaphore.
                s.Dispose();
                //成功链接触发事件
                ConnectedEvent?.Invoke(_ClientInfo);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("Handle_ACKResponse Error", ex);
            }
        }
        /// <summary>
        /// Runs the subscriber synchronously on the receiving callback and always sends one
        /// Response back, even when nobody is subscribed.
        /// </summary>
        private void Handle_Request(IpcClientInfo aIpcClientInfo, IpcMsgPackage aMsgPackage)
        {
            try
            {
                if (aMsgPackage == null || aMsgPackage.Head == null)
                {
                    return;
                }
                // A default response is what gets serialized when no ReceiveMsgEvent handler is
                // attached.
                IpcResponse _IpcResponse = new IpcResponse();
                if (ReceiveMsgEvent != null)
                {
                    try
                    {
                        // With several subscribers on a Func event, only the last handler's return
                        // value is kept.
                        _IpcResponse = ReceiveMsgEvent.Invoke(aIpcClientInfo, aMsgPackage);
                    }
                    catch (Exception excp)
                    {
                        // A throwing handler is turned into the System.Error response so the
                        // waiting client still gets a reply instead of timing out.
                        _IpcResponse = IpcResponseLib.System.Error;
                        Logging.LogHost.GetLogger().GetLog().Error("PipeServer UI接受消息发生严重错误", excp);
                    }
                }
                IpcMsgPackage _RespMsgPackage = new IpcMsgPackage();
                // The request's RP field names the protocol the reply should use, so it becomes
                // both P and RP of the response.
                _RespMsgPackage.Head.P = aMsgPackage.Head.RP;
                _RespMsgPackage.Head.Pid = myPid;
                // Echoing the request's Rid lets the client match this reply to its pending
                // request; for example a request with Rid 7 gets a Response with Rid 7.
                _RespMsgPackage.Head.Rid = aMsgPackage.Head.Rid;
                _RespMsgPackage.Head.RP = aMsgPackage.Head.RP;
                _RespMsgPackage.Head.RT = aMsgPackage.Head.RT;
                _RespMsgPackage.Head.T = EIpcMsgType.Response;
                _RespMsgPackage.Data = ProtoSerializer.Serialize<IpcResponse>(_IpcResponse);
                _Server.SendMsg(aIpcClientInfo.PipeName, _RespMsgPackage);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("Handle_Request Error", ex);
            }
        }
        /// <summary>
        /// Same handler call as Handle_Request, but the returned response is discarded and nothing
        /// is sent back.
        /// </summary>
        private void Handle_RequestNoResponse(IpcClientInfo aIpcClientInfo, IpcMsgPackage aMsgPackage)
        {
            try
            {
                if (aMsgPackage == null || aMsgPackage.Head == null)
                {
                    return;
                }
                IpcResponse _IpcResponse = new IpcResponse();
                if (ReceiveMsgEvent != null)
                {
                    try
                    {
                        _IpcResponse = ReceiveMsgEvent.Invoke(aIpcClientInfo, aMsgPackage);
                    }
                    catch (Exception excp)
                    {
                        _IpcResponse = IpcResponseLib.System.Error;
                        Logging.LogHost.GetLogger().GetLog().Error("PipeServer UI接受消息发生严重错误", excp);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("Handle_Response Error", ex);
            }
        }
        /// <summary>
        /// Completes an outgoing request: the reply bytes are stored under the client's pid and the
        /// echoed Rid, where FSendMsg waits for them.
        /// </summary>
        private void Handle_Response(IpcClientInfo aIpcClientInfo, IpcMsgPackage aMsgPackage)
        {
            try
            {
                if (aMsgPackage == null || aMsgPackage.Head == null)
                {
                    return;
                }
                _PipeResponseMgr.StoreReply(aIpcClientInfo.Pid, aMsgPackage.Head.Rid, aMsgPackage.Data); //缓存响应数据
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("Handle_Response Error", ex);
            }
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="aPid">进程ID</param>
        /// <param name="aMsgType">指令类型</param>
        /// <param name="aValue">请求值</param>
        /// <param name="aRoute">路由地址</param>
        /// <param name="aTimeout">消息应答超时</param>
        /// <returns>响应值</returns>
        public IpcResponse SendMsg(int aPid, EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                // Fails fast with NotStart before any registry lookup, including before Start was
                // ever called.
                if (!IsStarted())
                {
                    return IpcResponseLib.Server.NotStart;
                }
                // Finds only clients whose handshake has completed and which have not disconnected
                // since.
                var _ClientInfo = this._PipeClientMgr.GetCacheByPid(aPid);
                if (_ClientInfo == null)
                {
                    return IpcResponseLib.Server.ClientNonExist;
                }
                return FSendMsg(_ClientInfo, aMsgType, aValue, aRoute, aTimeout, aProtocol, aResponseProtocol);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("SendMsg Error", ex);
                return IpcResponseLib.System.Error;
            }
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="aPipeName">管道名称</param>
        /// <param name="aMsgType">指令类型</param>
        /// <param name="aValue">请求值</param>
        /// <param name="aRoute">路由地址</param>
        /// <param name="aTimeout">消息应答超时</param>
        /// <returns>响应值</returns>
        public IpcResponse SendMsg(string aPipeName, EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                if (!IsStarted())
                {
                    return IpcResponseLib.Server.NotStart;
                }
                // Same flow as the pid overload, but the client is looked up by its pipe name.
                var _ClientInfo = this._PipeClientMgr.GetCacheByName(aPipeName);
                if (_ClientInfo == null)
                {
                    return IpcResponseLib.Server.ClientNonExist;
                }
                return FSendMsg(_ClientInfo, aMsgType, aValue, aRoute, aTimeout, aProtocol, aResponseProtocol);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("SendMsg Error", ex);
                return IpcResponseLib.System.Error;
            }
        }
        /// <summary>
        /// Builds the request, sends it, then, for anything other than RequestNoResponse, blocks on
        /// ReplyRegistry for the reply keyed by client pid and the new Rid. Each failure stage maps
        /// to its own IpcResponseLib.Server result.
        /// </summary>
        private IpcResponse FSendMsg(IpcClientInfo _ClientInfo, EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                IpcMsgPackage _IpcMsgPackage = new IpcMsgPackage();
                _IpcMsgPackage.Head.P = aProtocol;
                _IpcMsgPackage.Head.Pid = myPid;
                // The Rid is taken before sending and reused for the wait and take calls; for
                // example, if the counter was at 41, the request goes out as 42 and the reply is
                // awaited under (client pid, 42).
                _IpcMsgPackage.Head.Rid = Interlocked.Increment(ref _Rid);
                _IpcMsgPackage.Head.RP = aResponseProtocol;
                _IpcMsgPackage.Head.RT = aRoute;
                _IpcMsgPackage.Head.T = aMsgType;
                _IpcMsgPackage.Data = aValue;
                // The message goes to the client's pipe name from the registry, not to its pid.
                bool res1 = this._Server.SendMsg(_ClientInfo.PipeName, _IpcMsgPackage);
                if (!res1)
                {
                    return IpcResponseLib.Server.SendMsgFail;
                }
                // Fire-and-forget requests return right after a successful send, without touching
                // ReplyRegistry.
                if (aMsgType == EIpcMsgType.RequestNoResponse)
                {
                    return IpcResponseLib.Server.NoResponse;
                }
                bool res2 = false;
                // Any non-positive timeout is passed to WaitForReply as 0; positive values are
                // passed as given.
                if (aTimeout <= 0)
                {
                    res2 = _PipeResponseMgr.WaitForReply(_ClientInfo.Pid, _IpcMsgPackage.Head.Rid, 0);
                }
                else
                {
                    res2 = _PipeResponseMgr.WaitForReply(_ClientInfo.Pid, _IpcMsgPackage.Head.Rid, aTimeout);
                }
                // A false result is logged and reported as a timeout, whatever WaitForReply's
                // reason for returning false.
                if (!res2)
                {
                    Logging.LogHost.GetLogger().GetLog().Error("等待响应消息超时");
                    return IpcResponseLib.Server.ResponseTimeout;
                }
                // The reply is fetched with the same pid and Rid pair that Handle_Response used to
                // store it.
                var _ResponseData = _PipeResponseMgr.TakeReply(_ClientInfo.Pid, _IpcMsgPackage.Head.Rid);
                // An empty or missing payload is reported separately from undecodable data.
                if (_ResponseData == null || _ResponseData.Length == 0)
                {
                    return IpcResponseLib.Server.ResponseDataIsNull;
                }
                // The reply bytes are expected to be a protobuf-serialized IpcResponse, matching
                // what Handle_Request produces.
                var _IpcResponse = ProtoSerializer.Deserialize<IpcResponse>(_ResponseData);//序列化
                if (_IpcResponse == null)
                {
                    return IpcResponseLib.Server.ResponseDataIllegal;
                }
                return _IpcResponse;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("SendMsg Error", ex);
                return IpcResponseLib.System.Error;
            }
        }

        /// <summary>
        /// 广播消息
        /// </summary>
        /// <param name="aValue"></param>
        /// <param name="aRoute"></param>
        /// <param name="aProtocol"></param>
        /// <returns></returns>
        public IpcResponse Broadcast(byte[] aValue, string aRoute = "", EPipeProtocol aProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                if (!IsStarted())
                {
                    return IpcResponseLib.Server.NotStart;
                }
                // A broadcast is always sent as RequestNoResponse, so no reply is awaited and
                // there is no per-client result.
                IpcMsgPackage _IpcMsgPackage = new IpcMsgPackage();
                _IpcMsgPackage.Head.P = aProtocol;
                _IpcMsgPackage.Head.Pid = myPid;
                _IpcMsgPackage.Head.Rid = Interlocked.Increment(ref _Rid);
                _IpcMsgPackage.Head.RP = EPipeProtocol.Pipe;
                _IpcMsgPackage.Head.RT = aRoute;
                _IpcMsgPackage.Head.T = EIpcMsgType.RequestNoResponse;
                _IpcMsgPackage.Data = aValue;
                // Delivery to the individual pipes is left to PipeServerCombo.Broadcast; a false
                // result becomes SendMsgFail.
                bool res1 = this._Server.Broadcast(_IpcMsgPackage);
                if (!res1)
                {
                    return IpcResponseLib.Server.SendMsgFail;
                }
                return IpcResponseLib.Server.NoResponse;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("Broadcast Error", ex);
                return IpcResponseLib.System.Error;
            }
        }

        /// <summary>
        /// 关闭指定客户端
        /// </summary>
        /// <param name="aPipeName"></param>
        /// <returns></returns>
        public bool Close(string aPipeName)
        {
            try
            {
                // Only the pipe is closed here; the registries are not touched by this method.
                if (_Server != null)
                {
                    return _Server.Close(aPipeName);
                }
                return false;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeServer Close Error", ex);
            }
            return false;
        }
        /// <summary>
        /// 当前管道是否成功启动了
        /// </summary>
        /// <returns></returns>
        public bool IsStarted()
        {
            try
            {
                // Reports false until Start has created the underlying server; after that, the
                // underlying server's own state decides.
                if (_Server != null)
                {
                    return _Server.IsStarted();
                }
                return false;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("IsStarted Error", ex);
                return false;
            }
        }
    }
}
